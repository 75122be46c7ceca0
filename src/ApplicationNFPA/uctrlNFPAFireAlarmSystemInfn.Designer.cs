namespace ApplicationNFPA
{
    partial class uctrlNFPAFireAlarmSystemInfn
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
            this.grpFireAlarmSYstemInfn = new System.Windows.Forms.GroupBox();
            this.gpxContractedTestingCompany = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtroutineInspections = new System.Windows.Forms.TextBox();
            this.txtContractNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmailContractedTestingCompany = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFaxContractedTestedCompany = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhoneContractedTestedCompany = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddressContractedTestCompany = new System.Windows.Forms.TextBox();
            this.lblAddressContractedTestingCompany = new System.Windows.Forms.Label();
            this.txtContractedCompany = new System.Windows.Forms.TextBox();
            this.lblContractedTestingCompany = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtContractforTestInspectionEffectDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLocationSystemOperationManuals = new System.Windows.Forms.TextBox();
            this.lblLocationSystemOperationManuals = new System.Windows.Forms.Label();
            this.txtServiceOrgEuipment = new System.Windows.Forms.TextBox();
            this.txtLocationHistoricalReports = new System.Windows.Forms.TextBox();
            this.lblLocationHistoricalReports = new System.Windows.Forms.Label();
            this.txtLocationAsBuiltDrawings = new System.Windows.Forms.TextBox();
            this.lblLocationAsBuiltDrawings = new System.Windows.Forms.Label();
            this.txtEmailSErviceOrg = new System.Windows.Forms.TextBox();
            this.lblEmailServiceOrg = new System.Windows.Forms.Label();
            this.txtFaxServiceOrg = new System.Windows.Forms.TextBox();
            this.lblFaxServiceOrg = new System.Windows.Forms.Label();
            this.txtPhoneServiceOrg = new System.Windows.Forms.TextBox();
            this.lblPhoneServiceOrg = new System.Windows.Forms.Label();
            this.txtAddressServiceOrg = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblServiceOrgEquipment = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtFaxInstallationContractor = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtPhoneInstallationContractor = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtAddressInstallationContractor = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtInstallationContractor = new System.Windows.Forms.TextBox();
            this.lblInstallationContractor = new System.Windows.Forms.Label();
            this.btnFireAlarmSystemInfn = new System.Windows.Forms.Button();
            this.btnPrevFireAlarm = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.grpFireAlarmSYstemInfn.SuspendLayout();
            this.gpxContractedTestingCompany.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(867, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 13;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(324, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Fire Alarm System Information";
            // 
            // grpFireAlarmSYstemInfn
            // 
            this.grpFireAlarmSYstemInfn.Controls.Add(this.gpxContractedTestingCompany);
            this.grpFireAlarmSYstemInfn.Controls.Add(this.groupBox2);
            this.grpFireAlarmSYstemInfn.Controls.Add(this.groupBox1);
            this.grpFireAlarmSYstemInfn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpFireAlarmSYstemInfn.Location = new System.Drawing.Point(23, 44);
            this.grpFireAlarmSYstemInfn.Name = "grpFireAlarmSYstemInfn";
            this.grpFireAlarmSYstemInfn.Size = new System.Drawing.Size(813, 899);
            this.grpFireAlarmSYstemInfn.TabIndex = 14;
            this.grpFireAlarmSYstemInfn.TabStop = false;
            this.grpFireAlarmSYstemInfn.Text = "Fire Alarm System Installation, Service and Testing Information";
            // 
            // gpxContractedTestingCompany
            // 
            this.gpxContractedTestingCompany.Controls.Add(this.label7);
            this.gpxContractedTestingCompany.Controls.Add(this.txtroutineInspections);
            this.gpxContractedTestingCompany.Controls.Add(this.txtContractNumber);
            this.gpxContractedTestingCompany.Controls.Add(this.label6);
            this.gpxContractedTestingCompany.Controls.Add(this.dateTimePicker1);
            this.gpxContractedTestingCompany.Controls.Add(this.label5);
            this.gpxContractedTestingCompany.Controls.Add(this.txtEmailContractedTestingCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.label1);
            this.gpxContractedTestingCompany.Controls.Add(this.txtFaxContractedTestedCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.label2);
            this.gpxContractedTestingCompany.Controls.Add(this.txtPhoneContractedTestedCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.label3);
            this.gpxContractedTestingCompany.Controls.Add(this.txtAddressContractedTestCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.lblAddressContractedTestingCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.txtContractedCompany);
            this.gpxContractedTestingCompany.Controls.Add(this.lblContractedTestingCompany);
            this.gpxContractedTestingCompany.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxContractedTestingCompany.Location = new System.Drawing.Point(16, 595);
            this.gpxContractedTestingCompany.Name = "gpxContractedTestingCompany";
            this.gpxContractedTestingCompany.Size = new System.Drawing.Size(774, 288);
            this.gpxContractedTestingCompany.TabIndex = 43;
            this.gpxContractedTestingCompany.TabStop = false;
            this.gpxContractedTestingCompany.Text = "Contracted Testing Company";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 39);
            this.label7.TabIndex = 48;
            this.label7.Text = "Frequency of \r\nroutine \r\ninspections :";
            // 
            // txtroutineInspections
            // 
            this.txtroutineInspections.Location = new System.Drawing.Point(97, 244);
            this.txtroutineInspections.MaxLength = 20;
            this.txtroutineInspections.Name = "txtroutineInspections";
            this.txtroutineInspections.Size = new System.Drawing.Size(292, 20);
            this.txtroutineInspections.TabIndex = 47;
            this.txtroutineInspections.Leave += new System.EventHandler(this.txtroutineInspections_Leave);
            this.txtroutineInspections.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtroutineInspections_KeyPress);
            // 
            // txtContractNumber
            // 
            this.txtContractNumber.Location = new System.Drawing.Point(454, 191);
            this.txtContractNumber.MaxLength = 20;
            this.txtContractNumber.Name = "txtContractNumber";
            this.txtContractNumber.Size = new System.Drawing.Size(292, 20);
            this.txtContractNumber.TabIndex = 46;
            this.txtContractNumber.Leave += new System.EventHandler(this.txtContractNumber_Leave);
            this.txtContractNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContractNumber_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Contract Number :";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(97, 191);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 44;
            this.dateTimePicker1.Leave += new System.EventHandler(this.dateTimePicker1_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 26);
            this.label5.TabIndex = 43;
            this.label5.Text = "Contract\r\nExpires :";
            // 
            // txtEmailContractedTestingCompany
            // 
            this.txtEmailContractedTestingCompany.Location = new System.Drawing.Point(97, 147);
            this.txtEmailContractedTestingCompany.MaxLength = 30;
            this.txtEmailContractedTestingCompany.Name = "txtEmailContractedTestingCompany";
            this.txtEmailContractedTestingCompany.Size = new System.Drawing.Size(649, 20);
            this.txtEmailContractedTestingCompany.TabIndex = 41;
            this.txtEmailContractedTestingCompany.Leave += new System.EventHandler(this.txtEmailContractedTestingCompany_Leave);
            this.txtEmailContractedTestingCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailContractedTestingCompany_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Email :";
            // 
            // txtFaxContractedTestedCompany
            // 
            this.txtFaxContractedTestedCompany.Location = new System.Drawing.Point(454, 103);
            this.txtFaxContractedTestedCompany.MaxLength = 20;
            this.txtFaxContractedTestedCompany.Name = "txtFaxContractedTestedCompany";
            this.txtFaxContractedTestedCompany.Size = new System.Drawing.Size(292, 20);
            this.txtFaxContractedTestedCompany.TabIndex = 39;
            this.txtFaxContractedTestedCompany.Leave += new System.EventHandler(this.txtFaxContractedTestedCompany_Leave);
            this.txtFaxContractedTestedCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaxContractedTestedCompany_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Fax :";
            // 
            // txtPhoneContractedTestedCompany
            // 
            this.txtPhoneContractedTestedCompany.Location = new System.Drawing.Point(97, 103);
            this.txtPhoneContractedTestedCompany.MaxLength = 20;
            this.txtPhoneContractedTestedCompany.Name = "txtPhoneContractedTestedCompany";
            this.txtPhoneContractedTestedCompany.Size = new System.Drawing.Size(292, 20);
            this.txtPhoneContractedTestedCompany.TabIndex = 37;
            this.txtPhoneContractedTestedCompany.Leave += new System.EventHandler(this.txtPhoneContractedTestedCompany_Leave);
            this.txtPhoneContractedTestedCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneContractedTestedCompany_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Phone :";
            // 
            // txtAddressContractedTestCompany
            // 
            this.txtAddressContractedTestCompany.Location = new System.Drawing.Point(97, 61);
            this.txtAddressContractedTestCompany.MaxLength = 60;
            this.txtAddressContractedTestCompany.Name = "txtAddressContractedTestCompany";
            this.txtAddressContractedTestCompany.Size = new System.Drawing.Size(649, 20);
            this.txtAddressContractedTestCompany.TabIndex = 35;
            this.txtAddressContractedTestCompany.Leave += new System.EventHandler(this.txtAddressContractedTestCompany_Leave);
            this.txtAddressContractedTestCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressContractedTestCompany_KeyPress);
            // 
            // lblAddressContractedTestingCompany
            // 
            this.lblAddressContractedTestingCompany.AutoSize = true;
            this.lblAddressContractedTestingCompany.Location = new System.Drawing.Point(11, 64);
            this.lblAddressContractedTestingCompany.Name = "lblAddressContractedTestingCompany";
            this.lblAddressContractedTestingCompany.Size = new System.Drawing.Size(51, 13);
            this.lblAddressContractedTestingCompany.TabIndex = 42;
            this.lblAddressContractedTestingCompany.Text = "Address :";
            // 
            // txtContractedCompany
            // 
            this.txtContractedCompany.Location = new System.Drawing.Point(97, 23);
            this.txtContractedCompany.MaxLength = 40;
            this.txtContractedCompany.Name = "txtContractedCompany";
            this.txtContractedCompany.Size = new System.Drawing.Size(649, 20);
            this.txtContractedCompany.TabIndex = 34;
            this.txtContractedCompany.Leave += new System.EventHandler(this.txtContractedCompany_Leave);
            this.txtContractedCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContractedCompany_KeyPress);
            // 
            // lblContractedTestingCompany
            // 
            this.lblContractedTestingCompany.AutoSize = true;
            this.lblContractedTestingCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContractedTestingCompany.Location = new System.Drawing.Point(11, 26);
            this.lblContractedTestingCompany.Name = "lblContractedTestingCompany";
            this.lblContractedTestingCompany.Size = new System.Drawing.Size(41, 13);
            this.lblContractedTestingCompany.TabIndex = 33;
            this.lblContractedTestingCompany.Text = "Name :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtContractforTestInspectionEffectDate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtLocationSystemOperationManuals);
            this.groupBox2.Controls.Add(this.lblLocationSystemOperationManuals);
            this.groupBox2.Controls.Add(this.txtServiceOrgEuipment);
            this.groupBox2.Controls.Add(this.txtLocationHistoricalReports);
            this.groupBox2.Controls.Add(this.lblLocationHistoricalReports);
            this.groupBox2.Controls.Add(this.txtLocationAsBuiltDrawings);
            this.groupBox2.Controls.Add(this.lblLocationAsBuiltDrawings);
            this.groupBox2.Controls.Add(this.txtEmailSErviceOrg);
            this.groupBox2.Controls.Add(this.lblEmailServiceOrg);
            this.groupBox2.Controls.Add(this.txtFaxServiceOrg);
            this.groupBox2.Controls.Add(this.lblFaxServiceOrg);
            this.groupBox2.Controls.Add(this.txtPhoneServiceOrg);
            this.groupBox2.Controls.Add(this.lblPhoneServiceOrg);
            this.groupBox2.Controls.Add(this.txtAddressServiceOrg);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblServiceOrgEquipment);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(16, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(774, 354);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Service Organization For This Equipment";
            // 
            // dtContractforTestInspectionEffectDate
            // 
            this.dtContractforTestInspectionEffectDate.CustomFormat = "";
            this.dtContractforTestInspectionEffectDate.Location = new System.Drawing.Point(454, 315);
            this.dtContractforTestInspectionEffectDate.Name = "dtContractforTestInspectionEffectDate";
            this.dtContractforTestInspectionEffectDate.Size = new System.Drawing.Size(200, 20);
            this.dtContractforTestInspectionEffectDate.TabIndex = 25;
            this.dtContractforTestInspectionEffectDate.Leave += new System.EventHandler(this.dtContractforTestInspectionEffectDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 319);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(419, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "A contract for test and inspection in accordance with NFPA standards is in effect as of :";
            // 
            // txtLocationSystemOperationManuals
            // 
            this.txtLocationSystemOperationManuals.Location = new System.Drawing.Point(129, 273);
            this.txtLocationSystemOperationManuals.MaxLength = 40;
            this.txtLocationSystemOperationManuals.Name = "txtLocationSystemOperationManuals";
            this.txtLocationSystemOperationManuals.Size = new System.Drawing.Size(617, 20);
            this.txtLocationSystemOperationManuals.TabIndex = 23;
            this.txtLocationSystemOperationManuals.Leave += new System.EventHandler(this.txtLocationSystemOperationManuals_Leave);
            this.txtLocationSystemOperationManuals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationSystemOperationManuals_KeyPress);
            // 
            // lblLocationSystemOperationManuals
            // 
            this.lblLocationSystemOperationManuals.AutoSize = true;
            this.lblLocationSystemOperationManuals.Location = new System.Drawing.Point(8, 254);
            this.lblLocationSystemOperationManuals.Name = "lblLocationSystemOperationManuals";
            this.lblLocationSystemOperationManuals.Size = new System.Drawing.Size(116, 39);
            this.lblLocationSystemOperationManuals.TabIndex = 22;
            this.lblLocationSystemOperationManuals.Text = "Location of system\r\noperation and \r\nmaintenance manuals :";
            // 
            // txtServiceOrgEuipment
            // 
            this.txtServiceOrgEuipment.Location = new System.Drawing.Point(97, 25);
            this.txtServiceOrgEuipment.MaxLength = 40;
            this.txtServiceOrgEuipment.Name = "txtServiceOrgEuipment";
            this.txtServiceOrgEuipment.Size = new System.Drawing.Size(649, 20);
            this.txtServiceOrgEuipment.TabIndex = 11;
            this.txtServiceOrgEuipment.Leave += new System.EventHandler(this.txtServiceOrgEuipment_Leave);
            this.txtServiceOrgEuipment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServiceOrgEuipment_KeyPress);
            // 
            // txtLocationHistoricalReports
            // 
            this.txtLocationHistoricalReports.Location = new System.Drawing.Point(129, 227);
            this.txtLocationHistoricalReports.MaxLength = 40;
            this.txtLocationHistoricalReports.Name = "txtLocationHistoricalReports";
            this.txtLocationHistoricalReports.Size = new System.Drawing.Size(617, 20);
            this.txtLocationHistoricalReports.TabIndex = 21;
            this.txtLocationHistoricalReports.Leave += new System.EventHandler(this.txtLocationHistoricalReports_Leave);
            this.txtLocationHistoricalReports.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationHistoricalReports_KeyPress);
            // 
            // lblLocationHistoricalReports
            // 
            this.lblLocationHistoricalReports.AutoSize = true;
            this.lblLocationHistoricalReports.Location = new System.Drawing.Point(8, 221);
            this.lblLocationHistoricalReports.Name = "lblLocationHistoricalReports";
            this.lblLocationHistoricalReports.Size = new System.Drawing.Size(106, 26);
            this.lblLocationHistoricalReports.TabIndex = 20;
            this.lblLocationHistoricalReports.Text = "Location of Historical\r\nTest Reports :";
            // 
            // txtLocationAsBuiltDrawings
            // 
            this.txtLocationAsBuiltDrawings.Location = new System.Drawing.Point(129, 181);
            this.txtLocationAsBuiltDrawings.MaxLength = 40;
            this.txtLocationAsBuiltDrawings.Name = "txtLocationAsBuiltDrawings";
            this.txtLocationAsBuiltDrawings.Size = new System.Drawing.Size(617, 20);
            this.txtLocationAsBuiltDrawings.TabIndex = 19;
            this.txtLocationAsBuiltDrawings.Leave += new System.EventHandler(this.txtLocationAsBuiltDrawings_Leave);
            this.txtLocationAsBuiltDrawings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationAsBuiltDrawings_KeyPress);
            // 
            // lblLocationAsBuiltDrawings
            // 
            this.lblLocationAsBuiltDrawings.AutoSize = true;
            this.lblLocationAsBuiltDrawings.Location = new System.Drawing.Point(11, 175);
            this.lblLocationAsBuiltDrawings.Name = "lblLocationAsBuiltDrawings";
            this.lblLocationAsBuiltDrawings.Size = new System.Drawing.Size(91, 26);
            this.lblLocationAsBuiltDrawings.TabIndex = 18;
            this.lblLocationAsBuiltDrawings.Text = "Location of\r\nas-built drawings :";
            // 
            // txtEmailSErviceOrg
            // 
            this.txtEmailSErviceOrg.Location = new System.Drawing.Point(97, 135);
            this.txtEmailSErviceOrg.MaxLength = 30;
            this.txtEmailSErviceOrg.Name = "txtEmailSErviceOrg";
            this.txtEmailSErviceOrg.Size = new System.Drawing.Size(649, 20);
            this.txtEmailSErviceOrg.TabIndex = 18;
            this.txtEmailSErviceOrg.Leave += new System.EventHandler(this.txtEmailSErviceOrg_Leave);
            this.txtEmailSErviceOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailSErviceOrg_KeyPress);
            // 
            // lblEmailServiceOrg
            // 
            this.lblEmailServiceOrg.AutoSize = true;
            this.lblEmailServiceOrg.Location = new System.Drawing.Point(11, 138);
            this.lblEmailServiceOrg.Name = "lblEmailServiceOrg";
            this.lblEmailServiceOrg.Size = new System.Drawing.Size(38, 13);
            this.lblEmailServiceOrg.TabIndex = 18;
            this.lblEmailServiceOrg.Text = "Email :";
            // 
            // txtFaxServiceOrg
            // 
            this.txtFaxServiceOrg.Location = new System.Drawing.Point(454, 95);
            this.txtFaxServiceOrg.MaxLength = 20;
            this.txtFaxServiceOrg.Name = "txtFaxServiceOrg";
            this.txtFaxServiceOrg.Size = new System.Drawing.Size(292, 20);
            this.txtFaxServiceOrg.TabIndex = 17;
            this.txtFaxServiceOrg.Leave += new System.EventHandler(this.txtFaxServiceOrg_Leave);
            this.txtFaxServiceOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaxServiceOrg_KeyPress);
            // 
            // lblFaxServiceOrg
            // 
            this.lblFaxServiceOrg.AutoSize = true;
            this.lblFaxServiceOrg.Location = new System.Drawing.Point(401, 98);
            this.lblFaxServiceOrg.Name = "lblFaxServiceOrg";
            this.lblFaxServiceOrg.Size = new System.Drawing.Size(30, 13);
            this.lblFaxServiceOrg.TabIndex = 16;
            this.lblFaxServiceOrg.Text = "Fax :";
            // 
            // txtPhoneServiceOrg
            // 
            this.txtPhoneServiceOrg.Location = new System.Drawing.Point(97, 95);
            this.txtPhoneServiceOrg.MaxLength = 20;
            this.txtPhoneServiceOrg.Name = "txtPhoneServiceOrg";
            this.txtPhoneServiceOrg.Size = new System.Drawing.Size(292, 20);
            this.txtPhoneServiceOrg.TabIndex = 15;
            this.txtPhoneServiceOrg.Leave += new System.EventHandler(this.txtPhoneServiceOrg_Leave);
            this.txtPhoneServiceOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneServiceOrg_KeyPress);
            // 
            // lblPhoneServiceOrg
            // 
            this.lblPhoneServiceOrg.AutoSize = true;
            this.lblPhoneServiceOrg.Location = new System.Drawing.Point(11, 98);
            this.lblPhoneServiceOrg.Name = "lblPhoneServiceOrg";
            this.lblPhoneServiceOrg.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneServiceOrg.TabIndex = 14;
            this.lblPhoneServiceOrg.Text = "Phone :";
            // 
            // txtAddressServiceOrg
            // 
            this.txtAddressServiceOrg.Location = new System.Drawing.Point(97, 60);
            this.txtAddressServiceOrg.MaxLength = 60;
            this.txtAddressServiceOrg.Name = "txtAddressServiceOrg";
            this.txtAddressServiceOrg.Size = new System.Drawing.Size(649, 20);
            this.txtAddressServiceOrg.TabIndex = 13;
            this.txtAddressServiceOrg.Leave += new System.EventHandler(this.txtAddressServiceOrg_Leave);
            this.txtAddressServiceOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressServiceOrg_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Address :";
            // 
            // lblServiceOrgEquipment
            // 
            this.lblServiceOrgEquipment.AutoSize = true;
            this.lblServiceOrgEquipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceOrgEquipment.Location = new System.Drawing.Point(11, 28);
            this.lblServiceOrgEquipment.Name = "lblServiceOrgEquipment";
            this.lblServiceOrgEquipment.Size = new System.Drawing.Size(41, 13);
            this.lblServiceOrgEquipment.TabIndex = 10;
            this.lblServiceOrgEquipment.Text = "Name :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.lblEmail);
            this.groupBox1.Controls.Add(this.txtFaxInstallationContractor);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.txtPhoneInstallationContractor);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.txtAddressInstallationContractor);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.txtInstallationContractor);
            this.groupBox1.Controls.Add(this.lblInstallationContractor);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(16, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 174);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installation Contractor For This Equipment";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(97, 138);
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(649, 20);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            this.txtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail_KeyPress);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(11, 138);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 13);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "Email :";
            // 
            // txtFaxInstallationContractor
            // 
            this.txtFaxInstallationContractor.Location = new System.Drawing.Point(454, 99);
            this.txtFaxInstallationContractor.MaxLength = 20;
            this.txtFaxInstallationContractor.Name = "txtFaxInstallationContractor";
            this.txtFaxInstallationContractor.Size = new System.Drawing.Size(292, 20);
            this.txtFaxInstallationContractor.TabIndex = 7;
            this.txtFaxInstallationContractor.Leave += new System.EventHandler(this.txtFaxInstallationContractor_Leave);
            this.txtFaxInstallationContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaxInstallationContractor_KeyPress);
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(401, 102);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(30, 13);
            this.lblFax.TabIndex = 6;
            this.lblFax.Text = "Fax :";
            // 
            // txtPhoneInstallationContractor
            // 
            this.txtPhoneInstallationContractor.Location = new System.Drawing.Point(97, 99);
            this.txtPhoneInstallationContractor.MaxLength = 20;
            this.txtPhoneInstallationContractor.Name = "txtPhoneInstallationContractor";
            this.txtPhoneInstallationContractor.Size = new System.Drawing.Size(292, 20);
            this.txtPhoneInstallationContractor.TabIndex = 5;
            this.txtPhoneInstallationContractor.Leave += new System.EventHandler(this.txtPhoneInstallationContractor_Leave);
            this.txtPhoneInstallationContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneInstallationContractor_KeyPress);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(11, 102);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(44, 13);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "Phone :";
            // 
            // txtAddressInstallationContractor
            // 
            this.txtAddressInstallationContractor.Location = new System.Drawing.Point(97, 61);
            this.txtAddressInstallationContractor.MaxLength = 60;
            this.txtAddressInstallationContractor.Name = "txtAddressInstallationContractor";
            this.txtAddressInstallationContractor.Size = new System.Drawing.Size(649, 20);
            this.txtAddressInstallationContractor.TabIndex = 3;
            this.txtAddressInstallationContractor.Leave += new System.EventHandler(this.txtAddressInstallationContractor_Leave);
            this.txtAddressInstallationContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressInstallationContractor_KeyPress);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(11, 64);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(51, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Address :";
            // 
            // txtInstallationContractor
            // 
            this.txtInstallationContractor.Location = new System.Drawing.Point(97, 25);
            this.txtInstallationContractor.MaxLength = 40;
            this.txtInstallationContractor.Name = "txtInstallationContractor";
            this.txtInstallationContractor.Size = new System.Drawing.Size(649, 20);
            this.txtInstallationContractor.TabIndex = 1;
            this.txtInstallationContractor.Leave += new System.EventHandler(this.txtInstallationContractor_Leave);
            this.txtInstallationContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInstallationContractor_KeyPress);
            // 
            // lblInstallationContractor
            // 
            this.lblInstallationContractor.AutoSize = true;
            this.lblInstallationContractor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationContractor.Location = new System.Drawing.Point(11, 28);
            this.lblInstallationContractor.Name = "lblInstallationContractor";
            this.lblInstallationContractor.Size = new System.Drawing.Size(41, 13);
            this.lblInstallationContractor.TabIndex = 0;
            this.lblInstallationContractor.Text = "Name :";
            // 
            // btnFireAlarmSystemInfn
            // 
            this.btnFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.Control;
            this.btnFireAlarmSystemInfn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFireAlarmSystemInfn.Location = new System.Drawing.Point(774, 961);
            this.btnFireAlarmSystemInfn.Name = "btnFireAlarmSystemInfn";
            this.btnFireAlarmSystemInfn.Size = new System.Drawing.Size(75, 23);
            this.btnFireAlarmSystemInfn.TabIndex = 43;
            this.btnFireAlarmSystemInfn.Text = "Next >>";
            this.btnFireAlarmSystemInfn.UseVisualStyleBackColor = false;
            this.btnFireAlarmSystemInfn.Click += new System.EventHandler(this.btnFireAlarmSystemInfn_Click);
            // 
            // btnPrevFireAlarm
            // 
            this.btnPrevFireAlarm.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevFireAlarm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevFireAlarm.Location = new System.Drawing.Point(677, 961);
            this.btnPrevFireAlarm.Name = "btnPrevFireAlarm";
            this.btnPrevFireAlarm.Size = new System.Drawing.Size(75, 23);
            this.btnPrevFireAlarm.TabIndex = 42;
            this.btnPrevFireAlarm.Text = "<< Prev";
            this.btnPrevFireAlarm.UseVisualStyleBackColor = false;
            this.btnPrevFireAlarm.Click += new System.EventHandler(this.btnPrevFireAlarm_Click);
            // 
            // uctrlNFPAFireAlarmSystemInfn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevFireAlarm);
            this.Controls.Add(this.btnFireAlarmSystemInfn);
            this.Controls.Add(this.grpFireAlarmSYstemInfn);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAFireAlarmSystemInfn";
            this.Size = new System.Drawing.Size(867, 984);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAFireAlarmSystemInfn_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.grpFireAlarmSYstemInfn.ResumeLayout(false);
            this.gpxContractedTestingCompany.ResumeLayout(false);
            this.gpxContractedTestingCompany.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox grpFireAlarmSYstemInfn;
        public System.Windows.Forms.Label lblInstallationContractor;
        public System.Windows.Forms.TextBox txtInstallationContractor;
        public System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtAddressInstallationContractor;
        public System.Windows.Forms.TextBox txtFaxInstallationContractor;
        public System.Windows.Forms.Label lblFax;
        public System.Windows.Forms.TextBox txtPhoneInstallationContractor;
        public System.Windows.Forms.Label lblPhone;
        public System.Windows.Forms.TextBox txtEmail;
        public System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.Label lblServiceOrgEquipment;
        public System.Windows.Forms.TextBox txtServiceOrgEuipment;
        public System.Windows.Forms.TextBox txtEmailSErviceOrg;
        public System.Windows.Forms.Label lblEmailServiceOrg;
        public System.Windows.Forms.TextBox txtFaxServiceOrg;
        public System.Windows.Forms.Label lblFaxServiceOrg;
        public System.Windows.Forms.TextBox txtPhoneServiceOrg;
        public System.Windows.Forms.Label lblPhoneServiceOrg;
        public System.Windows.Forms.TextBox txtAddressServiceOrg;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblLocationAsBuiltDrawings;
        public System.Windows.Forms.Label lblLocationHistoricalReports;
        public System.Windows.Forms.TextBox txtLocationAsBuiltDrawings;
        public System.Windows.Forms.TextBox txtLocationHistoricalReports;
        public System.Windows.Forms.TextBox txtLocationSystemOperationManuals;
        public System.Windows.Forms.Label lblLocationSystemOperationManuals;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtEmailContractedTestingCompany;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtFaxContractedTestedCompany;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPhoneContractedTestedCompany;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtAddressContractedTestCompany;
        public System.Windows.Forms.Label lblAddressContractedTestingCompany;
        public System.Windows.Forms.TextBox txtContractedCompany;
        public System.Windows.Forms.Label lblContractedTestingCompany;
        public System.Windows.Forms.GroupBox gpxContractedTestingCompany;
        public System.Windows.Forms.Button btnFireAlarmSystemInfn;
        public System.Windows.Forms.Button btnPrevFireAlarm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtroutineInspections;
        public System.Windows.Forms.TextBox txtContractNumber;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.DateTimePicker dtContractforTestInspectionEffectDate;
        public System.Windows.Forms.Label label4;
    }
}
