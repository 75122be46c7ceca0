namespace ApplicationNFPA{
    partial class uctrlNFPAITNotificationsApprovals {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.gbxNotificationThatTestingComplete = new System.Windows.Forms.GroupBox();
            this.blWhoMade = new System.Windows.Forms.Label();
            this.txtOtherNotificationPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeOther = new System.Windows.Forms.DateTimePicker();
            this.txtBuildOccupantsPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeBuildingOccupants = new System.Windows.Forms.DateTimePicker();
            this.txtMonitoringAgencyPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeMonitoringAgency = new System.Windows.Forms.DateTimePicker();
            this.txtBuildMgmtPersonnel = new System.Windows.Forms.TextBox();
            this.dtTimeBuildingMgmt = new System.Windows.Forms.DateTimePicker();
            this.gbxNotificationMadeMonitoringAgency = new System.Windows.Forms.GroupBox();
            this.radNoMonitoringAgency = new System.Windows.Forms.RadioButton();
            this.radYesMonitoringAgency = new System.Windows.Forms.RadioButton();
            this.gbxNotificationBuildingOccupants = new System.Windows.Forms.GroupBox();
            this.radNoBuildingOccupants = new System.Windows.Forms.RadioButton();
            this.radYesBuildingOccupants = new System.Windows.Forms.RadioButton();
            this.gbxNotificationOther = new System.Windows.Forms.GroupBox();
            this.radNoNotificationOther = new System.Windows.Forms.RadioButton();
            this.radYesNotificationOther = new System.Windows.Forms.RadioButton();
            this.gbxNotificationMadeBuildingMgmt = new System.Windows.Forms.GroupBox();
            this.radNoNotificationMadeBuildingMgmt = new System.Windows.Forms.RadioButton();
            this.radYesNotificationMadeBuildingMgmt = new System.Windows.Forms.RadioButton();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblBuildingOccupants = new System.Windows.Forms.Label();
            this.lblMonitoringAgency = new System.Windows.Forms.Label();
            this.lblBuildingManagement = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lblNotificationMade = new System.Windows.Forms.Label();
            this.gbxNotFunctioningCorrectly = new System.Windows.Forms.GroupBox();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.dtTime = new System.Windows.Forms.DateTimePicker();
            this.lblNotFunctioningCorrectlySystens = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtSystemRestoredToNormalOperation = new System.Windows.Forms.TextBox();
            this.lblSystemRestoredToNormalOperation = new System.Windows.Forms.Label();
            this.txtNotFunctioningCorrectlySystens = new System.Windows.Forms.TextBox();
            this.gbxCertApprovalsSysInstllnContractor = new System.Windows.Forms.GroupBox();
            this.txtSignatureOwner = new System.Windows.Forms.TextBox();
            this.lblSignatureOwner = new System.Windows.Forms.Label();
            this.dtDateApprovalsOwner = new System.Windows.Forms.DateTimePicker();
            this.dtTimeOwnerApproval = new System.Windows.Forms.DateTimePicker();
            this.lblTimeOwnerApproval = new System.Windows.Forms.Label();
            this.lblDateApprovalsOwner = new System.Windows.Forms.Label();
            this.txtNameOfOwner = new System.Windows.Forms.TextBox();
            this.lblNameOfOwner = new System.Windows.Forms.Label();
            this.txtSignature = new System.Windows.Forms.TextBox();
            this.lblSignature = new System.Windows.Forms.Label();
            this.dtDateApprovals = new System.Windows.Forms.DateTimePicker();
            this.dtTimeApprovals = new System.Windows.Forms.DateTimePicker();
            this.lblTimeApprovals = new System.Windows.Forms.Label();
            this.lblDateApprovalsInspector = new System.Windows.Forms.Label();
            this.txtNameOfInspector = new System.Windows.Forms.TextBox();
            this.lblNameOfInspector = new System.Windows.Forms.Label();
            this.lblCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.btnPrevNotificationApprovals = new System.Windows.Forms.Button();
            this.btnNexNotificationApprovals = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxNotificationThatTestingComplete.SuspendLayout();
            this.gbxNotificationMadeMonitoringAgency.SuspendLayout();
            this.gbxNotificationBuildingOccupants.SuspendLayout();
            this.gbxNotificationOther.SuspendLayout();
            this.gbxNotificationMadeBuildingMgmt.SuspendLayout();
            this.gbxNotFunctioningCorrectly.SuspendLayout();
            this.gbxCertApprovalsSysInstllnContractor.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(884, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 26;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(310, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Notifications and Approvals";
            // 
            // gbxNotificationThatTestingComplete
            // 
            this.gbxNotificationThatTestingComplete.Controls.Add(this.blWhoMade);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.txtOtherNotificationPersonnel);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.dtTimeOther);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.txtBuildOccupantsPersonnel);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.dtTimeBuildingOccupants);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.txtMonitoringAgencyPersonnel);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.dtTimeMonitoringAgency);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.txtBuildMgmtPersonnel);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.dtTimeBuildingMgmt);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.gbxNotificationMadeMonitoringAgency);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.gbxNotificationBuildingOccupants);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.gbxNotificationOther);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.gbxNotificationMadeBuildingMgmt);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lblOther);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lblBuildingOccupants);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lblMonitoringAgency);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lblBuildingManagement);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lbTime);
            this.gbxNotificationThatTestingComplete.Controls.Add(this.lblNotificationMade);
            this.gbxNotificationThatTestingComplete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxNotificationThatTestingComplete.Location = new System.Drawing.Point(22, 44);
            this.gbxNotificationThatTestingComplete.Name = "gbxNotificationThatTestingComplete";
            this.gbxNotificationThatTestingComplete.Size = new System.Drawing.Size(824, 295);
            this.gbxNotificationThatTestingComplete.TabIndex = 27;
            this.gbxNotificationThatTestingComplete.TabStop = false;
            this.gbxNotificationThatTestingComplete.Text = "Notification that testing is complete";
            this.gbxNotificationThatTestingComplete.Enter += new System.EventHandler(this.gbxNotificationThatTestingComplete_Enter);
            // 
            // blWhoMade
            // 
            this.blWhoMade.AutoSize = true;
            this.blWhoMade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blWhoMade.Location = new System.Drawing.Point(520, 22);
            this.blWhoMade.Name = "blWhoMade";
            this.blWhoMade.Size = new System.Drawing.Size(33, 13);
            this.blWhoMade.TabIndex = 84;
            this.blWhoMade.Text = "Who";
            // 
            // txtOtherNotificationPersonnel
            // 
            this.txtOtherNotificationPersonnel.Location = new System.Drawing.Point(409, 233);
            this.txtOtherNotificationPersonnel.MaxLength = 40;
            this.txtOtherNotificationPersonnel.Name = "txtOtherNotificationPersonnel";
            this.txtOtherNotificationPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtOtherNotificationPersonnel.TabIndex = 83;
            this.txtOtherNotificationPersonnel.Leave += new System.EventHandler(this.txtOtherNotificationPersonnel_Leave);
            this.txtOtherNotificationPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherNotificationPersonnel_KeyPress);
            // 
            // dtTimeOther
            // 
            this.dtTimeOther.CustomFormat = "HH:mm";
            this.dtTimeOther.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeOther.Location = new System.Drawing.Point(706, 237);
            this.dtTimeOther.Name = "dtTimeOther";
            this.dtTimeOther.ShowUpDown = true;
            this.dtTimeOther.Size = new System.Drawing.Size(54, 20);
            this.dtTimeOther.TabIndex = 59;
            this.dtTimeOther.ValueChanged += new System.EventHandler(this.dtTimeOther_ValueChanged);
            // 
            // txtBuildOccupantsPersonnel
            // 
            this.txtBuildOccupantsPersonnel.Location = new System.Drawing.Point(409, 175);
            this.txtBuildOccupantsPersonnel.MaxLength = 40;
            this.txtBuildOccupantsPersonnel.Name = "txtBuildOccupantsPersonnel";
            this.txtBuildOccupantsPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtBuildOccupantsPersonnel.TabIndex = 82;
            this.txtBuildOccupantsPersonnel.Leave += new System.EventHandler(this.txtBuildOccupantsPersonnel_Leave);
            this.txtBuildOccupantsPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuildOccupantsPersonnel_KeyPress);
            // 
            // dtTimeBuildingOccupants
            // 
            this.dtTimeBuildingOccupants.CustomFormat = "HH:mm";
            this.dtTimeBuildingOccupants.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeBuildingOccupants.Location = new System.Drawing.Point(706, 177);
            this.dtTimeBuildingOccupants.Name = "dtTimeBuildingOccupants";
            this.dtTimeBuildingOccupants.ShowUpDown = true;
            this.dtTimeBuildingOccupants.Size = new System.Drawing.Size(54, 20);
            this.dtTimeBuildingOccupants.TabIndex = 56;
            this.dtTimeBuildingOccupants.ValueChanged += new System.EventHandler(this.dtTimeBuildingOccupants_ValueChanged);
            // 
            // txtMonitoringAgencyPersonnel
            // 
            this.txtMonitoringAgencyPersonnel.Location = new System.Drawing.Point(409, 117);
            this.txtMonitoringAgencyPersonnel.MaxLength = 40;
            this.txtMonitoringAgencyPersonnel.Name = "txtMonitoringAgencyPersonnel";
            this.txtMonitoringAgencyPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtMonitoringAgencyPersonnel.TabIndex = 81;
            this.txtMonitoringAgencyPersonnel.Leave += new System.EventHandler(this.txtMonitoringAgencyPersonnel_Leave);
            this.txtMonitoringAgencyPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonitoringAgencyPersonnel_KeyPress);
            // 
            // dtTimeMonitoringAgency
            // 
            this.dtTimeMonitoringAgency.CustomFormat = "HH:mm";
            this.dtTimeMonitoringAgency.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeMonitoringAgency.Location = new System.Drawing.Point(706, 120);
            this.dtTimeMonitoringAgency.Name = "dtTimeMonitoringAgency";
            this.dtTimeMonitoringAgency.ShowUpDown = true;
            this.dtTimeMonitoringAgency.Size = new System.Drawing.Size(54, 20);
            this.dtTimeMonitoringAgency.TabIndex = 53;
            this.dtTimeMonitoringAgency.ValueChanged += new System.EventHandler(this.dtTimeMonitoringAgency_ValueChanged);
            // 
            // txtBuildMgmtPersonnel
            // 
            this.txtBuildMgmtPersonnel.Location = new System.Drawing.Point(409, 59);
            this.txtBuildMgmtPersonnel.MaxLength = 40;
            this.txtBuildMgmtPersonnel.Name = "txtBuildMgmtPersonnel";
            this.txtBuildMgmtPersonnel.Size = new System.Drawing.Size(245, 20);
            this.txtBuildMgmtPersonnel.TabIndex = 80;
            this.txtBuildMgmtPersonnel.Leave += new System.EventHandler(this.txtBuildMgmtPersonnel_Leave);
            this.txtBuildMgmtPersonnel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuildMgmtPersonnel_KeyPress);
            // 
            // dtTimeBuildingMgmt
            // 
            this.dtTimeBuildingMgmt.CustomFormat = "HH:mm";
            this.dtTimeBuildingMgmt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeBuildingMgmt.Location = new System.Drawing.Point(706, 58);
            this.dtTimeBuildingMgmt.Name = "dtTimeBuildingMgmt";
            this.dtTimeBuildingMgmt.ShowUpDown = true;
            this.dtTimeBuildingMgmt.Size = new System.Drawing.Size(54, 20);
            this.dtTimeBuildingMgmt.TabIndex = 50;
            this.dtTimeBuildingMgmt.ValueChanged += new System.EventHandler(this.dtTimeBuildingMgmt_ValueChanged);
            // 
            // gbxNotificationMadeMonitoringAgency
            // 
            this.gbxNotificationMadeMonitoringAgency.Controls.Add(this.radNoMonitoringAgency);
            this.gbxNotificationMadeMonitoringAgency.Controls.Add(this.radYesMonitoringAgency);
            this.gbxNotificationMadeMonitoringAgency.Location = new System.Drawing.Point(174, 104);
            this.gbxNotificationMadeMonitoringAgency.Name = "gbxNotificationMadeMonitoringAgency";
            this.gbxNotificationMadeMonitoringAgency.Size = new System.Drawing.Size(181, 52);
            this.gbxNotificationMadeMonitoringAgency.TabIndex = 52;
            this.gbxNotificationMadeMonitoringAgency.TabStop = false;
            // 
            // radNoMonitoringAgency
            // 
            this.radNoMonitoringAgency.AutoSize = true;
            this.radNoMonitoringAgency.Location = new System.Drawing.Point(117, 19);
            this.radNoMonitoringAgency.Name = "radNoMonitoringAgency";
            this.radNoMonitoringAgency.Size = new System.Drawing.Size(39, 17);
            this.radNoMonitoringAgency.TabIndex = 33;
            this.radNoMonitoringAgency.TabStop = true;
            this.radNoMonitoringAgency.Text = "No";
            this.radNoMonitoringAgency.UseVisualStyleBackColor = true;
            this.radNoMonitoringAgency.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radYesMonitoringAgency
            // 
            this.radYesMonitoringAgency.AutoSize = true;
            this.radYesMonitoringAgency.Location = new System.Drawing.Point(20, 19);
            this.radYesMonitoringAgency.Name = "radYesMonitoringAgency";
            this.radYesMonitoringAgency.Size = new System.Drawing.Size(43, 17);
            this.radYesMonitoringAgency.TabIndex = 32;
            this.radYesMonitoringAgency.TabStop = true;
            this.radYesMonitoringAgency.Text = "Yes";
            this.radYesMonitoringAgency.UseVisualStyleBackColor = true;
            this.radYesMonitoringAgency.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // gbxNotificationBuildingOccupants
            // 
            this.gbxNotificationBuildingOccupants.Controls.Add(this.radNoBuildingOccupants);
            this.gbxNotificationBuildingOccupants.Controls.Add(this.radYesBuildingOccupants);
            this.gbxNotificationBuildingOccupants.Location = new System.Drawing.Point(174, 162);
            this.gbxNotificationBuildingOccupants.Name = "gbxNotificationBuildingOccupants";
            this.gbxNotificationBuildingOccupants.Size = new System.Drawing.Size(181, 52);
            this.gbxNotificationBuildingOccupants.TabIndex = 55;
            this.gbxNotificationBuildingOccupants.TabStop = false;
            // 
            // radNoBuildingOccupants
            // 
            this.radNoBuildingOccupants.AutoSize = true;
            this.radNoBuildingOccupants.Location = new System.Drawing.Point(117, 19);
            this.radNoBuildingOccupants.Name = "radNoBuildingOccupants";
            this.radNoBuildingOccupants.Size = new System.Drawing.Size(39, 17);
            this.radNoBuildingOccupants.TabIndex = 33;
            this.radNoBuildingOccupants.TabStop = true;
            this.radNoBuildingOccupants.Text = "No";
            this.radNoBuildingOccupants.UseVisualStyleBackColor = true;
            this.radNoBuildingOccupants.CheckedChanged += new System.EventHandler(this.radNoBuildingOccupants_CheckedChanged);
            // 
            // radYesBuildingOccupants
            // 
            this.radYesBuildingOccupants.AutoSize = true;
            this.radYesBuildingOccupants.Location = new System.Drawing.Point(20, 19);
            this.radYesBuildingOccupants.Name = "radYesBuildingOccupants";
            this.radYesBuildingOccupants.Size = new System.Drawing.Size(43, 17);
            this.radYesBuildingOccupants.TabIndex = 32;
            this.radYesBuildingOccupants.TabStop = true;
            this.radYesBuildingOccupants.Text = "Yes";
            this.radYesBuildingOccupants.UseVisualStyleBackColor = true;
            this.radYesBuildingOccupants.CheckedChanged += new System.EventHandler(this.radYesBuildingOccupants_CheckedChanged);
            // 
            // gbxNotificationOther
            // 
            this.gbxNotificationOther.Controls.Add(this.radNoNotificationOther);
            this.gbxNotificationOther.Controls.Add(this.radYesNotificationOther);
            this.gbxNotificationOther.Location = new System.Drawing.Point(174, 220);
            this.gbxNotificationOther.Name = "gbxNotificationOther";
            this.gbxNotificationOther.Size = new System.Drawing.Size(181, 52);
            this.gbxNotificationOther.TabIndex = 58;
            this.gbxNotificationOther.TabStop = false;
            // 
            // radNoNotificationOther
            // 
            this.radNoNotificationOther.AutoSize = true;
            this.radNoNotificationOther.Location = new System.Drawing.Point(117, 19);
            this.radNoNotificationOther.Name = "radNoNotificationOther";
            this.radNoNotificationOther.Size = new System.Drawing.Size(39, 17);
            this.radNoNotificationOther.TabIndex = 33;
            this.radNoNotificationOther.TabStop = true;
            this.radNoNotificationOther.Text = "No";
            this.radNoNotificationOther.UseVisualStyleBackColor = true;
            this.radNoNotificationOther.CheckedChanged += new System.EventHandler(this.radNoNotificationOther_CheckedChanged);
            // 
            // radYesNotificationOther
            // 
            this.radYesNotificationOther.AutoSize = true;
            this.radYesNotificationOther.Location = new System.Drawing.Point(20, 19);
            this.radYesNotificationOther.Name = "radYesNotificationOther";
            this.radYesNotificationOther.Size = new System.Drawing.Size(43, 17);
            this.radYesNotificationOther.TabIndex = 32;
            this.radYesNotificationOther.TabStop = true;
            this.radYesNotificationOther.Text = "Yes";
            this.radYesNotificationOther.UseVisualStyleBackColor = true;
            this.radYesNotificationOther.CheckedChanged += new System.EventHandler(this.radYesNotificationOther_CheckedChanged);
            // 
            // gbxNotificationMadeBuildingMgmt
            // 
            this.gbxNotificationMadeBuildingMgmt.Controls.Add(this.radNoNotificationMadeBuildingMgmt);
            this.gbxNotificationMadeBuildingMgmt.Controls.Add(this.radYesNotificationMadeBuildingMgmt);
            this.gbxNotificationMadeBuildingMgmt.Location = new System.Drawing.Point(174, 43);
            this.gbxNotificationMadeBuildingMgmt.Name = "gbxNotificationMadeBuildingMgmt";
            this.gbxNotificationMadeBuildingMgmt.Size = new System.Drawing.Size(181, 52);
            this.gbxNotificationMadeBuildingMgmt.TabIndex = 49;
            this.gbxNotificationMadeBuildingMgmt.TabStop = false;
            // 
            // radNoNotificationMadeBuildingMgmt
            // 
            this.radNoNotificationMadeBuildingMgmt.AutoSize = true;
            this.radNoNotificationMadeBuildingMgmt.Location = new System.Drawing.Point(117, 19);
            this.radNoNotificationMadeBuildingMgmt.Name = "radNoNotificationMadeBuildingMgmt";
            this.radNoNotificationMadeBuildingMgmt.Size = new System.Drawing.Size(39, 17);
            this.radNoNotificationMadeBuildingMgmt.TabIndex = 33;
            this.radNoNotificationMadeBuildingMgmt.TabStop = true;
            this.radNoNotificationMadeBuildingMgmt.Text = "No";
            this.radNoNotificationMadeBuildingMgmt.UseVisualStyleBackColor = true;
            this.radNoNotificationMadeBuildingMgmt.CheckedChanged += new System.EventHandler(this.radNoNotificationMadeBuildingMgmt_CheckedChanged);
            // 
            // radYesNotificationMadeBuildingMgmt
            // 
            this.radYesNotificationMadeBuildingMgmt.AutoSize = true;
            this.radYesNotificationMadeBuildingMgmt.Location = new System.Drawing.Point(20, 19);
            this.radYesNotificationMadeBuildingMgmt.Name = "radYesNotificationMadeBuildingMgmt";
            this.radYesNotificationMadeBuildingMgmt.Size = new System.Drawing.Size(43, 17);
            this.radYesNotificationMadeBuildingMgmt.TabIndex = 32;
            this.radYesNotificationMadeBuildingMgmt.TabStop = true;
            this.radYesNotificationMadeBuildingMgmt.Text = "Yes";
            this.radYesNotificationMadeBuildingMgmt.UseVisualStyleBackColor = true;
            this.radYesNotificationMadeBuildingMgmt.CheckedChanged += new System.EventHandler(this.radYesNotificationMadeBuildingMgmt_CheckedChanged);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(12, 239);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(77, 13);
            this.lblOther.TabIndex = 57;
            this.lblOther.Text = "Other (Specify)";
            // 
            // lblBuildingOccupants
            // 
            this.lblBuildingOccupants.AutoSize = true;
            this.lblBuildingOccupants.Location = new System.Drawing.Point(12, 180);
            this.lblBuildingOccupants.Name = "lblBuildingOccupants";
            this.lblBuildingOccupants.Size = new System.Drawing.Size(99, 13);
            this.lblBuildingOccupants.TabIndex = 54;
            this.lblBuildingOccupants.Text = "Building Occupants";
            // 
            // lblMonitoringAgency
            // 
            this.lblMonitoringAgency.AutoSize = true;
            this.lblMonitoringAgency.Location = new System.Drawing.Point(12, 121);
            this.lblMonitoringAgency.Name = "lblMonitoringAgency";
            this.lblMonitoringAgency.Size = new System.Drawing.Size(95, 13);
            this.lblMonitoringAgency.TabIndex = 51;
            this.lblMonitoringAgency.Text = "Monitoring Agency";
            // 
            // lblBuildingManagement
            // 
            this.lblBuildingManagement.AutoSize = true;
            this.lblBuildingManagement.Location = new System.Drawing.Point(12, 62);
            this.lblBuildingManagement.Name = "lblBuildingManagement";
            this.lblBuildingManagement.Size = new System.Drawing.Size(109, 13);
            this.lblBuildingManagement.TabIndex = 48;
            this.lblBuildingManagement.Text = "Building Management";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTime.Location = new System.Drawing.Point(714, 22);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(34, 13);
            this.lbTime.TabIndex = 47;
            this.lbTime.Text = "Time";
            // 
            // lblNotificationMade
            // 
            this.lblNotificationMade.AutoSize = true;
            this.lblNotificationMade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotificationMade.Location = new System.Drawing.Point(196, 22);
            this.lblNotificationMade.Name = "lblNotificationMade";
            this.lblNotificationMade.Size = new System.Drawing.Size(134, 13);
            this.lblNotificationMade.TabIndex = 46;
            this.lblNotificationMade.Text = "Notifications are made";
            // 
            // gbxNotFunctioningCorrectly
            // 
            this.gbxNotFunctioningCorrectly.Controls.Add(this.dtDate);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.dtTime);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.lblNotFunctioningCorrectlySystens);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.lblTime);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.lblDate);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.txtSystemRestoredToNormalOperation);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.lblSystemRestoredToNormalOperation);
            this.gbxNotFunctioningCorrectly.Controls.Add(this.txtNotFunctioningCorrectlySystens);
            this.gbxNotFunctioningCorrectly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxNotFunctioningCorrectly.Location = new System.Drawing.Point(22, 375);
            this.gbxNotFunctioningCorrectly.Name = "gbxNotFunctioningCorrectly";
            this.gbxNotFunctioningCorrectly.Size = new System.Drawing.Size(824, 189);
            this.gbxNotFunctioningCorrectly.TabIndex = 28;
            this.gbxNotFunctioningCorrectly.TabStop = false;
            this.gbxNotFunctioningCorrectly.Text = "Not functioning correctly";
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(134, 141);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(221, 20);
            this.dtDate.TabIndex = 12;
            this.dtDate.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            this.dtDate.Leave += new System.EventHandler(this.dtDate_Leave);
            // 
            // dtTime
            // 
            this.dtTime.CustomFormat = "HH:mm";
            this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTime.Location = new System.Drawing.Point(514, 141);
            this.dtTime.Name = "dtTime";
            this.dtTime.ShowUpDown = true;
            this.dtTime.Size = new System.Drawing.Size(54, 20);
            this.dtTime.TabIndex = 14;
            this.dtTime.Leave += new System.EventHandler(this.dtTime_Leave);
            // 
            // lblNotFunctioningCorrectlySystens
            // 
            this.lblNotFunctioningCorrectlySystens.AutoSize = true;
            this.lblNotFunctioningCorrectlySystens.Location = new System.Drawing.Point(6, 37);
            this.lblNotFunctioningCorrectlySystens.Name = "lblNotFunctioningCorrectlySystens";
            this.lblNotFunctioningCorrectlySystens.Size = new System.Drawing.Size(108, 26);
            this.lblNotFunctioningCorrectlySystens.TabIndex = 7;
            this.lblNotFunctioningCorrectlySystens.Text = "The following are not\r\nfunctioning correctly :";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(424, 145);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(36, 13);
            this.lblTime.TabIndex = 13;
            this.lblTime.Text = "Time :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(6, 145);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "Date :";
            // 
            // txtSystemRestoredToNormalOperation
            // 
            this.txtSystemRestoredToNormalOperation.Location = new System.Drawing.Point(134, 93);
            this.txtSystemRestoredToNormalOperation.MaxLength = 100;
            this.txtSystemRestoredToNormalOperation.Name = "txtSystemRestoredToNormalOperation";
            this.txtSystemRestoredToNormalOperation.Size = new System.Drawing.Size(649, 20);
            this.txtSystemRestoredToNormalOperation.TabIndex = 10;
            this.txtSystemRestoredToNormalOperation.Leave += new System.EventHandler(this.txtSystemRestoredToNormalOperation_Leave);
            this.txtSystemRestoredToNormalOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemRestoredToNormalOperation_KeyPress);
            // 
            // lblSystemRestoredToNormalOperation
            // 
            this.lblSystemRestoredToNormalOperation.AutoSize = true;
            this.lblSystemRestoredToNormalOperation.Location = new System.Drawing.Point(6, 87);
            this.lblSystemRestoredToNormalOperation.Name = "lblSystemRestoredToNormalOperation";
            this.lblSystemRestoredToNormalOperation.Size = new System.Drawing.Size(97, 26);
            this.lblSystemRestoredToNormalOperation.TabIndex = 9;
            this.lblSystemRestoredToNormalOperation.Text = "System restored to \r\nnormal operation :";
            // 
            // txtNotFunctioningCorrectlySystens
            // 
            this.txtNotFunctioningCorrectlySystens.Location = new System.Drawing.Point(134, 43);
            this.txtNotFunctioningCorrectlySystens.MaxLength = 300;
            this.txtNotFunctioningCorrectlySystens.Name = "txtNotFunctioningCorrectlySystens";
            this.txtNotFunctioningCorrectlySystens.Size = new System.Drawing.Size(649, 20);
            this.txtNotFunctioningCorrectlySystens.TabIndex = 8;
            this.txtNotFunctioningCorrectlySystens.Leave += new System.EventHandler(this.txtNotFunctioningCorrectlySystens_Leave);
            this.txtNotFunctioningCorrectlySystens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNotFunctioningCorrectlySystens_KeyPress);
            // 
            // gbxCertApprovalsSysInstllnContractor
            // 
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignatureOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignatureOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtDateApprovalsOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtTimeOwnerApproval);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTimeOwnerApproval);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateApprovalsOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtNameOfOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblNameOfOwner);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignature);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignature);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtDateApprovals);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtTimeApprovals);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTimeApprovals);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateApprovalsInspector);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtNameOfInspector);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblNameOfInspector);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(22, 600);
            this.gbxCertApprovalsSysInstllnContractor.Name = "gbxCertApprovalsSysInstllnContractor";
            this.gbxCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(824, 317);
            this.gbxCertApprovalsSysInstllnContractor.TabIndex = 34;
            this.gbxCertApprovalsSysInstllnContractor.TabStop = false;
            this.gbxCertApprovalsSysInstllnContractor.Text = "Approvals";
            // 
            // txtSignatureOwner
            // 
            this.txtSignatureOwner.Enabled = false;
            this.txtSignatureOwner.Location = new System.Drawing.Point(116, 271);
            this.txtSignatureOwner.Name = "txtSignatureOwner";
            this.txtSignatureOwner.Size = new System.Drawing.Size(649, 20);
            this.txtSignatureOwner.TabIndex = 77;
            this.txtSignatureOwner.Leave += new System.EventHandler(this.txtSignatureOwner_Leave);
            this.txtSignatureOwner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignatureOwner_KeyPress);
            // 
            // lblSignatureOwner
            // 
            this.lblSignatureOwner.AutoSize = true;
            this.lblSignatureOwner.Location = new System.Drawing.Point(6, 275);
            this.lblSignatureOwner.Name = "lblSignatureOwner";
            this.lblSignatureOwner.Size = new System.Drawing.Size(58, 13);
            this.lblSignatureOwner.TabIndex = 76;
            this.lblSignatureOwner.Text = "Signature :";
            // 
            // dtDateApprovalsOwner
            // 
            this.dtDateApprovalsOwner.Location = new System.Drawing.Point(116, 229);
            this.dtDateApprovalsOwner.Name = "dtDateApprovalsOwner";
            this.dtDateApprovalsOwner.Size = new System.Drawing.Size(221, 20);
            this.dtDateApprovalsOwner.TabIndex = 73;
            this.dtDateApprovalsOwner.Leave += new System.EventHandler(this.dtDateApprovalsOwner_Leave);
            // 
            // dtTimeOwnerApproval
            // 
            this.dtTimeOwnerApproval.CustomFormat = "HH:mm";
            this.dtTimeOwnerApproval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeOwnerApproval.Location = new System.Drawing.Point(514, 229);
            this.dtTimeOwnerApproval.Name = "dtTimeOwnerApproval";
            this.dtTimeOwnerApproval.ShowUpDown = true;
            this.dtTimeOwnerApproval.Size = new System.Drawing.Size(54, 20);
            this.dtTimeOwnerApproval.TabIndex = 75;
            this.dtTimeOwnerApproval.Leave += new System.EventHandler(this.dtTimeOwnerApproval_Leave);
            // 
            // lblTimeOwnerApproval
            // 
            this.lblTimeOwnerApproval.AutoSize = true;
            this.lblTimeOwnerApproval.Location = new System.Drawing.Point(424, 233);
            this.lblTimeOwnerApproval.Name = "lblTimeOwnerApproval";
            this.lblTimeOwnerApproval.Size = new System.Drawing.Size(36, 13);
            this.lblTimeOwnerApproval.TabIndex = 74;
            this.lblTimeOwnerApproval.Text = "Time :";
            // 
            // lblDateApprovalsOwner
            // 
            this.lblDateApprovalsOwner.AutoSize = true;
            this.lblDateApprovalsOwner.Location = new System.Drawing.Point(6, 233);
            this.lblDateApprovalsOwner.Name = "lblDateApprovalsOwner";
            this.lblDateApprovalsOwner.Size = new System.Drawing.Size(36, 13);
            this.lblDateApprovalsOwner.TabIndex = 72;
            this.lblDateApprovalsOwner.Text = "Date :";
            // 
            // txtNameOfOwner
            // 
            this.txtNameOfOwner.Location = new System.Drawing.Point(116, 183);
            this.txtNameOfOwner.MaxLength = 40;
            this.txtNameOfOwner.Name = "txtNameOfOwner";
            this.txtNameOfOwner.Size = new System.Drawing.Size(649, 20);
            this.txtNameOfOwner.TabIndex = 71;
            this.txtNameOfOwner.Leave += new System.EventHandler(this.txtNameOfOwner_Leave);
            this.txtNameOfOwner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameOfOwner_KeyPress);
            // 
            // lblNameOfOwner
            // 
            this.lblNameOfOwner.AutoSize = true;
            this.lblNameOfOwner.Location = new System.Drawing.Point(6, 185);
            this.lblNameOfOwner.Name = "lblNameOfOwner";
            this.lblNameOfOwner.Size = new System.Drawing.Size(97, 26);
            this.lblNameOfOwner.TabIndex = 70;
            this.lblNameOfOwner.Text = "Name of Owner \r\nor Representative :";
            // 
            // txtSignature
            // 
            this.txtSignature.Enabled = false;
            this.txtSignature.Location = new System.Drawing.Point(116, 139);
            this.txtSignature.MaxLength = 40;
            this.txtSignature.Name = "txtSignature";
            this.txtSignature.Size = new System.Drawing.Size(649, 20);
            this.txtSignature.TabIndex = 69;
            this.txtSignature.Leave += new System.EventHandler(this.txtSignature_Leave);
            this.txtSignature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignature_KeyPress);
            // 
            // lblSignature
            // 
            this.lblSignature.AutoSize = true;
            this.lblSignature.Location = new System.Drawing.Point(6, 141);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(58, 13);
            this.lblSignature.TabIndex = 68;
            this.lblSignature.Text = "Signature :";
            // 
            // dtDateApprovals
            // 
            this.dtDateApprovals.Location = new System.Drawing.Point(116, 95);
            this.dtDateApprovals.Name = "dtDateApprovals";
            this.dtDateApprovals.Size = new System.Drawing.Size(221, 20);
            this.dtDateApprovals.TabIndex = 65;
            this.dtDateApprovals.Leave += new System.EventHandler(this.dtDateApprovals_Leave);
            // 
            // dtTimeApprovals
            // 
            this.dtTimeApprovals.CustomFormat = "HH:mm";
            this.dtTimeApprovals.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeApprovals.Location = new System.Drawing.Point(514, 95);
            this.dtTimeApprovals.Name = "dtTimeApprovals";
            this.dtTimeApprovals.ShowUpDown = true;
            this.dtTimeApprovals.Size = new System.Drawing.Size(54, 20);
            this.dtTimeApprovals.TabIndex = 67;
            this.dtTimeApprovals.Leave += new System.EventHandler(this.dtTimeApprovals_Leave);
            // 
            // lblTimeApprovals
            // 
            this.lblTimeApprovals.AutoSize = true;
            this.lblTimeApprovals.Location = new System.Drawing.Point(424, 99);
            this.lblTimeApprovals.Name = "lblTimeApprovals";
            this.lblTimeApprovals.Size = new System.Drawing.Size(36, 13);
            this.lblTimeApprovals.TabIndex = 66;
            this.lblTimeApprovals.Text = "Time :";
            // 
            // lblDateApprovalsInspector
            // 
            this.lblDateApprovalsInspector.AutoSize = true;
            this.lblDateApprovalsInspector.Location = new System.Drawing.Point(6, 99);
            this.lblDateApprovalsInspector.Name = "lblDateApprovalsInspector";
            this.lblDateApprovalsInspector.Size = new System.Drawing.Size(36, 13);
            this.lblDateApprovalsInspector.TabIndex = 64;
            this.lblDateApprovalsInspector.Text = "Date :";
            // 
            // txtNameOfInspector
            // 
            this.txtNameOfInspector.Location = new System.Drawing.Point(116, 51);
            this.txtNameOfInspector.MaxLength = 40;
            this.txtNameOfInspector.Name = "txtNameOfInspector";
            this.txtNameOfInspector.Size = new System.Drawing.Size(649, 20);
            this.txtNameOfInspector.TabIndex = 23;
            this.txtNameOfInspector.Leave += new System.EventHandler(this.txtNameOfInspector_Leave);
            this.txtNameOfInspector.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameOfInspector_KeyPress);
            // 
            // lblNameOfInspector
            // 
            this.lblNameOfInspector.AutoSize = true;
            this.lblNameOfInspector.Location = new System.Drawing.Point(6, 54);
            this.lblNameOfInspector.Name = "lblNameOfInspector";
            this.lblNameOfInspector.Size = new System.Drawing.Size(100, 13);
            this.lblNameOfInspector.TabIndex = 21;
            this.lblNameOfInspector.Text = "Name of Inspector :";
            // 
            // lblCertApprovalsSysInstllnContractor
            // 
            this.lblCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(230, 25);
            this.lblCertApprovalsSysInstllnContractor.Name = "lblCertApprovalsSysInstllnContractor";
            this.lblCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(357, 13);
            this.lblCertApprovalsSysInstllnContractor.TabIndex = 15;
            this.lblCertApprovalsSysInstllnContractor.Text = "This testing was performed in accordance with applicable NFPA standards";
            // 
            // btnPrevNotificationApprovals
            // 
            this.btnPrevNotificationApprovals.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevNotificationApprovals.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevNotificationApprovals.Location = new System.Drawing.Point(674, 950);
            this.btnPrevNotificationApprovals.Name = "btnPrevNotificationApprovals";
            this.btnPrevNotificationApprovals.Size = new System.Drawing.Size(75, 23);
            this.btnPrevNotificationApprovals.TabIndex = 78;
            this.btnPrevNotificationApprovals.Text = "<< Prev";
            this.btnPrevNotificationApprovals.UseVisualStyleBackColor = false;
            this.btnPrevNotificationApprovals.Click += new System.EventHandler(this.btnPrevNotificationApprovals_Click);
            // 
            // btnNexNotificationApprovals
            // 
            this.btnNexNotificationApprovals.BackColor = System.Drawing.SystemColors.Control;
            this.btnNexNotificationApprovals.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNexNotificationApprovals.Location = new System.Drawing.Point(771, 950);
            this.btnNexNotificationApprovals.Name = "btnNexNotificationApprovals";
            this.btnNexNotificationApprovals.Size = new System.Drawing.Size(75, 23);
            this.btnNexNotificationApprovals.TabIndex = 79;
            this.btnNexNotificationApprovals.Text = "Next >>";
            this.btnNexNotificationApprovals.UseVisualStyleBackColor = false;
            this.btnNexNotificationApprovals.Click += new System.EventHandler(this.btnNexNotificationApprovals_Click);
            // 
            // uctrlNFPAITNotificationsApprovals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevNotificationApprovals);
            this.Controls.Add(this.gbxCertApprovalsSysInstllnContractor);
            this.Controls.Add(this.btnNexNotificationApprovals);
            this.Controls.Add(this.gbxNotFunctioningCorrectly);
            this.Controls.Add(this.gbxNotificationThatTestingComplete);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITNotificationsApprovals";
            this.Size = new System.Drawing.Size(884, 972);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITNotificationsApprovals_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxNotificationThatTestingComplete.ResumeLayout(false);
            this.gbxNotificationThatTestingComplete.PerformLayout();
            this.gbxNotificationMadeMonitoringAgency.ResumeLayout(false);
            this.gbxNotificationMadeMonitoringAgency.PerformLayout();
            this.gbxNotificationBuildingOccupants.ResumeLayout(false);
            this.gbxNotificationBuildingOccupants.PerformLayout();
            this.gbxNotificationOther.ResumeLayout(false);
            this.gbxNotificationOther.PerformLayout();
            this.gbxNotificationMadeBuildingMgmt.ResumeLayout(false);
            this.gbxNotificationMadeBuildingMgmt.PerformLayout();
            this.gbxNotFunctioningCorrectly.ResumeLayout(false);
            this.gbxNotFunctioningCorrectly.PerformLayout();
            this.gbxCertApprovalsSysInstllnContractor.ResumeLayout(false);
            this.gbxCertApprovalsSysInstllnContractor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxNotificationThatTestingComplete;
        public System.Windows.Forms.DateTimePicker dtTimeOther;
        public System.Windows.Forms.DateTimePicker dtTimeBuildingOccupants;
        public System.Windows.Forms.DateTimePicker dtTimeMonitoringAgency;
        public System.Windows.Forms.DateTimePicker dtTimeBuildingMgmt;
        public System.Windows.Forms.GroupBox gbxNotificationMadeMonitoringAgency;
        public System.Windows.Forms.RadioButton radNoMonitoringAgency;
        public System.Windows.Forms.RadioButton radYesMonitoringAgency;
        public System.Windows.Forms.GroupBox gbxNotificationBuildingOccupants;
        public System.Windows.Forms.RadioButton radNoBuildingOccupants;
        public System.Windows.Forms.RadioButton radYesBuildingOccupants;
        public System.Windows.Forms.GroupBox gbxNotificationOther;
        public System.Windows.Forms.RadioButton radNoNotificationOther;
        public System.Windows.Forms.RadioButton radYesNotificationOther;
        public System.Windows.Forms.GroupBox gbxNotificationMadeBuildingMgmt;
        public System.Windows.Forms.RadioButton radNoNotificationMadeBuildingMgmt;
        public System.Windows.Forms.RadioButton radYesNotificationMadeBuildingMgmt;
        public System.Windows.Forms.Label lblOther;
        public System.Windows.Forms.Label lblBuildingOccupants;
        public System.Windows.Forms.Label lblMonitoringAgency;
        public System.Windows.Forms.Label lblBuildingManagement;
        public System.Windows.Forms.Label lbTime;
        public System.Windows.Forms.Label lblNotificationMade;
        public System.Windows.Forms.GroupBox gbxNotFunctioningCorrectly;
        public System.Windows.Forms.Label lblSystemRestoredToNormalOperation;
        public System.Windows.Forms.TextBox txtNotFunctioningCorrectlySystens;
        public System.Windows.Forms.Label lblTime;
        public System.Windows.Forms.Label lblDate;
        public System.Windows.Forms.TextBox txtSystemRestoredToNormalOperation;
        public System.Windows.Forms.Label lblNotFunctioningCorrectlySystens;
        public System.Windows.Forms.DateTimePicker dtTime;
        public System.Windows.Forms.DateTimePicker dtDate;
        public System.Windows.Forms.GroupBox gbxCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.TextBox txtNameOfInspector;
        public System.Windows.Forms.Label lblNameOfInspector;
        public System.Windows.Forms.Label lblCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.DateTimePicker dtDateApprovals;
        public System.Windows.Forms.DateTimePicker dtTimeApprovals;
        public System.Windows.Forms.Label lblTimeApprovals;
        public System.Windows.Forms.Label lblDateApprovalsInspector;
        public System.Windows.Forms.Label lblSignature;
        public System.Windows.Forms.TextBox txtSignature;
        public System.Windows.Forms.TextBox txtSignatureOwner;
        public System.Windows.Forms.Label lblSignatureOwner;
        public System.Windows.Forms.DateTimePicker dtDateApprovalsOwner;
        public System.Windows.Forms.DateTimePicker dtTimeOwnerApproval;
        public System.Windows.Forms.Label lblTimeOwnerApproval;
        public System.Windows.Forms.Label lblDateApprovalsOwner;
        public System.Windows.Forms.TextBox txtNameOfOwner;
        public System.Windows.Forms.Label lblNameOfOwner;
        public System.Windows.Forms.Button btnPrevNotificationApprovals;
        public System.Windows.Forms.Button btnNexNotificationApprovals;
        public System.Windows.Forms.TextBox txtOtherNotificationPersonnel;
        public System.Windows.Forms.TextBox txtBuildOccupantsPersonnel;
        public System.Windows.Forms.TextBox txtMonitoringAgencyPersonnel;
        public System.Windows.Forms.TextBox txtBuildMgmtPersonnel;
        public System.Windows.Forms.Label blWhoMade;
    }
}//end of namespace ApplicationNFPA
