namespace ApplicationNFPA
{
    partial class uctrlNFPAITSystemPowerSupplies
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

        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocFuelStorage = new System.Windows.Forms.TextBox();
            this.lblLocFuelStorage = new System.Windows.Forms.Label();
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems = new System.Windows.Forms.TextBox();
            this.lblEngineDrivenGenerator = new System.Windows.Forms.Label();
            this.txtCurrentRatingSecondaryPwrHours = new System.Windows.Forms.TextBox();
            this.lblCurrentRatingSecondaryPwr = new System.Windows.Forms.Label();
            this.txtCalculatedCapacityAmpHrs = new System.Windows.Forms.TextBox();
            this.lblCalculatedCapacity = new System.Windows.Forms.Label();
            this.txtStoragePwrAmpHrRating = new System.Windows.Forms.TextBox();
            this.lblStoragePwrAmpHrRating = new System.Windows.Forms.Label();
            this.txtLocationSecondaryPwr = new System.Windows.Forms.TextBox();
            this.lblLocationSecondaryPwr = new System.Windows.Forms.Label();
            this.lblAmpHourRatingSecondaryPwr = new System.Windows.Forms.Label();
            this.txtAmpHourRatingSecondaryPwr = new System.Windows.Forms.TextBox();
            this.gbxSystemPowerSupplyStandbySystem = new System.Windows.Forms.GroupBox();
            this.lblEmergencySystem = new System.Windows.Forms.Label();
            this.txtEmergencySystem = new System.Windows.Forms.TextBox();
            this.lblOptionalStandbySystem = new System.Windows.Forms.Label();
            this.txtOptionalStandbySystem = new System.Windows.Forms.TextBox();
            this.lblLegallyReqtandbyNFPA70 = new System.Windows.Forms.Label();
            this.txtLegallyReqtandbyNFPA70 = new System.Windows.Forms.TextBox();
            this.lblEmergencySystemBackupPrimaryPowerSupply = new System.Windows.Forms.Label();
            this.btnPrevSystemPowerSupplies = new System.Windows.Forms.Button();
            this.btnNextSystemPowerSupplies = new System.Windows.Forms.Button();
            this.gbxTypeBattery = new System.Windows.Forms.GroupBox();
            this.txtOtherBattery = new System.Windows.Forms.TextBox();
            this.chkOtherBattery = new System.Windows.Forms.CheckBox();
            this.chkSealedLeadAcid = new System.Windows.Forms.CheckBox();
            this.chkNickelCadmium = new System.Windows.Forms.CheckBox();
            this.chkLeadAcid = new System.Windows.Forms.CheckBox();
            this.chkDryCell = new System.Windows.Forms.CheckBox();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxSysPwrSupplyPriPower.SuspendLayout();
            this.gbxSecondaryPwr.SuspendLayout();
            this.gbxSystemPowerSupplyStandbySystem.SuspendLayout();
            this.gbxTypeBattery.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(1031, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 20;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(287, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> System Power Supplies";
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
            this.gbxSysPwrSupplyPriPower.Size = new System.Drawing.Size(824, 177);
            this.gbxSysPwrSupplyPriPower.TabIndex = 21;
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
            this.gbxSecondaryPwr.Controls.Add(this.label1);
            this.gbxSecondaryPwr.Controls.Add(this.txtLocFuelStorage);
            this.gbxSecondaryPwr.Controls.Add(this.lblLocFuelStorage);
            this.gbxSecondaryPwr.Controls.Add(this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems);
            this.gbxSecondaryPwr.Controls.Add(this.lblEngineDrivenGenerator);
            this.gbxSecondaryPwr.Controls.Add(this.txtCurrentRatingSecondaryPwrHours);
            this.gbxSecondaryPwr.Controls.Add(this.lblCurrentRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtCalculatedCapacityAmpHrs);
            this.gbxSecondaryPwr.Controls.Add(this.lblCalculatedCapacity);
            this.gbxSecondaryPwr.Controls.Add(this.txtStoragePwrAmpHrRating);
            this.gbxSecondaryPwr.Controls.Add(this.lblStoragePwrAmpHrRating);
            this.gbxSecondaryPwr.Controls.Add(this.txtLocationSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblLocationSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.lblAmpHourRatingSecondaryPwr);
            this.gbxSecondaryPwr.Controls.Add(this.txtAmpHourRatingSecondaryPwr);
            this.gbxSecondaryPwr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSecondaryPwr.Location = new System.Drawing.Point(22, 250);
            this.gbxSecondaryPwr.Name = "gbxSecondaryPwr";
            this.gbxSecondaryPwr.Size = new System.Drawing.Size(824, 189);
            this.gbxSecondaryPwr.TabIndex = 22;
            this.gbxSecondaryPwr.TabStop = false;
            this.gbxSecondaryPwr.Text = "System Power Supply  -  Secondary Power";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(783, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "hours";
            // 
            // txtLocFuelStorage
            // 
            this.txtLocFuelStorage.Location = new System.Drawing.Point(189, 147);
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
            this.lblLocFuelStorage.Location = new System.Drawing.Point(11, 147);
            this.lblLocFuelStorage.Name = "lblLocFuelStorage";
            this.lblLocFuelStorage.Size = new System.Drawing.Size(124, 13);
            this.lblLocFuelStorage.TabIndex = 13;
            this.lblLocFuelStorage.Text = "Location of fuel storage :";
            // 
            // txtEngineDrivenGeneratorDedicatedFireAlarmSystems
            // 
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location = new System.Drawing.Point(189, 107);
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.MaxLength = 40;
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Name = "txtEngineDrivenGeneratorDedicatedFireAlarmSystems";
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Size = new System.Drawing.Size(586, 20);
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.TabIndex = 10;
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Leave += new System.EventHandler(this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems_Leave);
            this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems_KeyPress);
            // 
            // lblEngineDrivenGenerator
            // 
            this.lblEngineDrivenGenerator.AutoSize = true;
            this.lblEngineDrivenGenerator.Location = new System.Drawing.Point(11, 97);
            this.lblEngineDrivenGenerator.Name = "lblEngineDrivenGenerator";
            this.lblEngineDrivenGenerator.Size = new System.Drawing.Size(152, 26);
            this.lblEngineDrivenGenerator.TabIndex = 8;
            this.lblEngineDrivenGenerator.Text = "Engine-driven generator\r\ndedicated to fire alarm system :";
            // 
            // txtCurrentRatingSecondaryPwrHours
            // 
            this.txtCurrentRatingSecondaryPwrHours.Location = new System.Drawing.Point(675, 67);
            this.txtCurrentRatingSecondaryPwrHours.MaxLength = 4;
            this.txtCurrentRatingSecondaryPwrHours.Name = "txtCurrentRatingSecondaryPwrHours";
            this.txtCurrentRatingSecondaryPwrHours.Size = new System.Drawing.Size(100, 20);
            this.txtCurrentRatingSecondaryPwrHours.TabIndex = 7;
            this.txtCurrentRatingSecondaryPwrHours.Leave += new System.EventHandler(this.txtCurrentRatingSecondaryPwrHours_Leave);
            this.txtCurrentRatingSecondaryPwrHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentRatingSecondaryPwrHours_KeyPress);
            // 
            // lblCurrentRatingSecondaryPwr
            // 
            this.lblCurrentRatingSecondaryPwr.AutoSize = true;
            this.lblCurrentRatingSecondaryPwr.Location = new System.Drawing.Point(489, 70);
            this.lblCurrentRatingSecondaryPwr.Name = "lblCurrentRatingSecondaryPwr";
            this.lblCurrentRatingSecondaryPwr.Size = new System.Drawing.Size(148, 13);
            this.lblCurrentRatingSecondaryPwr.TabIndex = 6;
            this.lblCurrentRatingSecondaryPwr.Text = "Amp-Hrs to operate system for";
            // 
            // txtCalculatedCapacityAmpHrs
            // 
            this.txtCalculatedCapacityAmpHrs.Location = new System.Drawing.Point(189, 67);
            this.txtCalculatedCapacityAmpHrs.MaxLength = 4;
            this.txtCalculatedCapacityAmpHrs.Name = "txtCalculatedCapacityAmpHrs";
            this.txtCalculatedCapacityAmpHrs.Size = new System.Drawing.Size(277, 20);
            this.txtCalculatedCapacityAmpHrs.TabIndex = 5;
            this.txtCalculatedCapacityAmpHrs.Leave += new System.EventHandler(this.txtCalculatedCapacityAmpHrs_Leave);
            this.txtCalculatedCapacityAmpHrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCalculatedCapacityAmpHrs_KeyPress);
            // 
            // lblCalculatedCapacity
            // 
            this.lblCalculatedCapacity.AutoSize = true;
            this.lblCalculatedCapacity.Location = new System.Drawing.Point(11, 67);
            this.lblCalculatedCapacity.Name = "lblCalculatedCapacity";
            this.lblCalculatedCapacity.Size = new System.Drawing.Size(111, 13);
            this.lblCalculatedCapacity.TabIndex = 4;
            this.lblCalculatedCapacity.Text = "Calculated capacity in";
            // 
            // txtStoragePwrAmpHrRating
            // 
            this.txtStoragePwrAmpHrRating.Location = new System.Drawing.Point(675, 29);
            this.txtStoragePwrAmpHrRating.MaxLength = 4;
            this.txtStoragePwrAmpHrRating.Name = "txtStoragePwrAmpHrRating";
            this.txtStoragePwrAmpHrRating.Size = new System.Drawing.Size(100, 20);
            this.txtStoragePwrAmpHrRating.TabIndex = 3;
            this.txtStoragePwrAmpHrRating.Leave += new System.EventHandler(this.txtStoragePwrAmpHrRating_Leave);
            this.txtStoragePwrAmpHrRating.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStoragePwrAmpHrRating_KeyPress);
            // 
            // lblStoragePwrAmpHrRating
            // 
            this.lblStoragePwrAmpHrRating.AutoSize = true;
            this.lblStoragePwrAmpHrRating.Location = new System.Drawing.Point(489, 32);
            this.lblStoragePwrAmpHrRating.Name = "lblStoragePwrAmpHrRating";
            this.lblStoragePwrAmpHrRating.Size = new System.Drawing.Size(161, 13);
            this.lblStoragePwrAmpHrRating.TabIndex = 2;
            this.lblStoragePwrAmpHrRating.Text = "Storage Battery : Amp-Hr Rating ";
            // 
            // txtLocationSecondaryPwr
            // 
            this.txtLocationSecondaryPwr.Location = new System.Drawing.Point(189, 29);
            this.txtLocationSecondaryPwr.MaxLength = 40;
            this.txtLocationSecondaryPwr.Name = "txtLocationSecondaryPwr";
            this.txtLocationSecondaryPwr.Size = new System.Drawing.Size(277, 20);
            this.txtLocationSecondaryPwr.TabIndex = 1;
            this.txtLocationSecondaryPwr.Leave += new System.EventHandler(this.txtLocationSecondaryPwr_Leave);
            this.txtLocationSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationSecondaryPwr_KeyPress);
            // 
            // lblLocationSecondaryPwr
            // 
            this.lblLocationSecondaryPwr.AutoSize = true;
            this.lblLocationSecondaryPwr.Location = new System.Drawing.Point(11, 32);
            this.lblLocationSecondaryPwr.Name = "lblLocationSecondaryPwr";
            this.lblLocationSecondaryPwr.Size = new System.Drawing.Size(66, 13);
            this.lblLocationSecondaryPwr.TabIndex = 0;
            this.lblLocationSecondaryPwr.Text = "Description :";
            // 
            // lblAmpHourRatingSecondaryPwr
            // 
            this.lblAmpHourRatingSecondaryPwr.AutoSize = true;
            this.lblAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(616, 101);
            this.lblAmpHourRatingSecondaryPwr.Name = "lblAmpHourRatingSecondaryPwr";
            this.lblAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(52, 26);
            this.lblAmpHourRatingSecondaryPwr.TabIndex = 12;
            this.lblAmpHourRatingSecondaryPwr.Text = "Amp hour\r\nrating :";
            this.lblAmpHourRatingSecondaryPwr.Visible = false;
            // 
            // txtAmpHourRatingSecondaryPwr
            // 
            this.txtAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(675, 107);
            this.txtAmpHourRatingSecondaryPwr.MaxLength = 4;
            this.txtAmpHourRatingSecondaryPwr.Name = "txtAmpHourRatingSecondaryPwr";
            this.txtAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(100, 20);
            this.txtAmpHourRatingSecondaryPwr.TabIndex = 12;
            this.txtAmpHourRatingSecondaryPwr.Visible = false;
            this.txtAmpHourRatingSecondaryPwr.Leave += new System.EventHandler(this.txtAmpHourRatingSecondaryPwr_Leave);
            this.txtAmpHourRatingSecondaryPwr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmpHourRatingSecondaryPwr_KeyPress);
            // 
            // gbxSystemPowerSupplyStandbySystem
            // 
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.lblEmergencySystem);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.txtEmergencySystem);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.lblOptionalStandbySystem);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.txtOptionalStandbySystem);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.lblLegallyReqtandbyNFPA70);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.txtLegallyReqtandbyNFPA70);
            this.gbxSystemPowerSupplyStandbySystem.Controls.Add(this.lblEmergencySystemBackupPrimaryPowerSupply);
            this.gbxSystemPowerSupplyStandbySystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSystemPowerSupplyStandbySystem.Location = new System.Drawing.Point(22, 468);
            this.gbxSystemPowerSupplyStandbySystem.Name = "gbxSystemPowerSupplyStandbySystem";
            this.gbxSystemPowerSupplyStandbySystem.Size = new System.Drawing.Size(824, 192);
            this.gbxSystemPowerSupplyStandbySystem.TabIndex = 23;
            this.gbxSystemPowerSupplyStandbySystem.TabStop = false;
            this.gbxSystemPowerSupplyStandbySystem.Text = "System Power Supply  -  Emergency or Standby System ";
            // 
            // lblEmergencySystem
            // 
            this.lblEmergencySystem.AutoSize = true;
            this.lblEmergencySystem.Location = new System.Drawing.Point(11, 146);
            this.lblEmergencySystem.Name = "lblEmergencySystem";
            this.lblEmergencySystem.Size = new System.Drawing.Size(265, 13);
            this.lblEmergencySystem.TabIndex = 5;
            this.lblEmergencySystem.Text = "Emergency system described in NFPA 70®, Article 700";
            // 
            // txtEmergencySystem
            // 
            this.txtEmergencySystem.Location = new System.Drawing.Point(473, 143);
            this.txtEmergencySystem.MaxLength = 40;
            this.txtEmergencySystem.Name = "txtEmergencySystem";
            this.txtEmergencySystem.Size = new System.Drawing.Size(302, 20);
            this.txtEmergencySystem.TabIndex = 6;
            this.txtEmergencySystem.Leave += new System.EventHandler(this.txtEmergencySystem_Leave);
            this.txtEmergencySystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmergencySystem_KeyPress);
            // 
            // lblOptionalStandbySystem
            // 
            this.lblOptionalStandbySystem.AutoSize = true;
            this.lblOptionalStandbySystem.Location = new System.Drawing.Point(11, 103);
            this.lblOptionalStandbySystem.Name = "lblOptionalStandbySystem";
            this.lblOptionalStandbySystem.Size = new System.Drawing.Size(378, 26);
            this.lblOptionalStandbySystem.TabIndex = 3;
            this.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702, which also meets\r\nthe performance requirements of Article 700 or 701";
            // 
            // txtOptionalStandbySystem
            // 
            this.txtOptionalStandbySystem.Location = new System.Drawing.Point(473, 105);
            this.txtOptionalStandbySystem.MaxLength = 40;
            this.txtOptionalStandbySystem.Name = "txtOptionalStandbySystem";
            this.txtOptionalStandbySystem.Size = new System.Drawing.Size(302, 20);
            this.txtOptionalStandbySystem.TabIndex = 4;
            this.txtOptionalStandbySystem.Leave += new System.EventHandler(this.txtOptionalStandbySystem_Leave);
            this.txtOptionalStandbySystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOptionalStandbySystem_KeyPress);
            // 
            // lblLegallyReqtandbyNFPA70
            // 
            this.lblLegallyReqtandbyNFPA70.AutoSize = true;
            this.lblLegallyReqtandbyNFPA70.Location = new System.Drawing.Point(11, 70);
            this.lblLegallyReqtandbyNFPA70.Name = "lblLegallyReqtandbyNFPA70";
            this.lblLegallyReqtandbyNFPA70.Size = new System.Drawing.Size(291, 13);
            this.lblLegallyReqtandbyNFPA70.TabIndex = 1;
            this.lblLegallyReqtandbyNFPA70.Text = "Legally required standby described in NFPA 70®, Article 701";
            // 
            // txtLegallyReqtandbyNFPA70
            // 
            this.txtLegallyReqtandbyNFPA70.Location = new System.Drawing.Point(473, 67);
            this.txtLegallyReqtandbyNFPA70.MaxLength = 40;
            this.txtLegallyReqtandbyNFPA70.Name = "txtLegallyReqtandbyNFPA70";
            this.txtLegallyReqtandbyNFPA70.Size = new System.Drawing.Size(302, 20);
            this.txtLegallyReqtandbyNFPA70.TabIndex = 2;
            this.txtLegallyReqtandbyNFPA70.Leave += new System.EventHandler(this.txtLegallyReqtandbyNFPA70_Leave);
            this.txtLegallyReqtandbyNFPA70.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLegallyReqtandbyNFPA70_KeyPress);
            // 
            // lblEmergencySystemBackupPrimaryPowerSupply
            // 
            this.lblEmergencySystemBackupPrimaryPowerSupply.AutoSize = true;
            this.lblEmergencySystemBackupPrimaryPowerSupply.Location = new System.Drawing.Point(128, 33);
            this.lblEmergencySystemBackupPrimaryPowerSupply.Name = "lblEmergencySystemBackupPrimaryPowerSupply";
            this.lblEmergencySystemBackupPrimaryPowerSupply.Size = new System.Drawing.Size(560, 13);
            this.lblEmergencySystemBackupPrimaryPowerSupply.TabIndex = 0;
            this.lblEmergencySystemBackupPrimaryPowerSupply.Text = "  Emergency or standby system used as a backup to primary power supply, instead of using a secondary power supply";
            // 
            // btnPrevSystemPowerSupplies
            // 
            this.btnPrevSystemPowerSupplies.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSystemPowerSupplies.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSystemPowerSupplies.Location = new System.Drawing.Point(668, 844);
            this.btnPrevSystemPowerSupplies.Name = "btnPrevSystemPowerSupplies";
            this.btnPrevSystemPowerSupplies.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSystemPowerSupplies.TabIndex = 25;
            this.btnPrevSystemPowerSupplies.Text = "<< Prev";
            this.btnPrevSystemPowerSupplies.UseVisualStyleBackColor = false;
            // 
            // btnNextSystemPowerSupplies
            // 
            this.btnNextSystemPowerSupplies.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSystemPowerSupplies.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSystemPowerSupplies.Location = new System.Drawing.Point(765, 844);
            this.btnNextSystemPowerSupplies.Name = "btnNextSystemPowerSupplies";
            this.btnNextSystemPowerSupplies.Size = new System.Drawing.Size(75, 23);
            this.btnNextSystemPowerSupplies.TabIndex = 26;
            this.btnNextSystemPowerSupplies.Text = "Next >>";
            this.btnNextSystemPowerSupplies.UseVisualStyleBackColor = false;
            // 
            // gbxTypeBattery
            // 
            this.gbxTypeBattery.Controls.Add(this.txtOtherBattery);
            this.gbxTypeBattery.Controls.Add(this.chkOtherBattery);
            this.gbxTypeBattery.Controls.Add(this.chkSealedLeadAcid);
            this.gbxTypeBattery.Controls.Add(this.chkNickelCadmium);
            this.gbxTypeBattery.Controls.Add(this.chkLeadAcid);
            this.gbxTypeBattery.Controls.Add(this.chkDryCell);
            this.gbxTypeBattery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTypeBattery.Location = new System.Drawing.Point(24, 689);
            this.gbxTypeBattery.Name = "gbxTypeBattery";
            this.gbxTypeBattery.Size = new System.Drawing.Size(816, 109);
            this.gbxTypeBattery.TabIndex = 24;
            this.gbxTypeBattery.TabStop = false;
            this.gbxTypeBattery.Text = "Type Battery";
            // 
            // txtOtherBattery
            // 
            this.txtOtherBattery.Enabled = false;
            this.txtOtherBattery.Location = new System.Drawing.Point(443, 74);
            this.txtOtherBattery.MaxLength = 30;
            this.txtOtherBattery.Name = "txtOtherBattery";
            this.txtOtherBattery.Size = new System.Drawing.Size(330, 20);
            this.txtOtherBattery.TabIndex = 5;
            this.txtOtherBattery.TextChanged += new System.EventHandler(this.txtOtherBattery_TextChanged);
            this.txtOtherBattery.Leave += new System.EventHandler(this.txtOtherBattery_Leave);
            this.txtOtherBattery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherBattery_KeyPress);
            // 
            // chkOtherBattery
            // 
            this.chkOtherBattery.AutoSize = true;
            this.chkOtherBattery.Location = new System.Drawing.Point(315, 77);
            this.chkOtherBattery.Name = "chkOtherBattery";
            this.chkOtherBattery.Size = new System.Drawing.Size(102, 17);
            this.chkOtherBattery.TabIndex = 4;
            this.chkOtherBattery.Text = "Other (Specify) :";
            this.chkOtherBattery.UseVisualStyleBackColor = true;
            this.chkOtherBattery.CheckedChanged += new System.EventHandler(this.chkOtherBattery_CheckedChanged);
            // 
            // chkSealedLeadAcid
            // 
            this.chkSealedLeadAcid.AutoSize = true;
            this.chkSealedLeadAcid.Location = new System.Drawing.Point(107, 77);
            this.chkSealedLeadAcid.Name = "chkSealedLeadAcid";
            this.chkSealedLeadAcid.Size = new System.Drawing.Size(110, 17);
            this.chkSealedLeadAcid.TabIndex = 3;
            this.chkSealedLeadAcid.Text = "Sealed Lead Acid";
            this.chkSealedLeadAcid.UseVisualStyleBackColor = true;
            this.chkSealedLeadAcid.CheckedChanged += new System.EventHandler(this.chkSealedLeadAcid_CheckedChanged);
            // 
            // chkNickelCadmium
            // 
            this.chkNickelCadmium.AutoSize = true;
            this.chkNickelCadmium.Location = new System.Drawing.Point(522, 34);
            this.chkNickelCadmium.Name = "chkNickelCadmium";
            this.chkNickelCadmium.Size = new System.Drawing.Size(102, 17);
            this.chkNickelCadmium.TabIndex = 2;
            this.chkNickelCadmium.Text = "Nickel-Cadmium";
            this.chkNickelCadmium.UseVisualStyleBackColor = true;
            this.chkNickelCadmium.CheckedChanged += new System.EventHandler(this.chkNickelCadmium_CheckedChanged);
            // 
            // chkLeadAcid
            // 
            this.chkLeadAcid.AutoSize = true;
            this.chkLeadAcid.Location = new System.Drawing.Point(315, 34);
            this.chkLeadAcid.Name = "chkLeadAcid";
            this.chkLeadAcid.Size = new System.Drawing.Size(74, 17);
            this.chkLeadAcid.TabIndex = 1;
            this.chkLeadAcid.Text = "Lead-Acid";
            this.chkLeadAcid.UseVisualStyleBackColor = true;
            this.chkLeadAcid.CheckedChanged += new System.EventHandler(this.chkLeadAcid_CheckedChanged);
            // 
            // chkDryCell
            // 
            this.chkDryCell.AutoSize = true;
            this.chkDryCell.Location = new System.Drawing.Point(107, 34);
            this.chkDryCell.Name = "chkDryCell";
            this.chkDryCell.Size = new System.Drawing.Size(62, 17);
            this.chkDryCell.TabIndex = 0;
            this.chkDryCell.Text = "Dry Cell";
            this.chkDryCell.UseVisualStyleBackColor = true;
            this.chkDryCell.CheckedChanged += new System.EventHandler(this.chkDryCell_CheckedChanged);
            // 
            // uctrlNFPAITSystemPowerSupplies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxTypeBattery);
            this.Controls.Add(this.btnPrevSystemPowerSupplies);
            this.Controls.Add(this.btnNextSystemPowerSupplies);
            this.Controls.Add(this.gbxSystemPowerSupplyStandbySystem);
            this.Controls.Add(this.gbxSecondaryPwr);
            this.Controls.Add(this.gbxSysPwrSupplyPriPower);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITSystemPowerSupplies";
            this.Size = new System.Drawing.Size(1031, 873);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSystemPowerSupplies_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxSysPwrSupplyPriPower.ResumeLayout(false);
            this.gbxSysPwrSupplyPriPower.PerformLayout();
            this.gbxSecondaryPwr.ResumeLayout(false);
            this.gbxSecondaryPwr.PerformLayout();
            this.gbxSystemPowerSupplyStandbySystem.ResumeLayout(false);
            this.gbxSystemPowerSupplyStandbySystem.PerformLayout();
            this.gbxTypeBattery.ResumeLayout(false);
            this.gbxTypeBattery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxSysPwrSupplyPriPower;
        public System.Windows.Forms.TextBox txtDisconnectingMeansLocPriPwr;
        public System.Windows.Forms.TextBox txtLocationPrimaryPower;
        public System.Windows.Forms.Label lblDisconnectingMeansLocPriPwr;
        public System.Windows.Forms.Label lblLocationPrimaryPower;
        public System.Windows.Forms.TextBox txtAmpslOvercurrentProtectionPriPwr;
        public System.Windows.Forms.Label lbAmpslOvercurrentProtectionPriPwr;
        public System.Windows.Forms.TextBox txtOvercurrentProtectionPriPwr;
        public System.Windows.Forms.Label lblOvercurrentProtectionPriPwr;
        public System.Windows.Forms.TextBox txtAmpsPriPwr;
        public System.Windows.Forms.Label lblAmpsPriPwr;
        public System.Windows.Forms.TextBox txtNominalVoltagePriPwr;
        public System.Windows.Forms.Label lblNominalVoltagePriPwr;
        public System.Windows.Forms.GroupBox gbxSecondaryPwr;
        public System.Windows.Forms.TextBox txtLocFuelStorage;
        public System.Windows.Forms.Label lblLocFuelStorage;
        public System.Windows.Forms.TextBox txtAmpHourRatingSecondaryPwr;
        public System.Windows.Forms.Label lblAmpHourRatingSecondaryPwr;
        public System.Windows.Forms.TextBox txtEngineDrivenGeneratorDedicatedFireAlarmSystems;
        public System.Windows.Forms.Label lblEngineDrivenGenerator;
        public System.Windows.Forms.TextBox txtCurrentRatingSecondaryPwrHours;
        public System.Windows.Forms.Label lblCurrentRatingSecondaryPwr;
        public System.Windows.Forms.TextBox txtCalculatedCapacityAmpHrs;
        public System.Windows.Forms.Label lblCalculatedCapacity;
        public System.Windows.Forms.TextBox txtStoragePwrAmpHrRating;
        public System.Windows.Forms.Label lblStoragePwrAmpHrRating;
        public System.Windows.Forms.TextBox txtLocationSecondaryPwr;
        public System.Windows.Forms.Label lblLocationSecondaryPwr;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.GroupBox gbxSystemPowerSupplyStandbySystem;
        public System.Windows.Forms.TextBox txtEmergencySystem;
        public System.Windows.Forms.Label lblOptionalStandbySystem;
        public System.Windows.Forms.TextBox txtOptionalStandbySystem;
        public System.Windows.Forms.Label lblLegallyReqtandbyNFPA70;
        public System.Windows.Forms.TextBox txtLegallyReqtandbyNFPA70;
        public System.Windows.Forms.Label lblEmergencySystemBackupPrimaryPowerSupply;
        public System.Windows.Forms.Label lblEmergencySystem;
        public System.Windows.Forms.Button btnPrevSystemPowerSupplies;
        public System.Windows.Forms.Button btnNextSystemPowerSupplies;
        public System.Windows.Forms.GroupBox gbxTypeBattery;
        public System.Windows.Forms.CheckBox chkSealedLeadAcid;
        public System.Windows.Forms.CheckBox chkNickelCadmium;
        public System.Windows.Forms.CheckBox chkLeadAcid;
        public System.Windows.Forms.CheckBox chkDryCell;
        public System.Windows.Forms.TextBox txtOtherBattery;
        public System.Windows.Forms.CheckBox chkOtherBattery;
    }
}
