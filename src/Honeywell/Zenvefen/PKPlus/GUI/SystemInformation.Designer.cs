namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;
    using ApplicationNFPA;

    partial class SystemInformation
    {
        /// <summary>
        /// Creates the screen, laid out plainly: the menu, the customer line, the three trees
        /// (configuration, record of completion, inspection and testing) with the context help
        /// below them, the pages stacked in panel1 and the buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uctrlCentralStation1 = new uctrlCentralStation();
            this.uctrlPrimaryCentralStation1 = new uctrlPrimaryCentralStation();
            this.uctrlSecondaryCentralStation1 = new uctrlSecondaryCentralStation();
            this.uctrlRelaysZones1 = new uctrlRelaysZones();
            this.uctrlNAC11 = new uctrlNAC1();
            this.uctrlNAC21 = new uctrlNAC2();
            this.uctrlNAC31 = new uctrlNAC3();
            this.uctrlNAC41 = new uctrlNAC4();
            this.uctrlSystemSettings1 = new uctrlSystemSettings();
            this.uctrlOptionalModules1 = new uctrlOptionalModules();
            this.uctrl4_0 = new uctrlAnnBusCap();
            this.uctrlprimaryANNBUSCap1 = new uctrlprimaryANNBUSCap();
            this.uctrlSecondaryANNBusCap1 = new uctrlSecondaryANNBusCap();
            this.uctrlDetectors1 = new uctrlDetectors();
            this.uctrlModules1 = new uctrlModules();
            this.uctrlVerifySetUp1 = new uctrlVerifySetUp();
            this.uctrlSimulationTabular1 = new uctrlSimulationTabular();
            this.uctrlSimulationGraphical1 = new uctrlSimulationGraphical();
            this.uctrlWalkTest1 = new uctrlWalkTest();
            this.uctrlHistory1 = new uctrlHistory();
            this.uctrlTroubleshootData1 = new uctrlTroubleshootData();
            this.uctrMS9050CentralStation1 = new uctrMS9050CentralStation();
            this.uctrlSystemSettingsMS90501 = new uctrlSystemSettingsMS9050();
            this.uctrlTroubleShoot90502 = new uctrlTroubleShoot9050();
            this.uctrlAnnBusCap1 = new uctrlAnnBusCap();
            this.uctrlDetectors92001 = new uctrlDetectors9200();
            this.uctrlModules92001 = new uctrlModules9200();
            this.uctrlSimulationGraphical92001 = new uctrlSimulationGraphical9200();
            this.uctrlLiteConnect1 = new uctrlLiteConnect();
            this.uctrlNFPAProtectedSiteInfn1 = new uctrlNFPAProtectedSiteInfn();
            this.uctrlNFPAFireAlarmSystemInfn1 = new uctrlNFPAFireAlarmSystemInfn();
            this.uctrlNFPATypeOfFireAlarmSystemService1 = new uctrlNFPATypeOfFireAlarmSystemService();
            this.uctrlNFPASystemSoftware1 = new uctrlNFPASystemSoftware();
            this.uctrlNFPASLCAutomaticInitiatingDevices1 = new uctrlNFPASLCAutomaticInitiatingDevices();
            this.uctrlNFPASupervisorySignalInitiating1 = new uctrlNFPASupervisorySignalInitiating();
            this.uctrlNFPAAnnunciators1 = new uctrlNFPAAnnunciators();
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1 = new uctrlNFPAAlarmNotificationDevicesandCircuits();
            this.uctrlNFPASystemPowerSupply1 = new uctrlNFPASystemPowerSupply();
            this.uctrlNFPARecordOfSystemInstllnOprn1 = new uctrlNFPARecordOfSystemInstllnOprn();
            this.uctrlNFPACertificationApprovals1 = new uctrlNFPACertificationApprovals();
            this.uctrlNFPAITGeneralDetails1 = new uctrlNFPAITGeneralDetails();
            this.uctrlNFPAITTypeTransmission1 = new uctrlNFPAITTypeTransmission();
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1 = new uctrlNFPAITAlarmInitiatingDeviceCircuitInfn();
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1 = new uctrlNFPAITAlarmNotificationApplianceCircuitInfn();
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1 = new uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();
            this.uctrlNFPAITSystemPowerSupplies1 = new uctrlNFPAITSystemPowerSupplies();
            this.uctrlNFPAITNotificationPriorToAnyTesting1 = new uctrlNFPAITNotificationPriorToAnyTesting();
            this.uctrlNFPAITSystemTestsInspection1 = new uctrlNFPAITSystemTestsInspection();
            this.uctrlNFPAITSecondaryPower1 = new uctrlNFPAITSecondaryPower();
            this.uctrlNFPAITCombinationSystems1 = new uctrlNFPAITCombinationSystems();
            this.uctrlNFPAITEmergencyCommnSystem1 = new uctrlNFPAITEmergencyCommnSystem();
            this.uctrlNFPAITSupervisingStstionMonitoring1 = new uctrlNFPAITSupervisingStstionMonitoring();
            this.uctrlNFPAITNotificationsApprovals1 = new uctrlNFPAITNotificationsApprovals();
            this.uctrlNFAPITUploadInformation1 = new uctrlNFAPITUploadInformation();
            this.menuStrip3 = new MenuStrip();
            this.menuStrip2 = new MenuStrip();
            this.fileToolStripMenuItem1 = new ToolStripMenuItem("&File");
            this.firePanelConfigurationToolStripMenuItem = new ToolStripMenuItem("Fire Panel Configuration");
            this.nFPAReportRequisiteToolStripMenuItem = new ToolStripMenuItem("NFPA Report Requisite");
            this.recordOfCompletionToolStripMenuItem = new ToolStripMenuItem("Record of Completion");
            this.inspectionAndTestingToolStripMenuItem = new ToolStripMenuItem("Inspection and Testing");
            this.exitToolStripMenuItem1 = new ToolStripMenuItem("E&xit");
            this.pnlCustomerInfo = new Panel();
            this.lblCustomerName = new Label();
            this.lbPhone = new Label();
            this.lblConfigType = new Label();
            this.treeView1 = new TreeView();
            this.treeViewRecordofCompletion = new TreeView();
            this.treeViewInspectionAndTesting = new TreeView();
            this.button3 = new Button();
            txtContextHelp = new TextBox();
            this.panel1 = new Panel();
            this.btnPrev = new Button();
            this.btnNext = new Button();
            this.btnSaveasTemplate = new Button();
            this.btnSaveToDatabase = new Button();
            this.ReturntoMainScreen = new Button();
            Panel pnlTrees = new Panel();
            Panel pnlButtons = new Panel();
            this.SuspendLayout();
            // 
            // menuStrip3
            // 
            this.nFPAReportRequisiteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.recordOfCompletionToolStripMenuItem, this.inspectionAndTestingToolStripMenuItem });
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.firePanelConfigurationToolStripMenuItem, this.nFPAReportRequisiteToolStripMenuItem, this.exitToolStripMenuItem1 });
            this.menuStrip3.Items.Add(this.fileToolStripMenuItem1);
            this.firePanelConfigurationToolStripMenuItem.Click += new System.EventHandler(this.firePanelConfigurationToolStripMenuItem_Click);
            this.recordOfCompletionToolStripMenuItem.Click += new System.EventHandler(this.recordOfCompletionToolStripMenuItem_Click);
            this.inspectionAndTestingToolStripMenuItem.Click += new System.EventHandler(this.inspectionAndTestingToolStripMenuItem_Click);
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // pnlCustomerInfo: customer, phone and configuration
            // 
            this.pnlCustomerInfo.Dock = DockStyle.Top;
            this.pnlCustomerInfo.Height = 26;
            this.lblCustomerName.SetBounds(8, 6, 330, 16);
            this.lbPhone.SetBounds(345, 6, 250, 16);
            this.lblConfigType.SetBounds(600, 6, 330, 16);
            this.pnlCustomerInfo.Controls.AddRange(new Control[] { this.lblCustomerName, this.lbPhone, this.lblConfigType });
            // 
            // the trees and the context help
            // 
            pnlTrees.Dock = DockStyle.Left;
            pnlTrees.Width = 230;
            this.button3.Text = "Context Help";
            this.button3.Dock = DockStyle.Bottom;
            this.button3.TabStop = false;
            txtContextHelp.Multiline = true;
            txtContextHelp.ReadOnly = true;
            txtContextHelp.Dock = DockStyle.Bottom;
            txtContextHelp.Height = 110;
            this.treeView1.Nodes.AddRange(new TreeNode[] {
                Node("System Info", "System Info", Node("Node1", "Communicator Settings", Node("Node2", "Central Station"), Node("Node3", "Primary Central Station"), Node("Node1", "Secondary Central Station")), Node("Node16", "Input/Output", Node("Node19", "Relays/Zones"), Node("Node20", "NAC 1"), Node("Node21", "NAC 2"), Node("Node22", "NAC 3"), Node("Node23", "NAC 4")), Node("Node18", "General System Settings"), Node("NodeLiteConnect", "Lite Connect"), Node("Node27", "Optional Modules"), Node("ANN BUS Settings", "ANN Bus Settings", Node("Global Options", "Global Options"), Node("Primary ANN BUS", "Primary ANN Bus"), Node("Secondary ANN BUS", "Secondary ANN Bus"))),
                Node("Node0", "Device Configuration", Node("Node1", "Detectors"), Node("Node2", "Modules")),
                Node("Node1", "Verify Setup"),
                Node("Node3", "Simulation", Node("Node0", "Tabular View"), Node("Node1", "Graphical View")),
                Node("NodeUploadInformation", "Upload Information", Node("NodeWalktest", "Walktest"), Node("NodeHistory", "History"), Node("NodeTroubleShootdata", "System Status Data")) });
            this.treeViewRecordofCompletion.Nodes.Add(Node("Record of Completion", "Record of Completion",
                Page("Node0", "Protected Site Information", this.uctrlNFPAProtectedSiteInfn1),
                Page("Node1", "Fire Alarm System Information", this.uctrlNFPAFireAlarmSystemInfn1),
                Page("Node2", "Type Of Fire Alarm System", this.uctrlNFPATypeOfFireAlarmSystemService1),
                Page("Node3", "System Software", this.uctrlNFPASystemSoftware1),
                Node("Node15", "Initiating Devices", Page("Node4", "Manual and Automatic Initiating Devices", this.uctrlNFPASLCAutomaticInitiatingDevices1), Page("Node5", "Supervisory Signal-Initiating Devices", this.uctrlNFPASupervisorySignalInitiating1)),
                Page("Node6", "Annunciators", this.uctrlNFPAAnnunciators1),
                Page("Node7", "Alarm Notification Devices and Circuits", this.uctrlNFPAAlarmNotificationDevicesandCircuits1),
                Page("Node9", "System Power Supply", this.uctrlNFPASystemPowerSupply1),
                Page("Node12", "Record Of System Installation and Operation", this.uctrlNFPARecordOfSystemInstllnOprn1),
                Page("Node14", "Certifications and Approvals", this.uctrlNFPACertificationApprovals1)));
            this.treeViewInspectionAndTesting.Nodes.Add(Node("Inspection and Testing", "Inspection and Testing",
                Page("Node13", "General Information", this.uctrlNFPAITGeneralDetails1),
                Page("Node0", "Type Transmission", this.uctrlNFPAITTypeTransmission1),
                Node("Node14", "Devices and Circuits", Page("Node1", "Alarm-Initiating Devices", this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1), Page("Node2", "Alarm Notification Appliances", this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1), Page("Node3", "Supervisory Signal-Initiating Devices", this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1)),
                Page("Node4", "System Power Supplies", this.uctrlNFPAITSystemPowerSupplies1),
                Page("Node11", "Notifications Prior to Testing", this.uctrlNFPAITNotificationPriorToAnyTesting1),
                Page("Node12", "System Tests and Inspections", this.uctrlNFPAITSystemTestsInspection1),
                Page("Node3", "Secondary Power", this.uctrlNFPAITSecondaryPower1),
                Page("Node15", "Combination Systems", this.uctrlNFPAITCombinationSystems1),
                Page("Node16", "Emergency Communications Equipment", this.uctrlNFPAITEmergencyCommnSystem1),
                Page("Node1", "Supervising Station Monitoring", this.uctrlNFPAITSupervisingStstionMonitoring1),
                Page("Node18", "Notifications and Approvals", this.uctrlNFPAITNotificationsApprovals1),
                Node("Node19", "Upload Information", Page("Node0", "Upload NFPA Information", this.uctrlNFAPITUploadInformation1))));
            foreach (TreeView tree in new TreeView[] { this.treeView1, this.treeViewRecordofCompletion, this.treeViewInspectionAndTesting })
            {
                tree.Dock = DockStyle.Fill;
                tree.HideSelection = false;
                pnlTrees.Controls.Add(tree);
            }
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeViewRecordofCompletion.AfterSelect += new TreeViewEventHandler(this.treeViewNFPA_AfterSelect);
            this.treeViewInspectionAndTesting.AfterSelect += new TreeViewEventHandler(this.treeViewNFPA_AfterSelect);
            pnlTrees.Controls.Add(this.button3);
            pnlTrees.Controls.Add(txtContextHelp);
            this.treeView1.BringToFront();
            // 
            // panel1: the pages, one in front at a time
            // 
            this.panel1.Dock = DockStyle.Fill;
            this.uctrlCentralStation1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlCentralStation1);
            this.uctrlPrimaryCentralStation1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlPrimaryCentralStation1);
            this.uctrlSecondaryCentralStation1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSecondaryCentralStation1);
            this.uctrlRelaysZones1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlRelaysZones1);
            this.uctrlNAC11.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNAC11);
            this.uctrlNAC21.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNAC21);
            this.uctrlNAC31.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNAC31);
            this.uctrlNAC41.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNAC41);
            this.uctrlSystemSettings1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSystemSettings1);
            this.uctrlOptionalModules1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlOptionalModules1);
            this.uctrl4_0.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrl4_0);
            this.uctrlprimaryANNBUSCap1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlprimaryANNBUSCap1);
            this.uctrlSecondaryANNBusCap1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSecondaryANNBusCap1);
            this.uctrlDetectors1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlDetectors1);
            this.uctrlModules1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlModules1);
            this.uctrlVerifySetUp1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlVerifySetUp1);
            this.uctrlSimulationTabular1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSimulationTabular1);
            this.uctrlSimulationGraphical1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSimulationGraphical1);
            this.uctrlWalkTest1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlWalkTest1);
            this.uctrlHistory1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlHistory1);
            this.uctrlTroubleshootData1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlTroubleshootData1);
            this.uctrMS9050CentralStation1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrMS9050CentralStation1);
            this.uctrlSystemSettingsMS90501.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSystemSettingsMS90501);
            this.uctrlTroubleShoot90502.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlTroubleShoot90502);
            this.uctrlAnnBusCap1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlAnnBusCap1);
            this.uctrlDetectors92001.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlDetectors92001);
            this.uctrlModules92001.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlModules92001);
            this.uctrlSimulationGraphical92001.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlSimulationGraphical92001);
            this.uctrlLiteConnect1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlLiteConnect1);
            this.uctrlNFPAProtectedSiteInfn1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAProtectedSiteInfn1);
            this.uctrlNFPAFireAlarmSystemInfn1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAFireAlarmSystemInfn1);
            this.uctrlNFPATypeOfFireAlarmSystemService1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPATypeOfFireAlarmSystemService1);
            this.uctrlNFPASystemSoftware1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPASystemSoftware1);
            this.uctrlNFPASLCAutomaticInitiatingDevices1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPASLCAutomaticInitiatingDevices1);
            this.uctrlNFPASupervisorySignalInitiating1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPASupervisorySignalInitiating1);
            this.uctrlNFPAAnnunciators1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAAnnunciators1);
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAAlarmNotificationDevicesandCircuits1);
            this.uctrlNFPASystemPowerSupply1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPASystemPowerSupply1);
            this.uctrlNFPARecordOfSystemInstllnOprn1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPARecordOfSystemInstllnOprn1);
            this.uctrlNFPACertificationApprovals1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPACertificationApprovals1);
            this.uctrlNFPAITGeneralDetails1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITGeneralDetails1);
            this.uctrlNFPAITTypeTransmission1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITTypeTransmission1);
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1);
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1);
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1);
            this.uctrlNFPAITSystemPowerSupplies1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITSystemPowerSupplies1);
            this.uctrlNFPAITNotificationPriorToAnyTesting1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITNotificationPriorToAnyTesting1);
            this.uctrlNFPAITSystemTestsInspection1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITSystemTestsInspection1);
            this.uctrlNFPAITSecondaryPower1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITSecondaryPower1);
            this.uctrlNFPAITCombinationSystems1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITCombinationSystems1);
            this.uctrlNFPAITEmergencyCommnSystem1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITEmergencyCommnSystem1);
            this.uctrlNFPAITSupervisingStstionMonitoring1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITSupervisingStstionMonitoring1);
            this.uctrlNFPAITNotificationsApprovals1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFPAITNotificationsApprovals1);
            this.uctrlNFAPITUploadInformation1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.uctrlNFAPITUploadInformation1);
            this.uctrlCentralStation1.Load += new System.EventHandler(this.uctrlCentralStation1_Load);
            this.uctrlModules1.Load += new System.EventHandler(this.uctrlModules1_Load);
            this.uctrlCentralStation1.BringToFront();
            // 
            // the buttons
            // 
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 40;
            this.btnPrev.Text = "< Previous";
            this.btnNext.Text = "Next >";
            this.btnSaveasTemplate.Text = "Save As Template";
            this.btnSaveToDatabase.Text = "Save To Database";
            this.ReturntoMainScreen.Text = "Return to Main Screen";
            int x = 240;
            foreach (Button btn in new Button[] { this.btnPrev, this.btnNext, this.btnSaveasTemplate, this.btnSaveToDatabase, this.ReturntoMainScreen })
            {
                btn.SetBounds(x, 8, 140, 25);
                x += 150;
                pnlButtons.Controls.Add(btn);
            }
            this.btnPrev.Click += new System.EventHandler(this.button6_Click);
            this.btnNext.Click += new System.EventHandler(this.button5_Click);
            this.btnSaveasTemplate.Click += new System.EventHandler(this.btnSaveasTemplate_Click);
            this.btnSaveToDatabase.Click += new System.EventHandler(this.btnSaveToDatabase_Click);
            this.btnSaveToDatabase.HelpRequested += new HelpEventHandler(this.btnSaveToDatabase_HelpRequested);
            this.ReturntoMainScreen.Click += new System.EventHandler(this.ReturntoMainScreen_Click);
            // 
            // SystemInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(pnlTrees);
            this.Controls.Add(pnlButtons);
            this.Controls.Add(this.pnlCustomerInfo);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.menuStrip3);
            this.MainMenuStrip = this.menuStrip3;
            this.Name = "SystemInformation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "System Information";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SystemInformation_Load);
            this.FormClosing += new FormClosingEventHandler(this.SystemInformation_FormClosing);
            this.DoubleClick += new System.EventHandler(this.SystemInformation_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>A tree node with its key, text and children.</summary>
        private static TreeNode Node(string strName, string strText, params TreeNode[] arrChildren)
        {
            TreeNode node = new TreeNode(strText, arrChildren);
            node.Name = strName;
            return node;
        }

        /// <summary>A node of the NFPA trees that brings its page to the front.</summary>
        private static TreeNode Page(string strName, string strText, Control page, params TreeNode[] arrChildren)
        {
            TreeNode node = Node(strName, strText, arrChildren);
            node.Tag = page;
            return node;
        }
    }
}
