namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    partial class frmCompareResults
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label lblSelectedConfiguration;
        private Label lblSelectedConfiguration2;
        private TabControl tabCompare;
        private TabPage tabSystemConfig;
        private TabPage tabZones;
        private TabPage tabDetectors;
        private TabPage tabModules;
        private TabPage tabEventCodes;
        private DataGridView gridSystemConfig;
        private DataGridView dataGridZones;
        private DataGridView dataGridDetectors;
        private DataGridView dataGridModules;
        private DataGridView dataGridEventCodes;
        private Button btn_Difference;
        private Button btn_showAll_CompareFile;
        private Button btnCollapseAll;
        private Button btnExpandAll;
        private Button btnPrintDiff;
        private Button btn_OtherFiles;
        private Button btn_Close_On_CompareFiles1;

        /// <summary>
        /// Creates the screen, laid out plainly: the two configuration captions, the tabs in the
        /// order the code counts them (0 system settings, 1 zones, 2 detectors, 3 modules, 4 event
        /// codes), each holding one read-only grid, and the buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSelectedConfiguration = new Label();
            this.lblSelectedConfiguration2 = new Label();
            this.tabCompare = new TabControl();
            this.tabSystemConfig = new TabPage("System Settings");
            this.tabZones = new TabPage("Zones");
            this.tabDetectors = new TabPage("Detectors");
            this.tabModules = new TabPage("Modules");
            this.tabEventCodes = new TabPage("Event Codes");
            this.gridSystemConfig = new DataGridView();
            this.dataGridZones = new DataGridView();
            this.dataGridDetectors = new DataGridView();
            this.dataGridModules = new DataGridView();
            this.dataGridEventCodes = new DataGridView();
            this.btn_Difference = new Button();
            this.btn_showAll_CompareFile = new Button();
            this.btnCollapseAll = new Button();
            this.btnExpandAll = new Button();
            this.btnPrintDiff = new Button();
            this.btn_OtherFiles = new Button();
            this.btn_Close_On_CompareFiles1 = new Button();
            this.SuspendLayout();

            this.lblSelectedConfiguration.Text = "Selected Configuration";
            this.lblSelectedConfiguration.SetBounds(300, 10, 200, 20);
            this.lblSelectedConfiguration2.Text = "Selected Configuration";
            this.lblSelectedConfiguration2.SetBounds(560, 10, 200, 20);

            this.gridSystemConfig.Columns.Add("SystemFeature", "Feature");
            this.gridSystemConfig.Columns.Add("SystemFile1", "File1");
            this.gridSystemConfig.Columns.Add("SystemFile2", "File2");
            this.gridSystemConfig.Columns[0].Width = 260;
            this.gridSystemConfig.Columns[1].Width = 260;
            this.gridSystemConfig.Columns[2].Width = 260;
            this.gridSystemConfig.CellContentClick += new DataGridViewCellEventHandler(this.gridSystemConfig_CellContentClick_2);

            this.dataGridZones.Columns.Add("ZoneFile", "File");
            this.dataGridZones.Columns.Add("ZoneNumber", "Zone");
            this.dataGridZones.Columns.Add("ZoneType", "Zone Type");
            this.dataGridZones.Columns.Add("ZoneEnabled", "Enabled");
            this.dataGridZones.Columns.Add("ZoneMessage", "Message");

            this.dataGridDetectors.Columns.Add("DetectorFile", "File");
            this.dataGridDetectors.Columns.Add("DetectorLoop", "Loop");
            this.dataGridDetectors.Columns.Add("DetectorAddress", "Address");
            this.dataGridDetectors.Columns.Add("DetectorType", "Type");
            this.dataGridDetectors.Columns.Add("DetectorStatus", "Status");
            this.dataGridDetectors.Columns.Add("AlarmVerification", "Alarm Verification");
            this.dataGridDetectors.Columns.Add("DetectorWalktest", "Walktest");
            this.dataGridDetectors.Columns.Add("DetectorPreSignal", "Pre-Signal");
            this.dataGridDetectors.Columns.Add("DetectorPAS", "PAS");
            this.dataGridDetectors.Columns.Add("DetectorLabel", "Label");
            this.dataGridDetectors.Columns.Add("DetectorZone1", "Zone 1");
            this.dataGridDetectors.Columns.Add("DetectorZone2", "Zone 2");
            this.dataGridDetectors.Columns.Add("DetectorZone3", "Zone 3");
            this.dataGridDetectors.Columns.Add("DetectorZone4", "Zone 4");
            this.dataGridDetectors.Columns.Add("DetectorZone5", "Zone 5");

            this.dataGridModules.Columns.Add("ModuleFile", "File");
            this.dataGridModules.Columns.Add("ModuleLoop", "Loop");
            this.dataGridModules.Columns.Add("ModuleAddress", "Address");
            this.dataGridModules.Columns.Add("ModuleType", "Type");
            this.dataGridModules.Columns.Add("ModuleStatus", "Status");
            this.dataGridModules.Columns.Add("ModuleSilenceable", "Silenceable");
            this.dataGridModules.Columns.Add("ModuleWalktest", "Walktest");
            this.dataGridModules.Columns.Add("ModulePreSignal", "Pre-Signal");
            this.dataGridModules.Columns.Add("ModulePAS", "PAS");
            this.dataGridModules.Columns.Add("MNSOverride", "MNS Override");
            this.dataGridModules.Columns.Add("ModuleLabel", "Label");
            this.dataGridModules.Columns.Add("ModuleZone1", "Zone 1");
            this.dataGridModules.Columns.Add("ModuleZone2", "Zone 2");
            this.dataGridModules.Columns.Add("ModuleZone3", "Zone 3");
            this.dataGridModules.Columns.Add("ModuleZone4", "Zone 4");
            this.dataGridModules.Columns.Add("ModuleZone5", "Zone 5");

            this.dataGridEventCodes.Columns.Add("EventFile", "File");
            this.dataGridEventCodes.Columns.Add("EventDescription", "Event");
            this.dataGridEventCodes.Columns.Add("EventActive", "Active");
            this.dataGridEventCodes.Columns.Add("EventRestoral", "Restoral");
            this.dataGridEventCodes.Columns[0].Width = 200;
            this.dataGridEventCodes.Columns[1].Width = 260;
            this.dataGridEventCodes.CellContentClick += new DataGridViewCellEventHandler(this.dataGridEventCodes_CellContentClick_1);

            TabPage[] pages = { this.tabSystemConfig, this.tabZones, this.tabDetectors, this.tabModules, this.tabEventCodes };
            DataGridView[] grids = { this.gridSystemConfig, this.dataGridZones, this.dataGridDetectors, this.dataGridModules, this.dataGridEventCodes };
            for (int i = 0; i < grids.Length; i++)
            {
                grids[i].Dock = DockStyle.Fill;
                grids[i].ReadOnly = true;
                grids[i].AllowUserToAddRows = false;
                grids[i].AllowUserToDeleteRows = false;
                grids[i].RowHeadersVisible = false;
                grids[i].BackgroundColor = System.Drawing.SystemColors.Window;
                pages[i].Controls.Add(grids[i]);
                this.tabCompare.TabPages.Add(pages[i]);
            }
            this.tabCompare.SetBounds(10, 35, 970, 560);
            this.tabCompare.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabCompare.SelectedIndexChanged += new System.EventHandler(this.tabCompare_SelectedIndexChanged);

            this.btn_Difference.Text = "Show Difference";
            this.btn_Difference.Click += new System.EventHandler(this.btn_Difference_Click);
            this.btn_showAll_CompareFile.Text = "Show All";
            this.btn_showAll_CompareFile.Click += new System.EventHandler(this.btn_showAll_CompareFile_Click);
            this.btnCollapseAll.Text = "Collapse All";
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            this.btnPrintDiff.Text = "Print Difference";
            this.btnPrintDiff.Click += new System.EventHandler(this.btnPrintDiff_Click);
            this.btn_OtherFiles.Text = "Other Files";
            this.btn_OtherFiles.Click += new System.EventHandler(this.btn_OtherFiles_Click);
            this.btn_Close_On_CompareFiles1.Text = "Close";
            this.btn_Close_On_CompareFiles1.Click += new System.EventHandler(this.btn_Close_On_CompareFiles1_Click);
            Button[] buttons = { this.btn_Difference, this.btn_showAll_CompareFile, this.btnCollapseAll, this.btnExpandAll,
                this.btnPrintDiff, this.btn_OtherFiles, this.btn_Close_On_CompareFiles1 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(10 + i * 125, 605, 115, 25);
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            }

            this.ClientSize = new System.Drawing.Size(990, 640);
            this.Controls.Add(this.lblSelectedConfiguration);
            this.Controls.Add(this.lblSelectedConfiguration2);
            this.Controls.Add(this.tabCompare);
            this.Controls.AddRange(buttons);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Compare Results";
            this.Load += new System.EventHandler(this.frmCompareResults_Load);
            this.ResumeLayout(false);
        }
    }
}
