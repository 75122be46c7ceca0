namespace ApplicationNFPA
{
    partial class uctrlNFPAITGeneralDetails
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
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxServiceOrganisation = new System.Windows.Forms.GroupBox();
            this.txtTelephoneServiceOrgn = new System.Windows.Forms.TextBox();
            this.txtLicenseNumServiceQrgn = new System.Windows.Forms.TextBox();
            this.txtRepresentativeServiceOrgn = new System.Windows.Forms.TextBox();
            this.txtAddressServiceOrgn = new System.Windows.Forms.TextBox();
            this.txtNameServiceOrgn = new System.Windows.Forms.TextBox();
            this.lblTelephoneServiceOrgn = new System.Windows.Forms.Label();
            this.lblLicenseNum = new System.Windows.Forms.Label();
            this.lblRepresentative = new System.Windows.Forms.Label();
            this.lablAddress = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDateInspectionTesting = new System.Windows.Forms.Label();
            this.dtDateInspectionTestingGeneralInformation = new System.Windows.Forms.DateTimePicker();
            this.lblTimeInspectionTesting = new System.Windows.Forms.Label();
            this.dtTimeInpectionTestingGeneralInfn = new System.Windows.Forms.DateTimePicker();
            this.gbxMonitoringEntity = new System.Windows.Forms.GroupBox();
            this.txtMonitoringAccountRefNo = new System.Windows.Forms.TextBox();
            this.txtTelephoneMonitoringEntity = new System.Windows.Forms.TextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtContactMonitoringEntity = new System.Windows.Forms.TextBox();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.lblMonitoringAccountRefNo = new System.Windows.Forms.Label();
            this.gbxApprovingAgency = new System.Windows.Forms.GroupBox();
            this.txtApprovingAgencyTelephone = new System.Windows.Forms.TextBox();
            this.lblApprovingAgencyContact = new System.Windows.Forms.Label();
            this.txtApprovingAgencyContact = new System.Windows.Forms.TextBox();
            this.lblApprovingAgencyTelephone = new System.Windows.Forms.Label();
            this.gbxService = new System.Windows.Forms.GroupBox();
            this.txtOtherService = new System.Windows.Forms.TextBox();
            this.chkOtherService = new System.Windows.Forms.CheckBox();
            this.chkAnnuallyService = new System.Windows.Forms.CheckBox();
            this.chkSemiAnnuallyService = new System.Windows.Forms.CheckBox();
            this.chkQuarterlyService = new System.Windows.Forms.CheckBox();
            this.chkMonthlyService = new System.Windows.Forms.CheckBox();
            this.chkWeeklyService = new System.Windows.Forms.CheckBox();
            this.gbxPropertyNameUser = new System.Windows.Forms.GroupBox();
            this.txtTelephoneUserPropertyName = new System.Windows.Forms.TextBox();
            this.txtOwnerContactUserPropertyName = new System.Windows.Forms.TextBox();
            this.txtAddressUserPropertyName = new System.Windows.Forms.TextBox();
            this.txtNameUserPropertyName = new System.Windows.Forms.TextBox();
            this.lblTelephoneUserPropertyName = new System.Windows.Forms.Label();
            this.lblOwnerContactPropertyNameUser = new System.Windows.Forms.Label();
            this.lblAddressUserPropertyName = new System.Windows.Forms.Label();
            this.lblNameUserPropertyName = new System.Windows.Forms.Label();
            this.btnPrevITGeneralInformation = new System.Windows.Forms.Button();
            this.btnNextITGeneralInformation = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxServiceOrganisation.SuspendLayout();
            this.gbxMonitoringEntity.SuspendLayout();
            this.gbxApprovingAgency.SuspendLayout();
            this.gbxService.SuspendLayout();
            this.gbxPropertyNameUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(850, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 15;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(271, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> General Information";
            // 
            // gbxServiceOrganisation
            // 
            this.gbxServiceOrganisation.Controls.Add(this.txtTelephoneServiceOrgn);
            this.gbxServiceOrganisation.Controls.Add(this.txtLicenseNumServiceQrgn);
            this.gbxServiceOrganisation.Controls.Add(this.txtRepresentativeServiceOrgn);
            this.gbxServiceOrganisation.Controls.Add(this.txtAddressServiceOrgn);
            this.gbxServiceOrganisation.Controls.Add(this.txtNameServiceOrgn);
            this.gbxServiceOrganisation.Controls.Add(this.lblTelephoneServiceOrgn);
            this.gbxServiceOrganisation.Controls.Add(this.lblLicenseNum);
            this.gbxServiceOrganisation.Controls.Add(this.lblRepresentative);
            this.gbxServiceOrganisation.Controls.Add(this.lablAddress);
            this.gbxServiceOrganisation.Controls.Add(this.lblName);
            this.gbxServiceOrganisation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxServiceOrganisation.Location = new System.Drawing.Point(22, 94);
            this.gbxServiceOrganisation.Name = "gbxServiceOrganisation";
            this.gbxServiceOrganisation.Size = new System.Drawing.Size(799, 256);
            this.gbxServiceOrganisation.TabIndex = 16;
            this.gbxServiceOrganisation.TabStop = false;
            this.gbxServiceOrganisation.Text = "Service Organization";
            // 
            // txtTelephoneServiceOrgn
            // 
            this.txtTelephoneServiceOrgn.Location = new System.Drawing.Point(125, 213);
            this.txtTelephoneServiceOrgn.MaxLength = 20;
            this.txtTelephoneServiceOrgn.Name = "txtTelephoneServiceOrgn";
            this.txtTelephoneServiceOrgn.Size = new System.Drawing.Size(649, 20);
            this.txtTelephoneServiceOrgn.TabIndex = 23;
            this.txtTelephoneServiceOrgn.Leave += new System.EventHandler(this.txtTelephoneServiceOrgn_Leave);
            this.txtTelephoneServiceOrgn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelephoneServiceOrgn_KeyPress);
            // 
            // txtLicenseNumServiceQrgn
            // 
            this.txtLicenseNumServiceQrgn.Location = new System.Drawing.Point(125, 169);
            this.txtLicenseNumServiceQrgn.MaxLength = 20;
            this.txtLicenseNumServiceQrgn.Name = "txtLicenseNumServiceQrgn";
            this.txtLicenseNumServiceQrgn.Size = new System.Drawing.Size(649, 20);
            this.txtLicenseNumServiceQrgn.TabIndex = 22;
            this.txtLicenseNumServiceQrgn.Leave += new System.EventHandler(this.txtLicenseNumServiceQrgn_Leave);
            this.txtLicenseNumServiceQrgn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicenseNumServiceQrgn_KeyPress);
            // 
            // txtRepresentativeServiceOrgn
            // 
            this.txtRepresentativeServiceOrgn.Location = new System.Drawing.Point(125, 125);
            this.txtRepresentativeServiceOrgn.MaxLength = 40;
            this.txtRepresentativeServiceOrgn.Name = "txtRepresentativeServiceOrgn";
            this.txtRepresentativeServiceOrgn.Size = new System.Drawing.Size(649, 20);
            this.txtRepresentativeServiceOrgn.TabIndex = 21;
            this.txtRepresentativeServiceOrgn.Leave += new System.EventHandler(this.txtRepresentativeServiceOrgn_Leave);
            this.txtRepresentativeServiceOrgn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepresentativeServiceOrgn_KeyPress);
            // 
            // txtAddressServiceOrgn
            // 
            this.txtAddressServiceOrgn.Location = new System.Drawing.Point(125, 81);
            this.txtAddressServiceOrgn.MaxLength = 60;
            this.txtAddressServiceOrgn.Name = "txtAddressServiceOrgn";
            this.txtAddressServiceOrgn.Size = new System.Drawing.Size(649, 20);
            this.txtAddressServiceOrgn.TabIndex = 20;
            this.txtAddressServiceOrgn.Leave += new System.EventHandler(this.txtAddressServiceOrgn_Leave);
            this.txtAddressServiceOrgn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressServiceOrgn_KeyPress);
            // 
            // txtNameServiceOrgn
            // 
            this.txtNameServiceOrgn.Location = new System.Drawing.Point(125, 37);
            this.txtNameServiceOrgn.MaxLength = 40;
            this.txtNameServiceOrgn.Name = "txtNameServiceOrgn";
            this.txtNameServiceOrgn.Size = new System.Drawing.Size(649, 20);
            this.txtNameServiceOrgn.TabIndex = 19;
            this.txtNameServiceOrgn.Leave += new System.EventHandler(this.txtNameServiceOrgn_Leave);
            this.txtNameServiceOrgn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameServiceOrgn_KeyPress);
            // 
            // lblTelephoneServiceOrgn
            // 
            this.lblTelephoneServiceOrgn.AutoSize = true;
            this.lblTelephoneServiceOrgn.Location = new System.Drawing.Point(23, 216);
            this.lblTelephoneServiceOrgn.Name = "lblTelephoneServiceOrgn";
            this.lblTelephoneServiceOrgn.Size = new System.Drawing.Size(64, 13);
            this.lblTelephoneServiceOrgn.TabIndex = 18;
            this.lblTelephoneServiceOrgn.Text = "Telephone :";
            // 
            // lblLicenseNum
            // 
            this.lblLicenseNum.AutoSize = true;
            this.lblLicenseNum.Location = new System.Drawing.Point(23, 172);
            this.lblLicenseNum.Name = "lblLicenseNum";
            this.lblLicenseNum.Size = new System.Drawing.Size(70, 13);
            this.lblLicenseNum.TabIndex = 3;
            this.lblLicenseNum.Text = "License No. :";
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(23, 128);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Size = new System.Drawing.Size(85, 13);
            this.lblRepresentative.TabIndex = 2;
            this.lblRepresentative.Text = "Representative :";
            // 
            // lablAddress
            // 
            this.lablAddress.AutoSize = true;
            this.lablAddress.Location = new System.Drawing.Point(23, 84);
            this.lablAddress.Name = "lablAddress";
            this.lablAddress.Size = new System.Drawing.Size(51, 13);
            this.lablAddress.TabIndex = 1;
            this.lablAddress.Text = "Address :";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(23, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name :";
            // 
            // lblDateInspectionTesting
            // 
            this.lblDateInspectionTesting.AutoSize = true;
            this.lblDateInspectionTesting.Location = new System.Drawing.Point(122, 58);
            this.lblDateInspectionTesting.Name = "lblDateInspectionTesting";
            this.lblDateInspectionTesting.Size = new System.Drawing.Size(36, 13);
            this.lblDateInspectionTesting.TabIndex = 17;
            this.lblDateInspectionTesting.Text = "Date :";
            // 
            // dtDateInspectionTestingGeneralInformation
            // 
            this.dtDateInspectionTestingGeneralInformation.Location = new System.Drawing.Point(193, 54);
            this.dtDateInspectionTestingGeneralInformation.Name = "dtDateInspectionTestingGeneralInformation";
            this.dtDateInspectionTestingGeneralInformation.Size = new System.Drawing.Size(200, 20);
            this.dtDateInspectionTestingGeneralInformation.TabIndex = 14;
            this.dtDateInspectionTestingGeneralInformation.ValueChanged += new System.EventHandler(this.dtDateInspectionTestingGeneralInformation_ValueChanged);
            // 
            // lblTimeInspectionTesting
            // 
            this.lblTimeInspectionTesting.AutoSize = true;
            this.lblTimeInspectionTesting.Location = new System.Drawing.Point(499, 58);
            this.lblTimeInspectionTesting.Name = "lblTimeInspectionTesting";
            this.lblTimeInspectionTesting.Size = new System.Drawing.Size(36, 13);
            this.lblTimeInspectionTesting.TabIndex = 20;
            this.lblTimeInspectionTesting.Text = "Time :";
            // 
            // dtTimeInpectionTestingGeneralInfn
            // 
            this.dtTimeInpectionTestingGeneralInfn.CustomFormat = "HH:mm";
            this.dtTimeInpectionTestingGeneralInfn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeInpectionTestingGeneralInfn.Location = new System.Drawing.Point(574, 54);
            this.dtTimeInpectionTestingGeneralInfn.Name = "dtTimeInpectionTestingGeneralInfn";
            this.dtTimeInpectionTestingGeneralInfn.ShowUpDown = true;
            this.dtTimeInpectionTestingGeneralInfn.Size = new System.Drawing.Size(57, 20);
            this.dtTimeInpectionTestingGeneralInfn.TabIndex = 15;
            this.dtTimeInpectionTestingGeneralInfn.ValueChanged += new System.EventHandler(this.dtTimeInpectionTestingGeneralInfn_ValueChanged);
            this.dtTimeInpectionTestingGeneralInfn.Leave += new System.EventHandler(this.dtTimeInpectionTestingGeneralInfn_Leave);
            // 
            // gbxMonitoringEntity
            // 
            this.gbxMonitoringEntity.Controls.Add(this.txtMonitoringAccountRefNo);
            this.gbxMonitoringEntity.Controls.Add(this.txtTelephoneMonitoringEntity);
            this.gbxMonitoringEntity.Controls.Add(this.lblContact);
            this.gbxMonitoringEntity.Controls.Add(this.txtContactMonitoringEntity);
            this.gbxMonitoringEntity.Controls.Add(this.lblTelephone);
            this.gbxMonitoringEntity.Controls.Add(this.lblMonitoringAccountRefNo);
            this.gbxMonitoringEntity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxMonitoringEntity.Location = new System.Drawing.Point(22, 373);
            this.gbxMonitoringEntity.Name = "gbxMonitoringEntity";
            this.gbxMonitoringEntity.Size = new System.Drawing.Size(799, 155);
            this.gbxMonitoringEntity.TabIndex = 22;
            this.gbxMonitoringEntity.TabStop = false;
            this.gbxMonitoringEntity.Text = "Monitoring Entity";
            // 
            // txtMonitoringAccountRefNo
            // 
            this.txtMonitoringAccountRefNo.Location = new System.Drawing.Point(125, 116);
            this.txtMonitoringAccountRefNo.MaxLength = 20;
            this.txtMonitoringAccountRefNo.Name = "txtMonitoringAccountRefNo";
            this.txtMonitoringAccountRefNo.Size = new System.Drawing.Size(649, 20);
            this.txtMonitoringAccountRefNo.TabIndex = 29;
            this.txtMonitoringAccountRefNo.Leave += new System.EventHandler(this.txtMonitoringAccountRefNo_Leave);
            this.txtMonitoringAccountRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonitoringAccountRefNo_KeyPress);
            // 
            // txtTelephoneMonitoringEntity
            // 
            this.txtTelephoneMonitoringEntity.Location = new System.Drawing.Point(125, 72);
            this.txtTelephoneMonitoringEntity.MaxLength = 20;
            this.txtTelephoneMonitoringEntity.Name = "txtTelephoneMonitoringEntity";
            this.txtTelephoneMonitoringEntity.Size = new System.Drawing.Size(649, 20);
            this.txtTelephoneMonitoringEntity.TabIndex = 28;
            this.txtTelephoneMonitoringEntity.Leave += new System.EventHandler(this.txtTelephoneMonitoringEntity_Leave);
            this.txtTelephoneMonitoringEntity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelephoneMonitoringEntity_KeyPress);
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(23, 31);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(50, 13);
            this.lblContact.TabIndex = 24;
            this.lblContact.Text = "Contact :";
            // 
            // txtContactMonitoringEntity
            // 
            this.txtContactMonitoringEntity.Location = new System.Drawing.Point(125, 28);
            this.txtContactMonitoringEntity.MaxLength = 40;
            this.txtContactMonitoringEntity.Name = "txtContactMonitoringEntity";
            this.txtContactMonitoringEntity.Size = new System.Drawing.Size(649, 20);
            this.txtContactMonitoringEntity.TabIndex = 27;
            this.txtContactMonitoringEntity.Leave += new System.EventHandler(this.txtContactMonitoringEntity_Leave);
            this.txtContactMonitoringEntity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactMonitoringEntity_KeyPress);
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(23, 75);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(64, 13);
            this.lblTelephone.TabIndex = 25;
            this.lblTelephone.Text = "Telephone :";
            // 
            // lblMonitoringAccountRefNo
            // 
            this.lblMonitoringAccountRefNo.AutoSize = true;
            this.lblMonitoringAccountRefNo.Location = new System.Drawing.Point(24, 112);
            this.lblMonitoringAccountRefNo.Name = "lblMonitoringAccountRefNo";
            this.lblMonitoringAccountRefNo.Size = new System.Drawing.Size(99, 26);
            this.lblMonitoringAccountRefNo.TabIndex = 26;
            this.lblMonitoringAccountRefNo.Text = "Monitoring Account\r\nRef. No. :";
            // 
            // gbxApprovingAgency
            // 
            this.gbxApprovingAgency.Controls.Add(this.txtApprovingAgencyTelephone);
            this.gbxApprovingAgency.Controls.Add(this.lblApprovingAgencyContact);
            this.gbxApprovingAgency.Controls.Add(this.txtApprovingAgencyContact);
            this.gbxApprovingAgency.Controls.Add(this.lblApprovingAgencyTelephone);
            this.gbxApprovingAgency.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxApprovingAgency.Location = new System.Drawing.Point(22, 551);
            this.gbxApprovingAgency.Name = "gbxApprovingAgency";
            this.gbxApprovingAgency.Size = new System.Drawing.Size(799, 131);
            this.gbxApprovingAgency.TabIndex = 23;
            this.gbxApprovingAgency.TabStop = false;
            this.gbxApprovingAgency.Text = "Approving Agency";
            // 
            // txtApprovingAgencyTelephone
            // 
            this.txtApprovingAgencyTelephone.Location = new System.Drawing.Point(125, 88);
            this.txtApprovingAgencyTelephone.MaxLength = 20;
            this.txtApprovingAgencyTelephone.Name = "txtApprovingAgencyTelephone";
            this.txtApprovingAgencyTelephone.Size = new System.Drawing.Size(649, 20);
            this.txtApprovingAgencyTelephone.TabIndex = 32;
            this.txtApprovingAgencyTelephone.Leave += new System.EventHandler(this.txtApprovingAgencyTelephone_Leave);
            this.txtApprovingAgencyTelephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtApprovingAgencyTelephone_KeyPress);
            // 
            // lblApprovingAgencyContact
            // 
            this.lblApprovingAgencyContact.AutoSize = true;
            this.lblApprovingAgencyContact.Location = new System.Drawing.Point(24, 47);
            this.lblApprovingAgencyContact.Name = "lblApprovingAgencyContact";
            this.lblApprovingAgencyContact.Size = new System.Drawing.Size(50, 13);
            this.lblApprovingAgencyContact.TabIndex = 29;
            this.lblApprovingAgencyContact.Text = "Contact :";
            // 
            // txtApprovingAgencyContact
            // 
            this.txtApprovingAgencyContact.Location = new System.Drawing.Point(125, 40);
            this.txtApprovingAgencyContact.MaxLength = 40;
            this.txtApprovingAgencyContact.Name = "txtApprovingAgencyContact";
            this.txtApprovingAgencyContact.Size = new System.Drawing.Size(649, 20);
            this.txtApprovingAgencyContact.TabIndex = 31;
            this.txtApprovingAgencyContact.Leave += new System.EventHandler(this.txtApprovingAgencyContact_Leave);
            this.txtApprovingAgencyContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtApprovingAgencyContact_KeyPress);
            // 
            // lblApprovingAgencyTelephone
            // 
            this.lblApprovingAgencyTelephone.AutoSize = true;
            this.lblApprovingAgencyTelephone.Location = new System.Drawing.Point(23, 91);
            this.lblApprovingAgencyTelephone.Name = "lblApprovingAgencyTelephone";
            this.lblApprovingAgencyTelephone.Size = new System.Drawing.Size(64, 13);
            this.lblApprovingAgencyTelephone.TabIndex = 30;
            this.lblApprovingAgencyTelephone.Text = "Telephone :";
            // 
            // gbxService
            // 
            this.gbxService.Controls.Add(this.txtOtherService);
            this.gbxService.Controls.Add(this.chkOtherService);
            this.gbxService.Controls.Add(this.chkAnnuallyService);
            this.gbxService.Controls.Add(this.chkSemiAnnuallyService);
            this.gbxService.Controls.Add(this.chkQuarterlyService);
            this.gbxService.Controls.Add(this.chkMonthlyService);
            this.gbxService.Controls.Add(this.chkWeeklyService);
            this.gbxService.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxService.Location = new System.Drawing.Point(22, 705);
            this.gbxService.Name = "gbxService";
            this.gbxService.Size = new System.Drawing.Size(799, 134);
            this.gbxService.TabIndex = 24;
            this.gbxService.TabStop = false;
            this.gbxService.Text = "Service";
            // 
            // txtOtherService
            // 
            this.txtOtherService.Enabled = false;
            this.txtOtherService.Location = new System.Drawing.Point(359, 90);
            this.txtOtherService.MaxLength = 30;
            this.txtOtherService.Name = "txtOtherService";
            this.txtOtherService.Size = new System.Drawing.Size(415, 20);
            this.txtOtherService.TabIndex = 33;
            this.txtOtherService.TextChanged += new System.EventHandler(this.txtOtherService_TextChanged);
            this.txtOtherService.Leave += new System.EventHandler(this.txtOtherService_Leave);
            this.txtOtherService.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherService_KeyPress);
            // 
            // chkOtherService
            // 
            this.chkOtherService.AutoSize = true;
            this.chkOtherService.Location = new System.Drawing.Point(250, 92);
            this.chkOtherService.Name = "chkOtherService";
            this.chkOtherService.Size = new System.Drawing.Size(102, 17);
            this.chkOtherService.TabIndex = 5;
            this.chkOtherService.Text = "Other (Specify) :";
            this.chkOtherService.UseVisualStyleBackColor = true;
            this.chkOtherService.CheckedChanged += new System.EventHandler(this.chkOtherService_CheckedChanged);
            // 
            // chkAnnuallyService
            // 
            this.chkAnnuallyService.AutoSize = true;
            this.chkAnnuallyService.Location = new System.Drawing.Point(71, 92);
            this.chkAnnuallyService.Name = "chkAnnuallyService";
            this.chkAnnuallyService.Size = new System.Drawing.Size(66, 17);
            this.chkAnnuallyService.TabIndex = 4;
            this.chkAnnuallyService.Text = "Annually";
            this.chkAnnuallyService.UseVisualStyleBackColor = true;
            this.chkAnnuallyService.CheckedChanged += new System.EventHandler(this.chkAnnuallyService_CheckedChanged);
            // 
            // chkSemiAnnuallyService
            // 
            this.chkSemiAnnuallyService.AutoSize = true;
            this.chkSemiAnnuallyService.Location = new System.Drawing.Point(638, 34);
            this.chkSemiAnnuallyService.Name = "chkSemiAnnuallyService";
            this.chkSemiAnnuallyService.Size = new System.Drawing.Size(88, 17);
            this.chkSemiAnnuallyService.TabIndex = 3;
            this.chkSemiAnnuallyService.Text = "Semiannually";
            this.chkSemiAnnuallyService.UseVisualStyleBackColor = true;
            this.chkSemiAnnuallyService.CheckedChanged += new System.EventHandler(this.chkSemiAnnuallyService_CheckedChanged);
            // 
            // chkQuarterlyService
            // 
            this.chkQuarterlyService.AutoSize = true;
            this.chkQuarterlyService.Location = new System.Drawing.Point(455, 34);
            this.chkQuarterlyService.Name = "chkQuarterlyService";
            this.chkQuarterlyService.Size = new System.Drawing.Size(68, 17);
            this.chkQuarterlyService.TabIndex = 2;
            this.chkQuarterlyService.Text = "Quarterly";
            this.chkQuarterlyService.UseVisualStyleBackColor = true;
            this.chkQuarterlyService.CheckedChanged += new System.EventHandler(this.chkQuarterlyService_CheckedChanged);
            // 
            // chkMonthlyService
            // 
            this.chkMonthlyService.AutoSize = true;
            this.chkMonthlyService.Location = new System.Drawing.Point(250, 34);
            this.chkMonthlyService.Name = "chkMonthlyService";
            this.chkMonthlyService.Size = new System.Drawing.Size(63, 17);
            this.chkMonthlyService.TabIndex = 1;
            this.chkMonthlyService.Text = "Monthly";
            this.chkMonthlyService.UseVisualStyleBackColor = true;
            this.chkMonthlyService.CheckedChanged += new System.EventHandler(this.chkMonthlyService_CheckedChanged);
            // 
            // chkWeeklyService
            // 
            this.chkWeeklyService.AutoSize = true;
            this.chkWeeklyService.Location = new System.Drawing.Point(71, 34);
            this.chkWeeklyService.Name = "chkWeeklyService";
            this.chkWeeklyService.Size = new System.Drawing.Size(62, 17);
            this.chkWeeklyService.TabIndex = 0;
            this.chkWeeklyService.Text = "Weekly";
            this.chkWeeklyService.UseVisualStyleBackColor = true;
            this.chkWeeklyService.CheckedChanged += new System.EventHandler(this.chkWeeklyService_CheckedChanged);
            // 
            // gbxPropertyNameUser
            // 
            this.gbxPropertyNameUser.Controls.Add(this.txtTelephoneUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.txtOwnerContactUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.txtAddressUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.txtNameUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.lblTelephoneUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.lblOwnerContactPropertyNameUser);
            this.gbxPropertyNameUser.Controls.Add(this.lblAddressUserPropertyName);
            this.gbxPropertyNameUser.Controls.Add(this.lblNameUserPropertyName);
            this.gbxPropertyNameUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxPropertyNameUser.Location = new System.Drawing.Point(22, 868);
            this.gbxPropertyNameUser.Name = "gbxPropertyNameUser";
            this.gbxPropertyNameUser.Size = new System.Drawing.Size(799, 215);
            this.gbxPropertyNameUser.TabIndex = 25;
            this.gbxPropertyNameUser.TabStop = false;
            this.gbxPropertyNameUser.Text = "Property Name (User)";
            // 
            // txtTelephoneUserPropertyName
            // 
            this.txtTelephoneUserPropertyName.Location = new System.Drawing.Point(125, 171);
            this.txtTelephoneUserPropertyName.MaxLength = 20;
            this.txtTelephoneUserPropertyName.Name = "txtTelephoneUserPropertyName";
            this.txtTelephoneUserPropertyName.Size = new System.Drawing.Size(649, 20);
            this.txtTelephoneUserPropertyName.TabIndex = 23;
            this.txtTelephoneUserPropertyName.Leave += new System.EventHandler(this.txtTelephoneUserPropertyName_Leave);
            this.txtTelephoneUserPropertyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelephoneUserPropertyName_KeyPress);
            // 
            // txtOwnerContactUserPropertyName
            // 
            this.txtOwnerContactUserPropertyName.Location = new System.Drawing.Point(125, 125);
            this.txtOwnerContactUserPropertyName.MaxLength = 40;
            this.txtOwnerContactUserPropertyName.Name = "txtOwnerContactUserPropertyName";
            this.txtOwnerContactUserPropertyName.Size = new System.Drawing.Size(649, 20);
            this.txtOwnerContactUserPropertyName.TabIndex = 21;
            this.txtOwnerContactUserPropertyName.Leave += new System.EventHandler(this.txtOwnerContactUserPropertyName_Leave);
            this.txtOwnerContactUserPropertyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOwnerContactUserPropertyName_KeyPress);
            // 
            // txtAddressUserPropertyName
            // 
            this.txtAddressUserPropertyName.Location = new System.Drawing.Point(125, 81);
            this.txtAddressUserPropertyName.MaxLength = 60;
            this.txtAddressUserPropertyName.Name = "txtAddressUserPropertyName";
            this.txtAddressUserPropertyName.Size = new System.Drawing.Size(649, 20);
            this.txtAddressUserPropertyName.TabIndex = 20;
            this.txtAddressUserPropertyName.Leave += new System.EventHandler(this.txtAddressUserPropertyName_Leave);
            this.txtAddressUserPropertyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressUserPropertyName_KeyPress);
            // 
            // txtNameUserPropertyName
            // 
            this.txtNameUserPropertyName.Location = new System.Drawing.Point(125, 37);
            this.txtNameUserPropertyName.MaxLength = 40;
            this.txtNameUserPropertyName.Name = "txtNameUserPropertyName";
            this.txtNameUserPropertyName.Size = new System.Drawing.Size(649, 20);
            this.txtNameUserPropertyName.TabIndex = 19;
            this.txtNameUserPropertyName.Leave += new System.EventHandler(this.txtNameUserPropertyName_Leave);
            this.txtNameUserPropertyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameUserPropertyName_KeyPress);
            // 
            // lblTelephoneUserPropertyName
            // 
            this.lblTelephoneUserPropertyName.AutoSize = true;
            this.lblTelephoneUserPropertyName.Location = new System.Drawing.Point(23, 174);
            this.lblTelephoneUserPropertyName.Name = "lblTelephoneUserPropertyName";
            this.lblTelephoneUserPropertyName.Size = new System.Drawing.Size(64, 13);
            this.lblTelephoneUserPropertyName.TabIndex = 18;
            this.lblTelephoneUserPropertyName.Text = "Telephone :";
            // 
            // lblOwnerContactPropertyNameUser
            // 
            this.lblOwnerContactPropertyNameUser.AutoSize = true;
            this.lblOwnerContactPropertyNameUser.Location = new System.Drawing.Point(23, 128);
            this.lblOwnerContactPropertyNameUser.Name = "lblOwnerContactPropertyNameUser";
            this.lblOwnerContactPropertyNameUser.Size = new System.Drawing.Size(84, 13);
            this.lblOwnerContactPropertyNameUser.TabIndex = 2;
            this.lblOwnerContactPropertyNameUser.Text = "Owner Contact :";
            // 
            // lblAddressUserPropertyName
            // 
            this.lblAddressUserPropertyName.AutoSize = true;
            this.lblAddressUserPropertyName.Location = new System.Drawing.Point(23, 84);
            this.lblAddressUserPropertyName.Name = "lblAddressUserPropertyName";
            this.lblAddressUserPropertyName.Size = new System.Drawing.Size(51, 13);
            this.lblAddressUserPropertyName.TabIndex = 1;
            this.lblAddressUserPropertyName.Text = "Address :";
            // 
            // lblNameUserPropertyName
            // 
            this.lblNameUserPropertyName.AutoSize = true;
            this.lblNameUserPropertyName.Location = new System.Drawing.Point(23, 40);
            this.lblNameUserPropertyName.Name = "lblNameUserPropertyName";
            this.lblNameUserPropertyName.Size = new System.Drawing.Size(41, 13);
            this.lblNameUserPropertyName.TabIndex = 0;
            this.lblNameUserPropertyName.Text = "Name :";
            // 
            // btnPrevITGeneralInformation
            // 
            this.btnPrevITGeneralInformation.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevITGeneralInformation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevITGeneralInformation.Location = new System.Drawing.Point(677, 1130);
            this.btnPrevITGeneralInformation.Name = "btnPrevITGeneralInformation";
            this.btnPrevITGeneralInformation.Size = new System.Drawing.Size(75, 23);
            this.btnPrevITGeneralInformation.TabIndex = 39;
            this.btnPrevITGeneralInformation.Text = "<< Prev";
            this.btnPrevITGeneralInformation.UseVisualStyleBackColor = false;
            this.btnPrevITGeneralInformation.Visible = false;
            this.btnPrevITGeneralInformation.Click += new System.EventHandler(this.btnPrevITGeneralInformation_Click);
            // 
            // btnNextITGeneralInformation
            // 
            this.btnNextITGeneralInformation.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextITGeneralInformation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextITGeneralInformation.Location = new System.Drawing.Point(774, 1130);
            this.btnNextITGeneralInformation.Name = "btnNextITGeneralInformation";
            this.btnNextITGeneralInformation.Size = new System.Drawing.Size(75, 23);
            this.btnNextITGeneralInformation.TabIndex = 38;
            this.btnNextITGeneralInformation.Text = "Next >>";
            this.btnNextITGeneralInformation.UseVisualStyleBackColor = false;
            this.btnNextITGeneralInformation.Click += new System.EventHandler(this.btnNextITGeneralInformation_Click);
            // 
            // uctrlNFPAITGeneralDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevITGeneralInformation);
            this.Controls.Add(this.gbxPropertyNameUser);
            this.Controls.Add(this.btnNextITGeneralInformation);
            this.Controls.Add(this.gbxService);
            this.Controls.Add(this.gbxApprovingAgency);
            this.Controls.Add(this.gbxMonitoringEntity);
            this.Controls.Add(this.dtTimeInpectionTestingGeneralInfn);
            this.Controls.Add(this.lblTimeInspectionTesting);
            this.Controls.Add(this.dtDateInspectionTestingGeneralInformation);
            this.Controls.Add(this.lblDateInspectionTesting);
            this.Controls.Add(this.gbxServiceOrganisation);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITGeneralDetails";
            this.Size = new System.Drawing.Size(850, 1152);
            this.Load += new System.EventHandler(this.uctrlNFPAITGenralDetails_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITGeneralDetails_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxServiceOrganisation.ResumeLayout(false);
            this.gbxServiceOrganisation.PerformLayout();
            this.gbxMonitoringEntity.ResumeLayout(false);
            this.gbxMonitoringEntity.PerformLayout();
            this.gbxApprovingAgency.ResumeLayout(false);
            this.gbxApprovingAgency.PerformLayout();
            this.gbxService.ResumeLayout(false);
            this.gbxService.PerformLayout();
            this.gbxPropertyNameUser.ResumeLayout(false);
            this.gbxPropertyNameUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxServiceOrganisation;
        public System.Windows.Forms.Label lblDateInspectionTesting;
        public System.Windows.Forms.DateTimePicker dtDateInspectionTestingGeneralInformation;
        public System.Windows.Forms.Label lblTimeInspectionTesting;
        public System.Windows.Forms.DateTimePicker dtTimeInpectionTestingGeneralInfn;
        public System.Windows.Forms.Label lblLicenseNum;
        public System.Windows.Forms.Label lblRepresentative;
        public System.Windows.Forms.Label lablAddress;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.Label lblTelephoneServiceOrgn;
        public System.Windows.Forms.TextBox txtNameServiceOrgn;
        public System.Windows.Forms.TextBox txtTelephoneServiceOrgn;
        public System.Windows.Forms.TextBox txtLicenseNumServiceQrgn;
        public System.Windows.Forms.TextBox txtRepresentativeServiceOrgn;
        public System.Windows.Forms.TextBox txtAddressServiceOrgn;
        public System.Windows.Forms.GroupBox gbxMonitoringEntity;
        public System.Windows.Forms.TextBox txtMonitoringAccountRefNo;
        public System.Windows.Forms.TextBox txtTelephoneMonitoringEntity;
        public System.Windows.Forms.Label lblContact;
        public System.Windows.Forms.TextBox txtContactMonitoringEntity;
        public System.Windows.Forms.Label lblTelephone;
        public System.Windows.Forms.Label lblMonitoringAccountRefNo;
        public System.Windows.Forms.GroupBox gbxApprovingAgency;
        public System.Windows.Forms.GroupBox gbxService;
        public System.Windows.Forms.TextBox txtApprovingAgencyTelephone;
        public System.Windows.Forms.Label lblApprovingAgencyContact;
        public System.Windows.Forms.TextBox txtApprovingAgencyContact;
        public System.Windows.Forms.Label lblApprovingAgencyTelephone;
        public System.Windows.Forms.CheckBox chkSemiAnnuallyService;
        public System.Windows.Forms.CheckBox chkQuarterlyService;
        public System.Windows.Forms.CheckBox chkMonthlyService;
        public System.Windows.Forms.CheckBox chkWeeklyService;
        public System.Windows.Forms.TextBox txtOtherService;
        public System.Windows.Forms.CheckBox chkOtherService;
        public System.Windows.Forms.CheckBox chkAnnuallyService;
        public System.Windows.Forms.GroupBox gbxPropertyNameUser;
        public System.Windows.Forms.TextBox txtTelephoneUserPropertyName;
        public System.Windows.Forms.TextBox txtOwnerContactUserPropertyName;
        public System.Windows.Forms.TextBox txtAddressUserPropertyName;
        public System.Windows.Forms.TextBox txtNameUserPropertyName;
        public System.Windows.Forms.Label lblTelephoneUserPropertyName;
        public System.Windows.Forms.Label lblOwnerContactPropertyNameUser;
        public System.Windows.Forms.Label lblAddressUserPropertyName;
        public System.Windows.Forms.Label lblNameUserPropertyName;
        public System.Windows.Forms.Button btnPrevITGeneralInformation;
        public System.Windows.Forms.Button btnNextITGeneralInformation;
    }
}
