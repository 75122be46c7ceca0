namespace ApplicationNFPA
{
    partial class uctrlNFPASystemPowerSupply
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripProtectedSiteIfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxSysPwrSupplyPriPower = new System.Windows.Forms.GroupBox();
            this.txtDisconnectingMeansLocPriPwr = new System.Windows.Forms.TextBox();
            this.txtLocationPrimaryPower = new System.Windows.Forms.TextBox();
            this.lblDisconnectingMeansLocPriPwr = new System.Windows.Forms.Label();
            this.lblLocationPrimaryPower = new System.Windows.Forms.Label();
            this.txtAmpslOvercurrentProtectionPriPwr = new System.Windows.Forms.TextBox();
            this.lbAmpslOvercurrentProtectionPriPwr = new System.Windows.Forms.Label();
            this.txtOvercurrentProtectionPriPwr = new System.Windows.Forms.TextBox();
            this.lblOvercurrentProtectionPriPwr = new System.Windows.Forms.Label();
            this.txtAmpsPriPwr = new System.Windows.Forms.TextBox();
            this.lblAmpsPriPwr = new System.Windows.Forms.Label();
            this.txtNominalVoltagePriPwr = new System.Windows.Forms.TextBox();
            this.lblNominalVoltagePriPwr = new System.Windows.Forms.Label();
            this.gbxSecondaryPwr = new System.Windows.Forms.GroupBox();
            this.gbxCalculatedCapacitySecPwr = new System.Windows.Forms.GroupBox();
            this.txtAlarmMode = new System.Windows.Forms.TextBox();
            this.lblAlarmMode = new System.Windows.Forms.Label();
            this.txtStandbyMode = new System.Windows.Forms.TextBox();
            this.lblStandbyMode = new System.Windows.Forms.Label();
            this.txtLocFuelStorage = new System.Windows.Forms.TextBox();
            this.lblLocFuelStorage = new System.Windows.Forms.Label();
            this.txtAmpHourRatingSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblAmpHourRatingSecondaryPwr = new System.Windows.Forms.Label();
            this.txtLocationEmergencyGeneratorSecondaryPwr = new System.Windows.Forms.TextBox();
            this.txtNumStandbyBatteries = new System.Windows.Forms.TextBox();
            this.lblLocationEmergencyGeneratorSecondaryPwr = new System.Windows.Forms.Label();
            this.lblNumStandbyBatteries = new System.Windows.Forms.Label();
            this.txtCurrentRatingSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblCurrentRatingSecondaryPwr = new System.Windows.Forms.Label();
            this.txtNominalVoltageSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblNominalVoltageSecondaryPwr = new System.Windows.Forms.Label();
            this.txtTypeSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblTypeSecondaryPwr = new System.Windows.Forms.Label();
            this.txtLocationSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblLocationSecondaryPwr = new System.Windows.Forms.Label();
            this.btnPrevSystemPowerSupply = new System.Windows.Forms.Button();
            this.btnNextSystemPowerSupply = new System.Windows.Forms.Button();
            this.toolStripProtectedSiteIfn.SuspendLayout();
            this.gbxSysPwrSupplyPriPower.SuspendLayout();
            this.gbxSecondaryPwr.SuspendLayout();
            this.gbxCalculatedCapacitySecPwr.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripProtectedSiteIfn
            // 
            this.toolStripProtectedSiteIfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripProtectedSiteIfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripProtectedSiteIfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripProtectedSiteIfn.Name = "toolStripProtectedSiteIfn";
            this.toolStripProtectedSiteIfn.Size = new System.Drawing.Size(1031, 25);
            this.toolStripProtectedSiteIfn.TabIndex = 14;
            this.toolStripProtectedSiteIfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(271, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> System Power Supply";
            // 
            // gbxSysPwrSupplyPriPower
            // 
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtDisconnectingMeansLocPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtLocationPrimaryPower);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lblDisconnectingMeansLocPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lblLocationPrimaryPower);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtAmpslOvercurrentProtectionPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lbAmpslOvercurrentProtectionPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtOvercurrentProtectionPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lblOvercurrentProtectionPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtAmpsPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lblAmpsPriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.txtNominalVoltagePriPwr);
            this.gbxSysPwrSupplyPriPower.Controls.Add(this.lblNominalVoltagePriPwr);
            this.gbxSysPwrSupplyPriPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSysPwrSupplyPriPower.Location = new System.Drawing.Point(22, 44);
            this.gbxSysPwrSupplyPriPower.Name = "gbxSysPwrSupplyPriPower";
            this.gbxSysPwrSupplyPriPower.Size = new System.Drawing.Size(807, 167);
            this.gbxSysPwrSupplyPriPower.TabIndex = 15;
            this.gbxSysPwrSupplyPriPower.TabStop = false;
            this.gbxSysPwrSupplyPriPower.Text = "System Power Supply  -  Primary Power";
            // 
            // txtDisconnectingMeansLocPriPwr
            // 
            this.txtDisconnectingMeansLocPriPwr.Location = new System.Drawing.Point(233, 136);
            this.txtDisconnectingMeansLocPriPwr.MaxLength = 40;
            this.txtDisconnectingMeansLocPriPwr.Name = "txtDisconnectingMeansLocPriPwr";
            this.txtDisconnectingMeansLocPriPwr.Size = new System.Drawing.Size(542, 20);
            this.txtDisconnectingMeansLocPriPwr.TabIndex = 11;
            this.txtDisconnectingMeansLocPriPwr.Leave += new System.EventHandler(this.txtDisconnectingMeansLocPriPwr_Leave);
            this.txtDisconnectingMeansLocPriPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisconnectingMeansLocPriPwr_KeyPress);
            // 
            // txtLocationPrimaryPower
            // 
            this.txtLocationPrimaryPower.Location = new System.Drawing.Point(233, 101);
            this.txtLocationPrimaryPower.MaxLength = 40;
            this.txtLocationPrimaryPower.Name = "txtLocationPrimaryPower";
            this.txtLocationPrimaryPower.Size = new System.Drawing.Size(542, 20);
            this.txtLocationPrimaryPower.TabIndex = 10;
            this.txtLocationPrimaryPower.Leave += new System.EventHandler(this.txtLocationPrimaryPower_Leave);
            this.txtLocationPrimaryPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationPrimaryPower_KeyPress);
            // 
            // lblDisconnectingMeansLocPriPwr
            // 
            this.lblDisconnectingMeansLocPriPwr.AutoSize = true;
            this.lblDisconnectingMeansLocPriPwr.Location = new System.Drawing.Point(11, 139);
            this.lblDisconnectingMeansLocPriPwr.Name = "lblDisconnectingMeansLocPriPwr";
            this.lblDisconnectingMeansLocPriPwr.Size = new System.Drawing.Size(155, 13);
            this.lblDisconnectingMeansLocPriPwr.TabIndex = 9;
            this.lblDisconnectingMeansLocPriPwr.Text = "Disconnecting means location :";
            // 
            // lblLocationPrimaryPower
            // 
            this.lblLocationPrimaryPower.AutoSize = true;
            this.lblLocationPrimaryPower.Location = new System.Drawing.Point(11, 104);
            this.lblLocationPrimaryPower.Name = "lblLocationPrimaryPower";
            this.lblLocationPrimaryPower.Size = new System.Drawing.Size(197, 13);
            this.lblLocationPrimaryPower.TabIndex = 8;
            this.lblLocationPrimaryPower.Text = "Location (of primary supply panelboard) :";
            // 
            // txtAmpslOvercurrentProtectionPriPwr
            // 
            this.txtAmpslOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(675, 64);
            this.txtAmpslOvercurrentProtectionPriPwr.MaxLength = 4;
            this.txtAmpslOvercurrentProtectionPriPwr.Name = "txtAmpslOvercurrentProtectionPriPwr";
            this.txtAmpslOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(100, 20);
            this.txtAmpslOvercurrentProtectionPriPwr.TabIndex = 7;
            this.txtAmpslOvercurrentProtectionPriPwr.Leave += new System.EventHandler(this.txtAmpslOvercurrentProtectionPriPwr_Leave);
            this.txtAmpslOvercurrentProtectionPriPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmpslOvercurrentProtectionPriPwr_KeyPress);
            // 
            // lbAmpslOvercurrentProtectionPriPwr
            // 
            this.lbAmpslOvercurrentProtectionPriPwr.AutoSize = true;
            this.lbAmpslOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(618, 67);
            this.lbAmpslOvercurrentProtectionPriPwr.Name = "lbAmpslOvercurrentProtectionPriPwr";
            this.lbAmpslOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(39, 13);
            this.lbAmpslOvercurrentProtectionPriPwr.TabIndex = 6;
            this.lbAmpslOvercurrentProtectionPriPwr.Text = "Amps :";
            // 
            // txtOvercurrentProtectionPriPwr
            // 
            this.txtOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(189, 64);
            this.txtOvercurrentProtectionPriPwr.MaxLength = 40;
            this.txtOvercurrentProtectionPriPwr.Name = "txtOvercurrentProtectionPriPwr";
            this.txtOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(398, 20);
            this.txtOvercurrentProtectionPriPwr.TabIndex = 5;
            this.txtOvercurrentProtectionPriPwr.Leave += new System.EventHandler(this.txtOvercurrentProtectionPriPwr_Leave);
            this.txtOvercurrentProtectionPriPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOvercurrentProtectionPriPwr_KeyPress);
            // 
            // lblOvercurrentProtectionPriPwr
            // 
            this.lblOvercurrentProtectionPriPwr.AutoSize = true;
            this.lblOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(11, 67);
            this.lblOvercurrentProtectionPriPwr.Name = "lblOvercurrentProtectionPriPwr";
            this.lblOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(149, 13);
            this.lblOvercurrentProtectionPriPwr.TabIndex = 4;
            this.lblOvercurrentProtectionPriPwr.Text = "Overcurrent protection : Type ";
            // 
            // txtAmpsPriPwr
            // 
            this.txtAmpsPriPwr.Location = new System.Drawing.Point(675, 29);
            this.txtAmpsPriPwr.MaxLength = 4;
            this.txtAmpsPriPwr.Name = "txtAmpsPriPwr";
            this.txtAmpsPriPwr.Size = new System.Drawing.Size(100, 20);
            this.txtAmpsPriPwr.TabIndex = 3;
            this.txtAmpsPriPwr.Leave += new System.EventHandler(this.txtAmpsPriPwr_Leave);
            this.txtAmpsPriPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmpsPriPwr_KeyPress);
            // 
            // lblAmpsPriPwr
            // 
            this.lblAmpsPriPwr.AutoSize = true;
            this.lblAmpsPriPwr.Location = new System.Drawing.Point(618, 32);
            this.lblAmpsPriPwr.Name = "lblAmpsPriPwr";
            this.lblAmpsPriPwr.Size = new System.Drawing.Size(39, 13);
            this.lblAmpsPriPwr.TabIndex = 2;
            this.lblAmpsPriPwr.Text = "Amps :";
            // 
            // txtNominalVoltagePriPwr
            // 
            this.txtNominalVoltagePriPwr.Location = new System.Drawing.Point(189, 29);
            this.txtNominalVoltagePriPwr.MaxLength = 4;
            this.txtNominalVoltagePriPwr.Name = "txtNominalVoltagePriPwr";
            this.txtNominalVoltagePriPwr.Size = new System.Drawing.Size(398, 20);
            this.txtNominalVoltagePriPwr.TabIndex = 1;
            this.txtNominalVoltagePriPwr.Leave += new System.EventHandler(this.txtNominalVoltagePriPwr_Leave);
            this.txtNominalVoltagePriPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNominalVoltagePriPwr_KeyPress);
            // 
            // lblNominalVoltagePriPwr
            // 
            this.lblNominalVoltagePriPwr.AutoSize = true;
            this.lblNominalVoltagePriPwr.Location = new System.Drawing.Point(11, 32);
            this.lblNominalVoltagePriPwr.Name = "lblNominalVoltagePriPwr";
            this.lblNominalVoltagePriPwr.Size = new System.Drawing.Size(89, 13);
            this.lblNominalVoltagePriPwr.TabIndex = 0;
            this.lblNominalVoltagePriPwr.Text = "Nominal voltage :";
            // 
            // gbxSecondaryPwr
            // 
            this.gbxSecondaryPwr.Controls.Add(this.gbxCalculatedCapacitySecPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtLocFuelStorage);
            this.gbxSecondaryPwr.Controls.Add(this.lblLocFuelStorage);
            this.gbxSecondaryPwr.Controls.Add(this.txtAmpHourRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblAmpHourRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtLocationEmergencyGeneratorSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtNumStandbyBatteries);
            this.gbxSecondaryPwr.Controls.Add(this.lblLocationEmergencyGeneratorSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblNumStandbyBatteries);
            this.gbxSecondaryPwr.Controls.Add(this.txtCurrentRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblCurrentRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtNominalVoltageSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblNominalVoltageSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtTypeSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblTypeSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtLocationSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblLocationSecondaryPwr);
            this.gbxSecondaryPwr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSecondaryPwr.Location = new System.Drawing.Point(22, 240);
            this.gbxSecondaryPwr.Name = "gbxSecondaryPwr";
            this.gbxSecondaryPwr.Size = new System.Drawing.Size(807, 308);
            this.gbxSecondaryPwr.TabIndex = 16;
            this.gbxSecondaryPwr.TabStop = false;
            this.gbxSecondaryPwr.Text = "System Power Supply  -  Secondary Power";
            // 
            // gbxCalculatedCapacitySecPwr
            // 
            this.gbxCalculatedCapacitySecPwr.Controls.Add(this.txtAlarmMode);
            this.gbxCalculatedCapacitySecPwr.Controls.Add(this.lblAlarmMode);
            this.gbxCalculatedCapacitySecPwr.Controls.Add(this.txtStandbyMode);
            this.gbxCalculatedCapacitySecPwr.Controls.Add(this.lblStandbyMode);
            this.gbxCalculatedCapacitySecPwr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCalculatedCapacitySecPwr.Location = new System.Drawing.Point(11, 215);
            this.gbxCalculatedCapacitySecPwr.Name = "gbxCalculatedCapacitySecPwr";
            this.gbxCalculatedCapacitySecPwr.Size = new System.Drawing.Size(753, 66);
            this.gbxCalculatedCapacitySecPwr.TabIndex = 15;
            this.gbxCalculatedCapacitySecPwr.TabStop = false;
            this.gbxCalculatedCapacitySecPwr.Text = "Calculated capacity of secondary power to drive the system";
            // 
            // txtAlarmMode
            // 
            this.txtAlarmMode.Location = new System.Drawing.Point(522, 32);
            this.txtAlarmMode.MaxLength = 40;
            this.txtAlarmMode.Name = "txtAlarmMode";
            this.txtAlarmMode.Size = new System.Drawing.Size(202, 20);
            this.txtAlarmMode.TabIndex = 18;
            this.txtAlarmMode.Leave += new System.EventHandler(this.txtAlarmMode_Leave);
            this.txtAlarmMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmMode_KeyPress);
            // 
            // lblAlarmMode
            // 
            this.lblAlarmMode.AutoSize = true;
            this.lblAlarmMode.Location = new System.Drawing.Point(425, 35);
            this.lblAlarmMode.Name = "lblAlarmMode";
            this.lblAlarmMode.Size = new System.Drawing.Size(79, 13);
            this.lblAlarmMode.TabIndex = 17;
            this.lblAlarmMode.Text = "In alarm mode :";
            // 
            // txtStandbyMode
            // 
            this.txtStandbyMode.Location = new System.Drawing.Point(179, 32);
            this.txtStandbyMode.MaxLength = 40;
            this.txtStandbyMode.Name = "txtStandbyMode";
            this.txtStandbyMode.Size = new System.Drawing.Size(202, 20);
            this.txtStandbyMode.TabIndex = 16;
            this.txtStandbyMode.Leave += new System.EventHandler(this.txtStandbyMode_Leave);
            this.txtStandbyMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStandbyMode_KeyPress);
            // 
            // lblStandbyMode
            // 
            this.lblStandbyMode.AutoSize = true;
            this.lblStandbyMode.Location = new System.Drawing.Point(55, 35);
            this.lblStandbyMode.Name = "lblStandbyMode";
            this.lblStandbyMode.Size = new System.Drawing.Size(91, 13);
            this.lblStandbyMode.TabIndex = 0;
            this.lblStandbyMode.Text = "In standby mode :";
            // 
            // txtLocFuelStorage
            // 
            this.txtLocFuelStorage.Location = new System.Drawing.Point(189, 172);
            this.txtLocFuelStorage.MaxLength = 40;
            this.txtLocFuelStorage.Name = "txtLocFuelStorage";
            this.txtLocFuelStorage.Size = new System.Drawing.Size(586, 20);
            this.txtLocFuelStorage.TabIndex = 14;
            this.txtLocFuelStorage.Leave += new System.EventHandler(this.txtLocFuelStorage_Leave);
            this.txtLocFuelStorage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocFuelStorage_KeyPress);
            // 
            // lblLocFuelStorage
            // 
            this.lblLocFuelStorage.AutoSize = true;
            this.lblLocFuelStorage.Location = new System.Drawing.Point(11, 172);
            this.lblLocFuelStorage.Name = "lblLocFuelStorage";
            this.lblLocFuelStorage.Size = new System.Drawing.Size(124, 13);
            this.lblLocFuelStorage.TabIndex = 13;
            this.lblLocFuelStorage.Text = "Location of fuel storage :";
            // 
            // txtAmpHourRatingSecondaryPwr
            // 
            this.txtAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(675, 97);
            this.txtAmpHourRatingSecondaryPwr.MaxLength = 4;
            this.txtAmpHourRatingSecondaryPwr.Name = "txtAmpHourRatingSecondaryPwr";
            this.txtAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(100, 20);
            this.txtAmpHourRatingSecondaryPwr.TabIndex = 11;
            this.txtAmpHourRatingSecondaryPwr.Leave += new System.EventHandler(this.txtAmpHourRatingSecondaryPwr_Leave);
            this.txtAmpHourRatingSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmpHourRatingSecondaryPwr_KeyPress);
            // 
            // lblAmpHourRatingSecondaryPwr
            // 
            this.lblAmpHourRatingSecondaryPwr.AutoSize = true;
            this.lblAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(616, 101);
            this.lblAmpHourRatingSecondaryPwr.Name = "lblAmpHourRatingSecondaryPwr";
            this.lblAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(52, 26);
            this.lblAmpHourRatingSecondaryPwr.TabIndex = 12;
            this.lblAmpHourRatingSecondaryPwr.Text = "Amp hour\r\nrating :";
            // 
            // txtLocationEmergencyGeneratorSecondaryPwr
            // 
            this.txtLocationEmergencyGeneratorSecondaryPwr.Location = new System.Drawing.Point(189, 136);
            this.txtLocationEmergencyGeneratorSecondaryPwr.MaxLength = 40;
            this.txtLocationEmergencyGeneratorSecondaryPwr.Name = "txtLocationEmergencyGeneratorSecondaryPwr";
            this.txtLocationEmergencyGeneratorSecondaryPwr.Size = new System.Drawing.Size(586, 20);
            this.txtLocationEmergencyGeneratorSecondaryPwr.TabIndex = 12;
            this.txtLocationEmergencyGeneratorSecondaryPwr.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            this.txtLocationEmergencyGeneratorSecondaryPwr.Leave += new System.EventHandler(this.txtLocationEmergencyGeneratorSecondaryPwr_Leave);
            this.txtLocationEmergencyGeneratorSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationEmergencyGeneratorSecondaryPwr_KeyPress);
            // 
            // txtNumStandbyBatteries
            // 
            this.txtNumStandbyBatteries.Location = new System.Drawing.Point(189, 101);
            this.txtNumStandbyBatteries.MaxLength = 4;
            this.txtNumStandbyBatteries.Name = "txtNumStandbyBatteries";
            this.txtNumStandbyBatteries.Size = new System.Drawing.Size(398, 20);
            this.txtNumStandbyBatteries.TabIndex = 10;
            this.txtNumStandbyBatteries.Leave += new System.EventHandler(this.txtNumStandbyBatteries_Leave);
            this.txtNumStandbyBatteries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumStandbyBatteries_KeyPress);
            // 
            // lblLocationEmergencyGeneratorSecondaryPwr
            // 
            this.lblLocationEmergencyGeneratorSecondaryPwr.AutoSize = true;
            this.lblLocationEmergencyGeneratorSecondaryPwr.Location = new System.Drawing.Point(11, 139);
            this.lblLocationEmergencyGeneratorSecondaryPwr.Name = "lblLocationEmergencyGeneratorSecondaryPwr";
            this.lblLocationEmergencyGeneratorSecondaryPwr.Size = new System.Drawing.Size(169, 13);
            this.lblLocationEmergencyGeneratorSecondaryPwr.TabIndex = 9;
            this.lblLocationEmergencyGeneratorSecondaryPwr.Text = "Location of emergency generator :";
            // 
            // lblNumStandbyBatteries
            // 
            this.lblNumStandbyBatteries.AutoSize = true;
            this.lblNumStandbyBatteries.Location = new System.Drawing.Point(11, 104);
            this.lblNumStandbyBatteries.Name = "lblNumStandbyBatteries";
            this.lblNumStandbyBatteries.Size = new System.Drawing.Size(145, 13);
            this.lblNumStandbyBatteries.TabIndex = 8;
            this.lblNumStandbyBatteries.Text = "Number of standby batteries :";
            // 
            // txtCurrentRatingSecondaryPwr
            // 
            this.txtCurrentRatingSecondaryPwr.Location = new System.Drawing.Point(675, 60);
            this.txtCurrentRatingSecondaryPwr.MaxLength = 4;
            this.txtCurrentRatingSecondaryPwr.Name = "txtCurrentRatingSecondaryPwr";
            this.txtCurrentRatingSecondaryPwr.Size = new System.Drawing.Size(100, 20);
            this.txtCurrentRatingSecondaryPwr.TabIndex = 7;
            this.txtCurrentRatingSecondaryPwr.Leave += new System.EventHandler(this.txtCurrentRatingSecondaryPwr_Leave);
            this.txtCurrentRatingSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentRatingSecondaryPwr_KeyPress);
            // 
            // lblCurrentRatingSecondaryPwr
            // 
            this.lblCurrentRatingSecondaryPwr.AutoSize = true;
            this.lblCurrentRatingSecondaryPwr.Location = new System.Drawing.Point(618, 58);
            this.lblCurrentRatingSecondaryPwr.Name = "lblCurrentRatingSecondaryPwr";
            this.lblCurrentRatingSecondaryPwr.Size = new System.Drawing.Size(41, 26);
            this.lblCurrentRatingSecondaryPwr.TabIndex = 6;
            this.lblCurrentRatingSecondaryPwr.Text = "Current\r\nrating :";
            // 
            // txtNominalVoltageSecondaryPwr
            // 
            this.txtNominalVoltageSecondaryPwr.Location = new System.Drawing.Point(189, 64);
            this.txtNominalVoltageSecondaryPwr.MaxLength = 4;
            this.txtNominalVoltageSecondaryPwr.Name = "txtNominalVoltageSecondaryPwr";
            this.txtNominalVoltageSecondaryPwr.Size = new System.Drawing.Size(398, 20);
            this.txtNominalVoltageSecondaryPwr.TabIndex = 5;
            this.txtNominalVoltageSecondaryPwr.Leave += new System.EventHandler(this.txtNominalVoltageSecondaryPwr_Leave);
            this.txtNominalVoltageSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNominalVoltageSecondaryPwr_KeyPress);
            // 
            // lblNominalVoltageSecondaryPwr
            // 
            this.lblNominalVoltageSecondaryPwr.AutoSize = true;
            this.lblNominalVoltageSecondaryPwr.Location = new System.Drawing.Point(11, 67);
            this.lblNominalVoltageSecondaryPwr.Name = "lblNominalVoltageSecondaryPwr";
            this.lblNominalVoltageSecondaryPwr.Size = new System.Drawing.Size(89, 13);
            this.lblNominalVoltageSecondaryPwr.TabIndex = 4;
            this.lblNominalVoltageSecondaryPwr.Text = "Nominal voltage :";
            // 
            // txtTypeSecondaryPwr
            // 
            this.txtTypeSecondaryPwr.Location = new System.Drawing.Point(544, 29);
            this.txtTypeSecondaryPwr.MaxLength = 40;
            this.txtTypeSecondaryPwr.Name = "txtTypeSecondaryPwr";
            this.txtTypeSecondaryPwr.Size = new System.Drawing.Size(231, 20);
            this.txtTypeSecondaryPwr.TabIndex = 3;
            this.txtTypeSecondaryPwr.Leave += new System.EventHandler(this.txtTypeSecondaryPwr_Leave);
            this.txtTypeSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTypeSecondaryPwr_KeyPress);
            // 
            // lblTypeSecondaryPwr
            // 
            this.lblTypeSecondaryPwr.AutoSize = true;
            this.lblTypeSecondaryPwr.Location = new System.Drawing.Point(489, 32);
            this.lblTypeSecondaryPwr.Name = "lblTypeSecondaryPwr";
            this.lblTypeSecondaryPwr.Size = new System.Drawing.Size(37, 13);
            this.lblTypeSecondaryPwr.TabIndex = 2;
            this.lblTypeSecondaryPwr.Text = "Type :";
            // 
            // txtLocationSecondaryPwr
            // 
            this.txtLocationSecondaryPwr.Location = new System.Drawing.Point(189, 29);
            this.txtLocationSecondaryPwr.MaxLength = 40;
            this.txtLocationSecondaryPwr.Name = "txtLocationSecondaryPwr";
            this.txtLocationSecondaryPwr.Size = new System.Drawing.Size(282, 20);
            this.txtLocationSecondaryPwr.TabIndex = 1;
            this.txtLocationSecondaryPwr.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            this.txtLocationSecondaryPwr.Leave += new System.EventHandler(this.txtLocationSecondaryPwr_Leave);
            this.txtLocationSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationSecondaryPwr_KeyPress);
            // 
            // lblLocationSecondaryPwr
            // 
            this.lblLocationSecondaryPwr.AutoSize = true;
            this.lblLocationSecondaryPwr.Location = new System.Drawing.Point(11, 32);
            this.lblLocationSecondaryPwr.Name = "lblLocationSecondaryPwr";
            this.lblLocationSecondaryPwr.Size = new System.Drawing.Size(54, 13);
            this.lblLocationSecondaryPwr.TabIndex = 0;
            this.lblLocationSecondaryPwr.Text = "Location :";
            // 
            // btnPrevSystemPowerSupply
            // 
            this.btnPrevSystemPowerSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSystemPowerSupply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSystemPowerSupply.Location = new System.Drawing.Point(676, 584);
            this.btnPrevSystemPowerSupply.Name = "btnPrevSystemPowerSupply";
            this.btnPrevSystemPowerSupply.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSystemPowerSupply.TabIndex = 45;
            this.btnPrevSystemPowerSupply.Text = "<< Prev";
            this.btnPrevSystemPowerSupply.UseVisualStyleBackColor = false;
            // 
            // btnNextSystemPowerSupply
            // 
            this.btnNextSystemPowerSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSystemPowerSupply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSystemPowerSupply.Location = new System.Drawing.Point(774, 584);
            this.btnNextSystemPowerSupply.Name = "btnNextSystemPowerSupply";
            this.btnNextSystemPowerSupply.Size = new System.Drawing.Size(75, 23);
            this.btnNextSystemPowerSupply.TabIndex = 46;
            this.btnNextSystemPowerSupply.Text = "Next >>";
            this.btnNextSystemPowerSupply.UseVisualStyleBackColor = false;
            // 
            // uctrlNFPASystemPowerSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevSystemPowerSupply);
            this.Controls.Add(this.gbxSecondaryPwr);
            this.Controls.Add(this.btnNextSystemPowerSupply);
            this.Controls.Add(this.gbxSysPwrSupplyPriPower);
            this.Controls.Add(this.toolStripProtectedSiteIfn);
            this.Name = "uctrlNFPASystemPowerSupply";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASystemPowerSupply_HelpRequested);
            this.toolStripProtectedSiteIfn.ResumeLayout(false);
            this.toolStripProtectedSiteIfn.PerformLayout();
            this.gbxSysPwrSupplyPriPower.ResumeLayout(false);
            this.gbxSysPwrSupplyPriPower.PerformLayout();
            this.gbxSecondaryPwr.ResumeLayout(false);
            this.gbxSecondaryPwr.PerformLayout();
            this.gbxCalculatedCapacitySecPwr.ResumeLayout(false);
            this.gbxCalculatedCapacitySecPwr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripProtectedSiteIfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxSysPwrSupplyPriPower;
        public System.Windows.Forms.Label lblNominalVoltagePriPwr;
        public System.Windows.Forms.TextBox txtNominalVoltagePriPwr;
        public System.Windows.Forms.Label lblAmpsPriPwr;
        public System.Windows.Forms.Label lblOvercurrentProtectionPriPwr;
        public System.Windows.Forms.TextBox txtAmpsPriPwr;
        public System.Windows.Forms.TextBox txtAmpslOvercurrentProtectionPriPwr;
        public System.Windows.Forms.Label lbAmpslOvercurrentProtectionPriPwr;
        public System.Windows.Forms.TextBox txtOvercurrentProtectionPriPwr;
        public System.Windows.Forms.Label lblLocationPrimaryPower;
        public System.Windows.Forms.Label lblDisconnectingMeansLocPriPwr;
        public System.Windows.Forms.TextBox txtDisconnectingMeansLocPriPwr;
        public System.Windows.Forms.TextBox txtLocationPrimaryPower;
        public System.Windows.Forms.GroupBox gbxSecondaryPwr;
        public System.Windows.Forms.TextBox txtLocationEmergencyGeneratorSecondaryPwr;
        public System.Windows.Forms.TextBox txtNumStandbyBatteries;
        public System.Windows.Forms.Label lblLocationEmergencyGeneratorSecondaryPwr;
        public System.Windows.Forms.Label lblNumStandbyBatteries;
        public System.Windows.Forms.TextBox txtCurrentRatingSecondaryPwr;
        public System.Windows.Forms.Label lblCurrentRatingSecondaryPwr;
        public System.Windows.Forms.TextBox txtNominalVoltageSecondaryPwr;
        public System.Windows.Forms.Label lblNominalVoltageSecondaryPwr;
        public System.Windows.Forms.TextBox txtTypeSecondaryPwr;
        public System.Windows.Forms.Label lblTypeSecondaryPwr;
        public System.Windows.Forms.TextBox txtLocationSecondaryPwr;
        public System.Windows.Forms.Label lblLocationSecondaryPwr;
        public System.Windows.Forms.Label lblAmpHourRatingSecondaryPwr;
        public System.Windows.Forms.TextBox txtAmpHourRatingSecondaryPwr;
        public System.Windows.Forms.Label lblLocFuelStorage;
        public System.Windows.Forms.TextBox txtLocFuelStorage;
        public System.Windows.Forms.GroupBox gbxCalculatedCapacitySecPwr;
        public System.Windows.Forms.TextBox txtAlarmMode;
        public System.Windows.Forms.Label lblAlarmMode;
        public System.Windows.Forms.TextBox txtStandbyMode;
        public System.Windows.Forms.Label lblStandbyMode;
        public System.Windows.Forms.Button btnPrevSystemPowerSupply;
        public System.Windows.Forms.Button btnNextSystemPowerSupply;
    }
}
