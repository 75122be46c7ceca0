namespace ApplicationNFPA
{
    partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits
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
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtQuantityFirePumpPowerTested = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpPowerInstalled = new System.Windows.Forms.TextBox();
            this.txtQuantitySiteWaterLevelTested = new System.Windows.Forms.TextBox();
            this.txtQuantitySiteWaterLevelInstalled = new System.Windows.Forms.TextBox();
            this.txtQuantitySiteWaterTempTested = new System.Windows.Forms.TextBox();
            this.txtQuantitySiteWaterTempInstalled = new System.Windows.Forms.TextBox();
            this.lblSiteWaterLevel = new System.Windows.Forms.Label();
            this.lblFirePump = new System.Windows.Forms.Label();
            this.lblSiteWaterTemp = new System.Windows.Forms.Label();
            this.txtQuantityBuildingTempTested = new System.Windows.Forms.TextBox();
            this.txtQuantityBuildingTempInstalled = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBuildingTemp = new System.Windows.Forms.Label();
            this.txtQuantityFirePumpRunning2Tested = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpRunning2Installed = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpControlerTroubleTested = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpControlerTroubleInstalled = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpAutoPositionTested = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpAutoPositionInstalled = new System.Windows.Forms.TextBox();
            this.lblFirePumpController = new System.Windows.Forms.Label();
            this.lblFirePumpRunning2 = new System.Windows.Forms.Label();
            this.lblFirePumpAutoPosition = new System.Windows.Forms.Label();
            this.txtQuantityFirePumpRunningTested = new System.Windows.Forms.TextBox();
            this.txtQuantityFirePumpRunningInstalled = new System.Windows.Forms.TextBox();
            this.lblFirePumpRunning = new System.Windows.Forms.Label();
            this.txtQuantityGeneratorInAutoPositionTested = new System.Windows.Forms.TextBox();
            this.txtQuantityGeneratorInAutoPositionInstalled = new System.Windows.Forms.TextBox();
            this.lblGeneratorInAutoPosition = new System.Windows.Forms.Label();
            this.txtQuantityGeneratorEngineRunningTested = new System.Windows.Forms.TextBox();
            this.txtQuantityGeneratorEngineRunningInstalled = new System.Windows.Forms.TextBox();
            this.txtQuantitySwitchTransferTested = new System.Windows.Forms.TextBox();
            this.txtQuantitySwitchTransferInstalled = new System.Windows.Forms.TextBox();
            this.lblSwitchTransfer = new System.Windows.Forms.Label();
            this.txtGeneratorControllerTroubleTested = new System.Windows.Forms.TextBox();
            this.txtGeneratorControllerTroubleInstalld = new System.Windows.Forms.TextBox();
            this.lblGeneratorTrouble = new System.Windows.Forms.Label();
            this.btnPrevSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
            this.btnNextSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
            this.gbxSupervisorySignalInitatingDevice = new System.Windows.Forms.GroupBox();
            this.txtOtherSupervisingInitiatingDesc = new System.Windows.Forms.TextBox();
            this.cmbCircuitStyleOther = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleGeneratorEngineRunning = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleSwitchTransfer = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleGeneratorTrouble = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleGeneratorAutoPosition = new System.Windows.Forms.ComboBox();
            this.cmbFirePumpRunning2 = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleFirePumpControllerTrouble = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleFirePumpAutoPosition = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleFirePumpRunning = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleFirePumpPower = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleSiteWaterLevel = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleSiteWaterTemp = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleBuildingTemp = new System.Windows.Forms.ComboBox();
            this.txtQuantityOtherDevicesTested = new System.Windows.Forms.TextBox();
            this.txtQuantityOtherDevicesInstalled = new System.Windows.Forms.TextBox();
            this.lblGeneratorEngineRunning = new System.Windows.Forms.Label();
            this.lblOtherDevice = new System.Windows.Forms.Label();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxSupervisorySignalInitatingDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(848, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 19;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(641, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Signaling Line Circuit -> Supervisory Signal - Initiatin" +
    "g Devices and Circuit Information";
            // 
            // txtQuantityFirePumpPowerTested
            // 
            this.txtQuantityFirePumpPowerTested.Location = new System.Drawing.Point(622, 204);
            this.txtQuantityFirePumpPowerTested.MaxLength = 3;
            this.txtQuantityFirePumpPowerTested.Name = "txtQuantityFirePumpPowerTested";
            this.txtQuantityFirePumpPowerTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpPowerTested.TabIndex = 19;
            this.txtQuantityFirePumpPowerTested.TextChanged += new System.EventHandler(this.txtQuantityFirePumpPowerTested_TextChanged);
            this.txtQuantityFirePumpPowerTested.Leave += new System.EventHandler(this.txtQuantityFirePumpPowerTested_Leave);
            this.txtQuantityFirePumpPowerTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpPowerTested_KeyPress);
            // 
            // txtQuantityFirePumpPowerInstalled
            // 
            this.txtQuantityFirePumpPowerInstalled.Location = new System.Drawing.Point(146, 204);
            this.txtQuantityFirePumpPowerInstalled.MaxLength = 3;
            this.txtQuantityFirePumpPowerInstalled.Name = "txtQuantityFirePumpPowerInstalled";
            this.txtQuantityFirePumpPowerInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpPowerInstalled.TabIndex = 17;
            this.txtQuantityFirePumpPowerInstalled.LocationChanged += new System.EventHandler(this.txtQuantityFirePumpPowerInstalled_LocationChanged);
            this.txtQuantityFirePumpPowerInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpPowerInstalled_Leave);
            this.txtQuantityFirePumpPowerInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpPowerInstalled_KeyPress);
            // 
            // txtQuantitySiteWaterLevelTested
            // 
            this.txtQuantitySiteWaterLevelTested.Location = new System.Drawing.Point(622, 155);
            this.txtQuantitySiteWaterLevelTested.MaxLength = 3;
            this.txtQuantitySiteWaterLevelTested.Name = "txtQuantitySiteWaterLevelTested";
            this.txtQuantitySiteWaterLevelTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySiteWaterLevelTested.TabIndex = 15;
            this.txtQuantitySiteWaterLevelTested.Leave += new System.EventHandler(this.txtQuantitySiteWaterLevelTested_Leave);
            this.txtQuantitySiteWaterLevelTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterLevelTested_KeyPress);
            // 
            // txtQuantitySiteWaterLevelInstalled
            // 
            this.txtQuantitySiteWaterLevelInstalled.Location = new System.Drawing.Point(146, 155);
            this.txtQuantitySiteWaterLevelInstalled.MaxLength = 3;
            this.txtQuantitySiteWaterLevelInstalled.Name = "txtQuantitySiteWaterLevelInstalled";
            this.txtQuantitySiteWaterLevelInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySiteWaterLevelInstalled.TabIndex = 13;
            this.txtQuantitySiteWaterLevelInstalled.Leave += new System.EventHandler(this.txtQuantitySiteWaterLevelInstalled_Leave);
            this.txtQuantitySiteWaterLevelInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterLevelInstalled_KeyPress);
            // 
            // txtQuantitySiteWaterTempTested
            // 
            this.txtQuantitySiteWaterTempTested.Location = new System.Drawing.Point(622, 106);
            this.txtQuantitySiteWaterTempTested.MaxLength = 3;
            this.txtQuantitySiteWaterTempTested.Name = "txtQuantitySiteWaterTempTested";
            this.txtQuantitySiteWaterTempTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySiteWaterTempTested.TabIndex = 11;
            this.txtQuantitySiteWaterTempTested.Leave += new System.EventHandler(this.txtQuantitySiteWaterTempTested_Leave);
            this.txtQuantitySiteWaterTempTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterTempTested_KeyPress);
            // 
            // txtQuantitySiteWaterTempInstalled
            // 
            this.txtQuantitySiteWaterTempInstalled.Location = new System.Drawing.Point(146, 106);
            this.txtQuantitySiteWaterTempInstalled.MaxLength = 3;
            this.txtQuantitySiteWaterTempInstalled.Name = "txtQuantitySiteWaterTempInstalled";
            this.txtQuantitySiteWaterTempInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySiteWaterTempInstalled.TabIndex = 9;
            this.txtQuantitySiteWaterTempInstalled.Leave += new System.EventHandler(this.txtQuantitySiteWaterTempInstalled_Leave);
            this.txtQuantitySiteWaterTempInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterTempInstalled_KeyPress);
            // 
            // lblSiteWaterLevel
            // 
            this.lblSiteWaterLevel.AutoSize = true;
            this.lblSiteWaterLevel.Location = new System.Drawing.Point(10, 159);
            this.lblSiteWaterLevel.Name = "lblSiteWaterLevel";
            this.lblSiteWaterLevel.Size = new System.Drawing.Size(86, 13);
            this.lblSiteWaterLevel.TabIndex = 12;
            this.lblSiteWaterLevel.Text = "Site Water Level";
            // 
            // lblFirePump
            // 
            this.lblFirePump.AutoSize = true;
            this.lblFirePump.Location = new System.Drawing.Point(10, 208);
            this.lblFirePump.Name = "lblFirePump";
            this.lblFirePump.Size = new System.Drawing.Size(87, 13);
            this.lblFirePump.TabIndex = 16;
            this.lblFirePump.Text = "Fire Pump Power";
            // 
            // lblSiteWaterTemp
            // 
            this.lblSiteWaterTemp.AutoSize = true;
            this.lblSiteWaterTemp.Location = new System.Drawing.Point(10, 110);
            this.lblSiteWaterTemp.Name = "lblSiteWaterTemp";
            this.lblSiteWaterTemp.Size = new System.Drawing.Size(90, 13);
            this.lblSiteWaterTemp.TabIndex = 8;
            this.lblSiteWaterTemp.Text = "Site Water Temp.";
            // 
            // txtQuantityBuildingTempTested
            // 
            this.txtQuantityBuildingTempTested.Location = new System.Drawing.Point(622, 58);
            this.txtQuantityBuildingTempTested.MaxLength = 3;
            this.txtQuantityBuildingTempTested.Name = "txtQuantityBuildingTempTested";
            this.txtQuantityBuildingTempTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityBuildingTempTested.TabIndex = 7;
            this.txtQuantityBuildingTempTested.Leave += new System.EventHandler(this.txtQuantityBuildingTempTested_Leave);
            this.txtQuantityBuildingTempTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBuildingTempTested_KeyPress);
            // 
            // txtQuantityBuildingTempInstalled
            // 
            this.txtQuantityBuildingTempInstalled.Location = new System.Drawing.Point(146, 59);
            this.txtQuantityBuildingTempInstalled.MaxLength = 3;
            this.txtQuantityBuildingTempInstalled.Name = "txtQuantityBuildingTempInstalled";
            this.txtQuantityBuildingTempInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityBuildingTempInstalled.TabIndex = 5;
            this.txtQuantityBuildingTempInstalled.Leave += new System.EventHandler(this.txtQuantityBuildingTempInstalled_Leave);
            this.txtQuantityBuildingTempInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBuildingTempInstalled_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(628, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Quantity of Devices Tested";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(434, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Circuit Style";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(148, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Quantity of Devices Installed";
            // 
            // lblBuildingTemp
            // 
            this.lblBuildingTemp.AutoSize = true;
            this.lblBuildingTemp.Location = new System.Drawing.Point(10, 61);
            this.lblBuildingTemp.Name = "lblBuildingTemp";
            this.lblBuildingTemp.Size = new System.Drawing.Size(77, 13);
            this.lblBuildingTemp.TabIndex = 4;
            this.lblBuildingTemp.Text = "Building Temp.";
            // 
            // txtQuantityFirePumpRunning2Tested
            // 
            this.txtQuantityFirePumpRunning2Tested.Location = new System.Drawing.Point(622, 399);
            this.txtQuantityFirePumpRunning2Tested.MaxLength = 3;
            this.txtQuantityFirePumpRunning2Tested.Name = "txtQuantityFirePumpRunning2Tested";
            this.txtQuantityFirePumpRunning2Tested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpRunning2Tested.TabIndex = 35;
            this.txtQuantityFirePumpRunning2Tested.Leave += new System.EventHandler(this.txtQuantityFirePumpRunning2Tested_Leave);
            this.txtQuantityFirePumpRunning2Tested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunning2Tested_KeyPress);
            // 
            // txtQuantityFirePumpRunning2Installed
            // 
            this.txtQuantityFirePumpRunning2Installed.Location = new System.Drawing.Point(146, 399);
            this.txtQuantityFirePumpRunning2Installed.MaxLength = 3;
            this.txtQuantityFirePumpRunning2Installed.Name = "txtQuantityFirePumpRunning2Installed";
            this.txtQuantityFirePumpRunning2Installed.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpRunning2Installed.TabIndex = 33;
            this.txtQuantityFirePumpRunning2Installed.Leave += new System.EventHandler(this.txtQuantityFirePumpRunning2Installed_Leave);
            this.txtQuantityFirePumpRunning2Installed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunning2Installed_KeyPress);
            // 
            // txtQuantityFirePumpControlerTroubleTested
            // 
            this.txtQuantityFirePumpControlerTroubleTested.Location = new System.Drawing.Point(622, 350);
            this.txtQuantityFirePumpControlerTroubleTested.MaxLength = 3;
            this.txtQuantityFirePumpControlerTroubleTested.Name = "txtQuantityFirePumpControlerTroubleTested";
            this.txtQuantityFirePumpControlerTroubleTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpControlerTroubleTested.TabIndex = 31;
            this.txtQuantityFirePumpControlerTroubleTested.Leave += new System.EventHandler(this.txtQuantityFirePumpControlerTroubleTested_Leave);
            this.txtQuantityFirePumpControlerTroubleTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpControlerTroubleTested_KeyPress);
            // 
            // txtQuantityFirePumpControlerTroubleInstalled
            // 
            this.txtQuantityFirePumpControlerTroubleInstalled.Location = new System.Drawing.Point(146, 350);
            this.txtQuantityFirePumpControlerTroubleInstalled.MaxLength = 3;
            this.txtQuantityFirePumpControlerTroubleInstalled.Name = "txtQuantityFirePumpControlerTroubleInstalled";
            this.txtQuantityFirePumpControlerTroubleInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpControlerTroubleInstalled.TabIndex = 29;
            this.txtQuantityFirePumpControlerTroubleInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpControlerTroubleInstalled_Leave);
            this.txtQuantityFirePumpControlerTroubleInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpControlerTroubleInstalled_KeyPress);
            // 
            // txtQuantityFirePumpAutoPositionTested
            // 
            this.txtQuantityFirePumpAutoPositionTested.Location = new System.Drawing.Point(622, 301);
            this.txtQuantityFirePumpAutoPositionTested.MaxLength = 3;
            this.txtQuantityFirePumpAutoPositionTested.Name = "txtQuantityFirePumpAutoPositionTested";
            this.txtQuantityFirePumpAutoPositionTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpAutoPositionTested.TabIndex = 27;
            this.txtQuantityFirePumpAutoPositionTested.Leave += new System.EventHandler(this.txtQuantityFirePumpAutoPositionTested_Leave);
            this.txtQuantityFirePumpAutoPositionTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpAutoPositionTested_KeyPress);
            // 
            // txtQuantityFirePumpAutoPositionInstalled
            // 
            this.txtQuantityFirePumpAutoPositionInstalled.Location = new System.Drawing.Point(146, 301);
            this.txtQuantityFirePumpAutoPositionInstalled.MaxLength = 3;
            this.txtQuantityFirePumpAutoPositionInstalled.Name = "txtQuantityFirePumpAutoPositionInstalled";
            this.txtQuantityFirePumpAutoPositionInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpAutoPositionInstalled.TabIndex = 25;
            this.txtQuantityFirePumpAutoPositionInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpAutoPositionInstalled_Leave);
            this.txtQuantityFirePumpAutoPositionInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpAutoPositionInstalled_KeyPress);
            // 
            // lblFirePumpController
            // 
            this.lblFirePumpController.AutoSize = true;
            this.lblFirePumpController.Location = new System.Drawing.Point(10, 349);
            this.lblFirePumpController.Name = "lblFirePumpController";
            this.lblFirePumpController.Size = new System.Drawing.Size(96, 26);
            this.lblFirePumpController.TabIndex = 28;
            this.lblFirePumpController.Text = "Fire Pump or Pump\r\nController Trouble";
            // 
            // lblFirePumpRunning2
            // 
            this.lblFirePumpRunning2.AutoSize = true;
            this.lblFirePumpRunning2.Location = new System.Drawing.Point(10, 403);
            this.lblFirePumpRunning2.Name = "lblFirePumpRunning2";
            this.lblFirePumpRunning2.Size = new System.Drawing.Size(97, 13);
            this.lblFirePumpRunning2.TabIndex = 32;
            this.lblFirePumpRunning2.Text = "Fire Pump Running";
            // 
            // lblFirePumpAutoPosition
            // 
            this.lblFirePumpAutoPosition.AutoSize = true;
            this.lblFirePumpAutoPosition.Location = new System.Drawing.Point(10, 301);
            this.lblFirePumpAutoPosition.Name = "lblFirePumpAutoPosition";
            this.lblFirePumpAutoPosition.Size = new System.Drawing.Size(79, 26);
            this.lblFirePumpAutoPosition.TabIndex = 24;
            this.lblFirePumpAutoPosition.Text = "Fire Pump Auto\r\nPosition";
            // 
            // txtQuantityFirePumpRunningTested
            // 
            this.txtQuantityFirePumpRunningTested.Location = new System.Drawing.Point(622, 252);
            this.txtQuantityFirePumpRunningTested.MaxLength = 3;
            this.txtQuantityFirePumpRunningTested.Name = "txtQuantityFirePumpRunningTested";
            this.txtQuantityFirePumpRunningTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpRunningTested.TabIndex = 23;
            this.txtQuantityFirePumpRunningTested.Leave += new System.EventHandler(this.txtQuantityFirePumpRunningTested_Leave);
            this.txtQuantityFirePumpRunningTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunningTested_KeyPress);
            // 
            // txtQuantityFirePumpRunningInstalled
            // 
            this.txtQuantityFirePumpRunningInstalled.Location = new System.Drawing.Point(146, 252);
            this.txtQuantityFirePumpRunningInstalled.MaxLength = 3;
            this.txtQuantityFirePumpRunningInstalled.Name = "txtQuantityFirePumpRunningInstalled";
            this.txtQuantityFirePumpRunningInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityFirePumpRunningInstalled.TabIndex = 21;
            this.txtQuantityFirePumpRunningInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpRunningInstalled_Leave);
            this.txtQuantityFirePumpRunningInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunningInstalled_KeyPress);
            // 
            // lblFirePumpRunning
            // 
            this.lblFirePumpRunning.AutoSize = true;
            this.lblFirePumpRunning.Location = new System.Drawing.Point(10, 255);
            this.lblFirePumpRunning.Name = "lblFirePumpRunning";
            this.lblFirePumpRunning.Size = new System.Drawing.Size(97, 13);
            this.lblFirePumpRunning.TabIndex = 20;
            this.lblFirePumpRunning.Text = "Fire Pump Running";
            // 
            // txtQuantityGeneratorInAutoPositionTested
            // 
            this.txtQuantityGeneratorInAutoPositionTested.Location = new System.Drawing.Point(622, 447);
            this.txtQuantityGeneratorInAutoPositionTested.MaxLength = 3;
            this.txtQuantityGeneratorInAutoPositionTested.Name = "txtQuantityGeneratorInAutoPositionTested";
            this.txtQuantityGeneratorInAutoPositionTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityGeneratorInAutoPositionTested.TabIndex = 39;
            this.txtQuantityGeneratorInAutoPositionTested.Leave += new System.EventHandler(this.txtQuantityGeneratorInAutoPositionTested_Leave);
            this.txtQuantityGeneratorInAutoPositionTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorInAutoPositionTested_KeyPress);
            // 
            // txtQuantityGeneratorInAutoPositionInstalled
            // 
            this.txtQuantityGeneratorInAutoPositionInstalled.Location = new System.Drawing.Point(146, 447);
            this.txtQuantityGeneratorInAutoPositionInstalled.MaxLength = 3;
            this.txtQuantityGeneratorInAutoPositionInstalled.Name = "txtQuantityGeneratorInAutoPositionInstalled";
            this.txtQuantityGeneratorInAutoPositionInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityGeneratorInAutoPositionInstalled.TabIndex = 37;
            this.txtQuantityGeneratorInAutoPositionInstalled.Leave += new System.EventHandler(this.txtQuantityGeneratorInAutoPositionInstalled_Leave);
            this.txtQuantityGeneratorInAutoPositionInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorInAutoPositionInstalled_KeyPress);
            // 
            // lblGeneratorInAutoPosition
            // 
            this.lblGeneratorInAutoPosition.AutoSize = true;
            this.lblGeneratorInAutoPosition.Location = new System.Drawing.Point(10, 447);
            this.lblGeneratorInAutoPosition.Name = "lblGeneratorInAutoPosition";
            this.lblGeneratorInAutoPosition.Size = new System.Drawing.Size(90, 26);
            this.lblGeneratorInAutoPosition.TabIndex = 26;
            this.lblGeneratorInAutoPosition.Text = "Generator in Auto\r\nPosition";
            // 
            // txtQuantityGeneratorEngineRunningTested
            // 
            this.txtQuantityGeneratorEngineRunningTested.Location = new System.Drawing.Point(622, 594);
            this.txtQuantityGeneratorEngineRunningTested.MaxLength = 3;
            this.txtQuantityGeneratorEngineRunningTested.Name = "txtQuantityGeneratorEngineRunningTested";
            this.txtQuantityGeneratorEngineRunningTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityGeneratorEngineRunningTested.TabIndex = 51;
            this.txtQuantityGeneratorEngineRunningTested.Leave += new System.EventHandler(this.txtQuantityGeneratorEngineRunningTested_Leave);
            this.txtQuantityGeneratorEngineRunningTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorEngineRunningTested_KeyPress);
            // 
            // txtQuantityGeneratorEngineRunningInstalled
            // 
            this.txtQuantityGeneratorEngineRunningInstalled.Location = new System.Drawing.Point(146, 594);
            this.txtQuantityGeneratorEngineRunningInstalled.MaxLength = 3;
            this.txtQuantityGeneratorEngineRunningInstalled.Name = "txtQuantityGeneratorEngineRunningInstalled";
            this.txtQuantityGeneratorEngineRunningInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityGeneratorEngineRunningInstalled.TabIndex = 49;
            this.txtQuantityGeneratorEngineRunningInstalled.Leave += new System.EventHandler(this.txtQuantityGeneratorEngineRunningInstalled_Leave);
            this.txtQuantityGeneratorEngineRunningInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorEngineRunningInstalled_KeyPress);
            // 
            // txtQuantitySwitchTransferTested
            // 
            this.txtQuantitySwitchTransferTested.Location = new System.Drawing.Point(622, 545);
            this.txtQuantitySwitchTransferTested.MaxLength = 3;
            this.txtQuantitySwitchTransferTested.Name = "txtQuantitySwitchTransferTested";
            this.txtQuantitySwitchTransferTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySwitchTransferTested.TabIndex = 47;
            this.txtQuantitySwitchTransferTested.Leave += new System.EventHandler(this.txtQuantitySwitchTransferTested_Leave);
            this.txtQuantitySwitchTransferTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySwitchTransferTested_KeyPress);
            // 
            // txtQuantitySwitchTransferInstalled
            // 
            this.txtQuantitySwitchTransferInstalled.Location = new System.Drawing.Point(146, 545);
            this.txtQuantitySwitchTransferInstalled.MaxLength = 3;
            this.txtQuantitySwitchTransferInstalled.Name = "txtQuantitySwitchTransferInstalled";
            this.txtQuantitySwitchTransferInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySwitchTransferInstalled.TabIndex = 45;
            this.txtQuantitySwitchTransferInstalled.Leave += new System.EventHandler(this.txtQuantitySwitchTransferInstalled_Leave);
            this.txtQuantitySwitchTransferInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySwitchTransferInstalled_KeyPress);
            // 
            // lblSwitchTransfer
            // 
            this.lblSwitchTransfer.AutoSize = true;
            this.lblSwitchTransfer.Location = new System.Drawing.Point(10, 549);
            this.lblSwitchTransfer.Name = "lblSwitchTransfer";
            this.lblSwitchTransfer.Size = new System.Drawing.Size(81, 13);
            this.lblSwitchTransfer.TabIndex = 44;
            this.lblSwitchTransfer.Text = "Switch Transfer";
            // 
            // txtGeneratorControllerTroubleTested
            // 
            this.txtGeneratorControllerTroubleTested.Location = new System.Drawing.Point(622, 496);
            this.txtGeneratorControllerTroubleTested.MaxLength = 3;
            this.txtGeneratorControllerTroubleTested.Name = "txtGeneratorControllerTroubleTested";
            this.txtGeneratorControllerTroubleTested.Size = new System.Drawing.Size(175, 20);
            this.txtGeneratorControllerTroubleTested.TabIndex = 43;
            this.txtGeneratorControllerTroubleTested.Leave += new System.EventHandler(this.txtGeneratorControllerTroubleTested_Leave);
            this.txtGeneratorControllerTroubleTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneratorControllerTroubleTested_KeyPress);
            // 
            // txtGeneratorControllerTroubleInstalld
            // 
            this.txtGeneratorControllerTroubleInstalld.Location = new System.Drawing.Point(146, 496);
            this.txtGeneratorControllerTroubleInstalld.MaxLength = 3;
            this.txtGeneratorControllerTroubleInstalld.Name = "txtGeneratorControllerTroubleInstalld";
            this.txtGeneratorControllerTroubleInstalld.Size = new System.Drawing.Size(175, 20);
            this.txtGeneratorControllerTroubleInstalld.TabIndex = 41;
            this.txtGeneratorControllerTroubleInstalld.Leave += new System.EventHandler(this.txtGeneratorControllerTroubleInstalld_Leave);
            this.txtGeneratorControllerTroubleInstalld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneratorControllerTroubleInstalld_KeyPress);
            // 
            // lblGeneratorTrouble
            // 
            this.lblGeneratorTrouble.AutoSize = true;
            this.lblGeneratorTrouble.Location = new System.Drawing.Point(10, 496);
            this.lblGeneratorTrouble.Name = "lblGeneratorTrouble";
            this.lblGeneratorTrouble.Size = new System.Drawing.Size(113, 26);
            this.lblGeneratorTrouble.TabIndex = 40;
            this.lblGeneratorTrouble.Text = "Generator or Controller\r\nTrouble";
            // 
            // btnPrevSupervisorySignalInitiatingDevices
            // 
            this.btnPrevSupervisorySignalInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSupervisorySignalInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(676, 772);
            this.btnPrevSupervisorySignalInitiatingDevices.Name = "btnPrevSupervisorySignalInitiatingDevices";
            this.btnPrevSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSupervisorySignalInitiatingDevices.TabIndex = 5;
            this.btnPrevSupervisorySignalInitiatingDevices.Text = "<< Prev";
            this.btnPrevSupervisorySignalInitiatingDevices.UseVisualStyleBackColor = false;
            this.btnPrevSupervisorySignalInitiatingDevices.Click += new System.EventHandler(this.btnPrevSupervisorySignalInitiatingDevices_Click);
            // 
            // btnNextSupervisorySignalInitiatingDevices
            // 
            this.btnNextSupervisorySignalInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSupervisorySignalInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(773, 772);
            this.btnNextSupervisorySignalInitiatingDevices.Name = "btnNextSupervisorySignalInitiatingDevices";
            this.btnNextSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnNextSupervisorySignalInitiatingDevices.TabIndex = 6;
            this.btnNextSupervisorySignalInitiatingDevices.Text = "Next >>";
            this.btnNextSupervisorySignalInitiatingDevices.UseVisualStyleBackColor = false;
            this.btnNextSupervisorySignalInitiatingDevices.Click += new System.EventHandler(this.btnNextSupervisorySignalInitiatingDevices_Click);
            // 
            // gbxSupervisorySignalInitatingDevice
            // 
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtOtherSupervisingInitiatingDesc);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleOther);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorEngineRunning);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSwitchTransfer);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorTrouble);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorAutoPosition);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbFirePumpRunning2);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpControllerTrouble);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpAutoPosition);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpRunning);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpPower);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSiteWaterLevel);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSiteWaterTemp);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleBuildingTemp);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityOtherDevicesTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityOtherDevicesInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorEngineRunning);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblOtherDevice);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorEngineRunningTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorEngineRunningInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySwitchTransferTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySwitchTransferInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSwitchTransfer);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtGeneratorControllerTroubleTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtGeneratorControllerTroubleInstalld);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorTrouble);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorInAutoPositionTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorInAutoPositionInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorInAutoPosition);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunning2Tested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunning2Installed);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpControlerTroubleTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpControlerTroubleInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpAutoPositionTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpAutoPositionInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpController);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpRunning2);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpAutoPosition);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunningTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunningInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpRunning);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpPowerTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpPowerInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterLevelTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterLevelInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterTempTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterTempInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSiteWaterLevel);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePump);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSiteWaterTemp);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityBuildingTempTested);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityBuildingTempInstalled);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label4);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label3);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label2);
            this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblBuildingTemp);
            this.gbxSupervisorySignalInitatingDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSupervisorySignalInitatingDevice.Location = new System.Drawing.Point(22, 44);
            this.gbxSupervisorySignalInitatingDevice.Name = "gbxSupervisorySignalInitatingDevice";
            this.gbxSupervisorySignalInitatingDevice.Size = new System.Drawing.Size(824, 705);
            this.gbxSupervisorySignalInitatingDevice.TabIndex = 4;
            this.gbxSupervisorySignalInitatingDevice.TabStop = false;
            this.gbxSupervisorySignalInitatingDevice.Text = "Supervisory Signal - Initiating Devices and Circuit Information";
            this.gbxSupervisorySignalInitatingDevice.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxSupervisorySignalInitatingDevice_HelpRequested);
            // 
            // txtOtherSupervisingInitiatingDesc
            // 
            this.txtOtherSupervisingInitiatingDesc.Location = new System.Drawing.Point(13, 650);
            this.txtOtherSupervisingInitiatingDesc.MaxLength = 30;
            this.txtOtherSupervisingInitiatingDesc.Name = "txtOtherSupervisingInitiatingDesc";
            this.txtOtherSupervisingInitiatingDesc.Size = new System.Drawing.Size(100, 20);
            this.txtOtherSupervisingInitiatingDesc.TabIndex = 53;
            this.txtOtherSupervisingInitiatingDesc.Leave += new System.EventHandler(this.txtOtherSupervisingInitiatingDesc_Leave);
            this.txtOtherSupervisingInitiatingDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherSupervisingInitiatingDesc_KeyPress);
            // 
            // cmbCircuitStyleOther
            // 
            this.cmbCircuitStyleOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleOther.FormattingEnabled = true;
            this.cmbCircuitStyleOther.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleOther.Location = new System.Drawing.Point(380, 650);
            this.cmbCircuitStyleOther.Name = "cmbCircuitStyleOther";
            this.cmbCircuitStyleOther.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleOther.TabIndex = 54;
            this.cmbCircuitStyleOther.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleOther_SelectedIndexChanged);
            // 
            // cmbCircuitStyleGeneratorEngineRunning
            // 
            this.cmbCircuitStyleGeneratorEngineRunning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleGeneratorEngineRunning.FormattingEnabled = true;
            this.cmbCircuitStyleGeneratorEngineRunning.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleGeneratorEngineRunning.Location = new System.Drawing.Point(380, 594);
            this.cmbCircuitStyleGeneratorEngineRunning.Name = "cmbCircuitStyleGeneratorEngineRunning";
            this.cmbCircuitStyleGeneratorEngineRunning.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleGeneratorEngineRunning.TabIndex = 50;
            this.cmbCircuitStyleGeneratorEngineRunning.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorEngineRunning_SelectedIndexChanged);
            // 
            // cmbCircuitStyleSwitchTransfer
            // 
            this.cmbCircuitStyleSwitchTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleSwitchTransfer.FormattingEnabled = true;
            this.cmbCircuitStyleSwitchTransfer.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleSwitchTransfer.Location = new System.Drawing.Point(380, 544);
            this.cmbCircuitStyleSwitchTransfer.Name = "cmbCircuitStyleSwitchTransfer";
            this.cmbCircuitStyleSwitchTransfer.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleSwitchTransfer.TabIndex = 46;
            this.cmbCircuitStyleSwitchTransfer.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSwitchTransfer_SelectedIndexChanged);
            // 
            // cmbCircuitStyleGeneratorTrouble
            // 
            this.cmbCircuitStyleGeneratorTrouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleGeneratorTrouble.FormattingEnabled = true;
            this.cmbCircuitStyleGeneratorTrouble.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleGeneratorTrouble.Location = new System.Drawing.Point(380, 496);
            this.cmbCircuitStyleGeneratorTrouble.Name = "cmbCircuitStyleGeneratorTrouble";
            this.cmbCircuitStyleGeneratorTrouble.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleGeneratorTrouble.TabIndex = 42;
            this.cmbCircuitStyleGeneratorTrouble.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorTrouble_SelectedIndexChanged);
            // 
            // cmbCircuitStyleGeneratorAutoPosition
            // 
            this.cmbCircuitStyleGeneratorAutoPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleGeneratorAutoPosition.FormattingEnabled = true;
            this.cmbCircuitStyleGeneratorAutoPosition.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleGeneratorAutoPosition.Location = new System.Drawing.Point(380, 446);
            this.cmbCircuitStyleGeneratorAutoPosition.Name = "cmbCircuitStyleGeneratorAutoPosition";
            this.cmbCircuitStyleGeneratorAutoPosition.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleGeneratorAutoPosition.TabIndex = 38;
            this.cmbCircuitStyleGeneratorAutoPosition.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorAutoPosition_SelectedIndexChanged);
            // 
            // cmbFirePumpRunning2
            // 
            this.cmbFirePumpRunning2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFirePumpRunning2.FormattingEnabled = true;
            this.cmbFirePumpRunning2.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbFirePumpRunning2.Location = new System.Drawing.Point(380, 398);
            this.cmbFirePumpRunning2.Name = "cmbFirePumpRunning2";
            this.cmbFirePumpRunning2.Size = new System.Drawing.Size(183, 21);
            this.cmbFirePumpRunning2.TabIndex = 34;
            this.cmbFirePumpRunning2.SelectedIndexChanged += new System.EventHandler(this.cmbFirePumpRunning2_SelectedIndexChanged);
            // 
            // cmbCircuitStyleFirePumpControllerTrouble
            // 
            this.cmbCircuitStyleFirePumpControllerTrouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleFirePumpControllerTrouble.FormattingEnabled = true;
            this.cmbCircuitStyleFirePumpControllerTrouble.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleFirePumpControllerTrouble.Location = new System.Drawing.Point(380, 349);
            this.cmbCircuitStyleFirePumpControllerTrouble.Name = "cmbCircuitStyleFirePumpControllerTrouble";
            this.cmbCircuitStyleFirePumpControllerTrouble.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleFirePumpControllerTrouble.TabIndex = 30;
            this.cmbCircuitStyleFirePumpControllerTrouble.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpControllerTrouble_SelectedIndexChanged);
            // 
            // cmbCircuitStyleFirePumpAutoPosition
            // 
            this.cmbCircuitStyleFirePumpAutoPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleFirePumpAutoPosition.FormattingEnabled = true;
            this.cmbCircuitStyleFirePumpAutoPosition.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleFirePumpAutoPosition.Location = new System.Drawing.Point(380, 301);
            this.cmbCircuitStyleFirePumpAutoPosition.Name = "cmbCircuitStyleFirePumpAutoPosition";
            this.cmbCircuitStyleFirePumpAutoPosition.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleFirePumpAutoPosition.TabIndex = 26;
            this.cmbCircuitStyleFirePumpAutoPosition.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpAutoPosition_SelectedIndexChanged);
            // 
            // cmbCircuitStyleFirePumpRunning
            // 
            this.cmbCircuitStyleFirePumpRunning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleFirePumpRunning.FormattingEnabled = true;
            this.cmbCircuitStyleFirePumpRunning.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleFirePumpRunning.Location = new System.Drawing.Point(380, 252);
            this.cmbCircuitStyleFirePumpRunning.Name = "cmbCircuitStyleFirePumpRunning";
            this.cmbCircuitStyleFirePumpRunning.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleFirePumpRunning.TabIndex = 22;
            this.cmbCircuitStyleFirePumpRunning.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpRunning_SelectedIndexChanged);
            // 
            // cmbCircuitStyleFirePumpPower
            // 
            this.cmbCircuitStyleFirePumpPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleFirePumpPower.FormattingEnabled = true;
            this.cmbCircuitStyleFirePumpPower.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleFirePumpPower.Location = new System.Drawing.Point(380, 203);
            this.cmbCircuitStyleFirePumpPower.Name = "cmbCircuitStyleFirePumpPower";
            this.cmbCircuitStyleFirePumpPower.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleFirePumpPower.TabIndex = 18;
            this.cmbCircuitStyleFirePumpPower.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpPower_SelectedIndexChanged);
            // 
            // cmbCircuitStyleSiteWaterLevel
            // 
            this.cmbCircuitStyleSiteWaterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleSiteWaterLevel.FormattingEnabled = true;
            this.cmbCircuitStyleSiteWaterLevel.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleSiteWaterLevel.Location = new System.Drawing.Point(380, 154);
            this.cmbCircuitStyleSiteWaterLevel.Name = "cmbCircuitStyleSiteWaterLevel";
            this.cmbCircuitStyleSiteWaterLevel.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleSiteWaterLevel.TabIndex = 14;
            this.cmbCircuitStyleSiteWaterLevel.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSiteWaterLevel_SelectedIndexChanged);
            // 
            // cmbCircuitStyleSiteWaterTemp
            // 
            this.cmbCircuitStyleSiteWaterTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleSiteWaterTemp.FormattingEnabled = true;
            this.cmbCircuitStyleSiteWaterTemp.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleSiteWaterTemp.Location = new System.Drawing.Point(380, 105);
            this.cmbCircuitStyleSiteWaterTemp.Name = "cmbCircuitStyleSiteWaterTemp";
            this.cmbCircuitStyleSiteWaterTemp.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleSiteWaterTemp.TabIndex = 10;
            this.cmbCircuitStyleSiteWaterTemp.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSiteWaterTemp_SelectedIndexChanged);
            // 
            // cmbCircuitStyleBuildingTemp
            // 
            this.cmbCircuitStyleBuildingTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleBuildingTemp.FormattingEnabled = true;
            this.cmbCircuitStyleBuildingTemp.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleBuildingTemp.Location = new System.Drawing.Point(380, 58);
            this.cmbCircuitStyleBuildingTemp.Name = "cmbCircuitStyleBuildingTemp";
            this.cmbCircuitStyleBuildingTemp.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleBuildingTemp.TabIndex = 6;
            this.cmbCircuitStyleBuildingTemp.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleBuildingTemp_SelectedIndexChanged);
            // 
            // txtQuantityOtherDevicesTested
            // 
            this.txtQuantityOtherDevicesTested.Location = new System.Drawing.Point(622, 650);
            this.txtQuantityOtherDevicesTested.MaxLength = 3;
            this.txtQuantityOtherDevicesTested.Name = "txtQuantityOtherDevicesTested";
            this.txtQuantityOtherDevicesTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityOtherDevicesTested.TabIndex = 55;
            this.txtQuantityOtherDevicesTested.Leave += new System.EventHandler(this.txtQuantityOtherDevicesTested_Leave);
            this.txtQuantityOtherDevicesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesTested_KeyPress);
            // 
            // txtQuantityOtherDevicesInstalled
            // 
            this.txtQuantityOtherDevicesInstalled.Location = new System.Drawing.Point(146, 650);
            this.txtQuantityOtherDevicesInstalled.MaxLength = 3;
            this.txtQuantityOtherDevicesInstalled.Name = "txtQuantityOtherDevicesInstalled";
            this.txtQuantityOtherDevicesInstalled.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityOtherDevicesInstalled.TabIndex = 53;
            this.txtQuantityOtherDevicesInstalled.Leave += new System.EventHandler(this.txtQuantityOtherDevicesInstalled_Leave);
            this.txtQuantityOtherDevicesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesInstalled_KeyPress);
            // 
            // lblGeneratorEngineRunning
            // 
            this.lblGeneratorEngineRunning.AutoSize = true;
            this.lblGeneratorEngineRunning.Location = new System.Drawing.Point(10, 593);
            this.lblGeneratorEngineRunning.Name = "lblGeneratorEngineRunning";
            this.lblGeneratorEngineRunning.Size = new System.Drawing.Size(93, 26);
            this.lblGeneratorEngineRunning.TabIndex = 48;
            this.lblGeneratorEngineRunning.Text = "Generator Engine \r\nRunning";
            // 
            // lblOtherDevice
            // 
            this.lblOtherDevice.AutoSize = true;
            this.lblOtherDevice.Location = new System.Drawing.Point(10, 634);
            this.lblOtherDevice.Name = "lblOtherDevice";
            this.lblOtherDevice.Size = new System.Drawing.Size(83, 13);
            this.lblOtherDevice.TabIndex = 52;
            this.lblOtherDevice.Text = "Other (Specify) :";
            // 
            // uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxSupervisorySignalInitatingDevice);
            this.Controls.Add(this.btnPrevSupervisorySignalInitiatingDevices);
            this.Controls.Add(this.btnNextSupervisorySignalInitiatingDevices);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits";
            this.Size = new System.Drawing.Size(834, 777);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxSupervisorySignalInitatingDevice.ResumeLayout(false);
            this.gbxSupervisorySignalInitatingDevice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
