namespace ApplicationNFPA
{
    partial class uctrlNFPATypeOfFireAlarmSystemService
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
            this.toolStripTypeOfFireAlarmSysytemService = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gpxTypeFireAlarmSystem = new System.Windows.Forms.GroupBox();
            this.gpxNameOfOrgRecAlrmSignals = new System.Windows.Forms.GroupBox();
            this.gpxTypeOfConn = new System.Windows.Forms.GroupBox();
            this.chkWireless = new System.Windows.Forms.CheckBox();
            this.chkWired = new System.Windows.Forms.CheckBox();
            this.chkNotApplicableTypeOfConn = new System.Windows.Forms.CheckBox();
            this.chkShunt = new System.Windows.Forms.CheckBox();
            this.chkLocalEnergy = new System.Windows.Forms.CheckBox();
            this.gpxMeansOfRetransmiision = new System.Windows.Forms.GroupBox();
            this.chkNotApplicable = new System.Windows.Forms.CheckBox();
            this.chkOneWayRadio = new System.Windows.Forms.CheckBox();
            this.chkTwoWayRadio = new System.Windows.Forms.CheckBox();
            this.chkMultiplex = new System.Windows.Forms.CheckBox();
            this.chkMcCulloh = new System.Windows.Forms.CheckBox();
            this.chkDigiAlarmCommunicator = new System.Windows.Forms.CheckBox();
            this.txtSupervisoryOrgPhone = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSupervisoryOrg = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMethodRetransmission = new System.Windows.Forms.TextBox();
            this.lblMethodAlarmsRetrans = new System.Windows.Forms.Label();
            this.txtAlarmsRetransPhone = new System.Windows.Forms.TextBox();
            this.lblAlarmsRetransmission = new System.Windows.Forms.Label();
            this.txtAlarmsRetransmissionOrg = new System.Windows.Forms.TextBox();
            this.lblEntityAlarmsRetransmitted = new System.Windows.Forms.Label();
            this.txtTroubleOrgPhone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTroubleOrg = new System.Windows.Forms.TextBox();
            this.lblTrouble = new System.Windows.Forms.Label();
            this.txtAlarmPhoneOrg = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAlarmOrg = new System.Windows.Forms.TextBox();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.txtSytemType = new System.Windows.Forms.TextBox();
            this.lblSystemType = new System.Windows.Forms.Label();
            this.btnPrevTypeOfFireAlarmSystem = new System.Windows.Forms.Button();
            this.btnNextTypeOfFireAlarmSystem = new System.Windows.Forms.Button();
            this.toolStripTypeOfFireAlarmSysytemService.SuspendLayout();
            this.gpxTypeFireAlarmSystem.SuspendLayout();
            this.gpxNameOfOrgRecAlrmSignals.SuspendLayout();
            this.gpxTypeOfConn.SuspendLayout();
            this.gpxMeansOfRetransmiision.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTypeOfFireAlarmSysytemService
            // 
            this.toolStripTypeOfFireAlarmSysytemService.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripTypeOfFireAlarmSysytemService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel1});
            this.toolStripTypeOfFireAlarmSysytemService.Location = new System.Drawing.Point(0, 0);
            this.toolStripTypeOfFireAlarmSysytemService.Name = "toolStripTypeOfFireAlarmSysytemService";
            this.toolStripTypeOfFireAlarmSysytemService.Size = new System.Drawing.Size(1031, 25);
            this.toolStripTypeOfFireAlarmSysytemService.TabIndex = 13;
            this.toolStripTypeOfFireAlarmSysytemService.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(358, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Type of Fire Alarm System or Service";
            // 
            // gpxTypeFireAlarmSystem
            // 
            this.gpxTypeFireAlarmSystem.Controls.Add(this.gpxNameOfOrgRecAlrmSignals);
            this.gpxTypeFireAlarmSystem.Controls.Add(this.txtSytemType);
            this.gpxTypeFireAlarmSystem.Controls.Add(this.lblSystemType);
            this.gpxTypeFireAlarmSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeFireAlarmSystem.Location = new System.Drawing.Point(22, 44);
            this.gpxTypeFireAlarmSystem.Name = "gpxTypeFireAlarmSystem";
            this.gpxTypeFireAlarmSystem.Size = new System.Drawing.Size(824, 503);
            this.gpxTypeFireAlarmSystem.TabIndex = 24;
            this.gpxTypeFireAlarmSystem.TabStop = false;
            this.gpxTypeFireAlarmSystem.Text = "Type of Fire Alarm System or Service";
            // 
            // gpxNameOfOrgRecAlrmSignals
            // 
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.gpxTypeOfConn);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.gpxMeansOfRetransmiision);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtSupervisoryOrgPhone);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.label8);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtSupervisoryOrg);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.label9);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtMethodRetransmission);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.lblMethodAlarmsRetrans);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtAlarmsRetransPhone);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.lblAlarmsRetransmission);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtAlarmsRetransmissionOrg);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.lblEntityAlarmsRetransmitted);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtTroubleOrgPhone);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.label2);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtTroubleOrg);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.lblTrouble);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtAlarmPhoneOrg);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.label1);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.txtAlarmOrg);
            this.gpxNameOfOrgRecAlrmSignals.Controls.Add(this.lblAlarm);
            this.gpxNameOfOrgRecAlrmSignals.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxNameOfOrgRecAlrmSignals.Location = new System.Drawing.Point(17, 65);
            this.gpxNameOfOrgRecAlrmSignals.Name = "gpxNameOfOrgRecAlrmSignals";
            this.gpxNameOfOrgRecAlrmSignals.Size = new System.Drawing.Size(787, 421);
            this.gpxNameOfOrgRecAlrmSignals.TabIndex = 3;
            this.gpxNameOfOrgRecAlrmSignals.TabStop = false;
            this.gpxNameOfOrgRecAlrmSignals.Text = "Name of organization receiving alarm signals with phone numbers (if applicable)";
            // 
            // gpxTypeOfConn
            // 
            this.gpxTypeOfConn.Controls.Add(this.chkWireless);
            this.gpxTypeOfConn.Controls.Add(this.chkWired);
            this.gpxTypeOfConn.Controls.Add(this.chkNotApplicableTypeOfConn);
            this.gpxTypeOfConn.Controls.Add(this.chkShunt);
            this.gpxTypeOfConn.Controls.Add(this.chkLocalEnergy);
            this.gpxTypeOfConn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfConn.Location = new System.Drawing.Point(449, 263);
            this.gpxTypeOfConn.Name = "gpxTypeOfConn";
            this.gpxTypeOfConn.Size = new System.Drawing.Size(323, 132);
            this.gpxTypeOfConn.TabIndex = 23;
            this.gpxTypeOfConn.TabStop = false;
            this.gpxTypeOfConn.Text = "Type of connection";
            // 
            // chkWireless
            // 
            this.chkWireless.AutoSize = true;
            this.chkWireless.Location = new System.Drawing.Point(31, 83);
            this.chkWireless.Name = "chkWireless";
            this.chkWireless.Size = new System.Drawing.Size(66, 17);
            this.chkWireless.TabIndex = 4;
            this.chkWireless.Text = "Wireless";
            this.chkWireless.UseVisualStyleBackColor = true;
            this.chkWireless.CheckedChanged += new System.EventHandler(this.chkWireless_CheckedChanged);
            // 
            // chkWired
            // 
            this.chkWired.AutoSize = true;
            this.chkWired.Location = new System.Drawing.Point(246, 44);
            this.chkWired.Name = "chkWired";
            this.chkWired.Size = new System.Drawing.Size(54, 17);
            this.chkWired.TabIndex = 3;
            this.chkWired.Text = "Wired";
            this.chkWired.UseVisualStyleBackColor = true;
            this.chkWired.CheckedChanged += new System.EventHandler(this.chkWired_CheckedChanged);
            // 
            // chkNotApplicableTypeOfConn
            // 
            this.chkNotApplicableTypeOfConn.AutoSize = true;
            this.chkNotApplicableTypeOfConn.Location = new System.Drawing.Point(154, 83);
            this.chkNotApplicableTypeOfConn.Name = "chkNotApplicableTypeOfConn";
            this.chkNotApplicableTypeOfConn.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplicableTypeOfConn.TabIndex = 2;
            this.chkNotApplicableTypeOfConn.Text = "N/A";
            this.chkNotApplicableTypeOfConn.UseVisualStyleBackColor = true;
            this.chkNotApplicableTypeOfConn.CheckedChanged += new System.EventHandler(this.chkNotApplicableTypeOfConn_CheckedChanged);
            // 
            // chkShunt
            // 
            this.chkShunt.AutoSize = true;
            this.chkShunt.Location = new System.Drawing.Point(154, 44);
            this.chkShunt.Name = "chkShunt";
            this.chkShunt.Size = new System.Drawing.Size(54, 17);
            this.chkShunt.TabIndex = 1;
            this.chkShunt.Text = "Shunt";
            this.chkShunt.UseVisualStyleBackColor = true;
            this.chkShunt.CheckedChanged += new System.EventHandler(this.chkShunt_CheckedChanged);
            // 
            // chkLocalEnergy
            // 
            this.chkLocalEnergy.AutoSize = true;
            this.chkLocalEnergy.Location = new System.Drawing.Point(31, 44);
            this.chkLocalEnergy.Name = "chkLocalEnergy";
            this.chkLocalEnergy.Size = new System.Drawing.Size(88, 17);
            this.chkLocalEnergy.TabIndex = 0;
            this.chkLocalEnergy.Text = "Local Energy";
            this.chkLocalEnergy.UseVisualStyleBackColor = true;
            this.chkLocalEnergy.CheckedChanged += new System.EventHandler(this.chkLocalEnergy_CheckedChanged);
            // 
            // gpxMeansOfRetransmiision
            // 
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkNotApplicable);
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkOneWayRadio);
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkTwoWayRadio);
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkMultiplex);
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkMcCulloh);
            this.gpxMeansOfRetransmiision.Controls.Add(this.chkDigiAlarmCommunicator);
            this.gpxMeansOfRetransmiision.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxMeansOfRetransmiision.Location = new System.Drawing.Point(12, 261);
            this.gpxMeansOfRetransmiision.Name = "gpxMeansOfRetransmiision";
            this.gpxMeansOfRetransmiision.Size = new System.Drawing.Size(401, 134);
            this.gpxMeansOfRetransmiision.TabIndex = 22;
            this.gpxMeansOfRetransmiision.TabStop = false;
            this.gpxMeansOfRetransmiision.Text = "Means of transmission from the protected premises to the central station";
            // 
            // chkNotApplicable
            // 
            this.chkNotApplicable.AutoSize = true;
            this.chkNotApplicable.Location = new System.Drawing.Point(303, 85);
            this.chkNotApplicable.Name = "chkNotApplicable";
            this.chkNotApplicable.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplicable.TabIndex = 5;
            this.chkNotApplicable.Text = "N/A";
            this.chkNotApplicable.UseVisualStyleBackColor = true;
            this.chkNotApplicable.CheckedChanged += new System.EventHandler(this.chkNotApplicable_CheckedChanged);
            // 
            // chkOneWayRadio
            // 
            this.chkOneWayRadio.AutoSize = true;
            this.chkOneWayRadio.Location = new System.Drawing.Point(190, 85);
            this.chkOneWayRadio.Name = "chkOneWayRadio";
            this.chkOneWayRadio.Size = new System.Drawing.Size(86, 17);
            this.chkOneWayRadio.TabIndex = 4;
            this.chkOneWayRadio.Text = "1 - way radio";
            this.chkOneWayRadio.UseVisualStyleBackColor = true;
            this.chkOneWayRadio.CheckedChanged += new System.EventHandler(this.chkOneWayRadio_CheckedChanged);
            // 
            // chkTwoWayRadio
            // 
            this.chkTwoWayRadio.AutoSize = true;
            this.chkTwoWayRadio.Location = new System.Drawing.Point(23, 85);
            this.chkTwoWayRadio.Name = "chkTwoWayRadio";
            this.chkTwoWayRadio.Size = new System.Drawing.Size(89, 17);
            this.chkTwoWayRadio.TabIndex = 3;
            this.chkTwoWayRadio.Text = " 2 - way radio";
            this.chkTwoWayRadio.UseVisualStyleBackColor = true;
            this.chkTwoWayRadio.CheckedChanged += new System.EventHandler(this.chkTwoWayRadio_CheckedChanged);
            // 
            // chkMultiplex
            // 
            this.chkMultiplex.AutoSize = true;
            this.chkMultiplex.Location = new System.Drawing.Point(303, 46);
            this.chkMultiplex.Name = "chkMultiplex";
            this.chkMultiplex.Size = new System.Drawing.Size(67, 17);
            this.chkMultiplex.TabIndex = 2;
            this.chkMultiplex.Text = "Multiplex";
            this.chkMultiplex.UseVisualStyleBackColor = true;
            this.chkMultiplex.CheckedChanged += new System.EventHandler(this.chkMultiplex_CheckedChanged);
            // 
            // chkMcCulloh
            // 
            this.chkMcCulloh.AutoSize = true;
            this.chkMcCulloh.Location = new System.Drawing.Point(190, 46);
            this.chkMcCulloh.Name = "chkMcCulloh";
            this.chkMcCulloh.Size = new System.Drawing.Size(70, 17);
            this.chkMcCulloh.TabIndex = 1;
            this.chkMcCulloh.Text = "McCulloh";
            this.chkMcCulloh.UseVisualStyleBackColor = true;
            this.chkMcCulloh.CheckedChanged += new System.EventHandler(this.chkMcCulloh_CheckedChanged);
            // 
            // chkDigiAlarmCommunicator
            // 
            this.chkDigiAlarmCommunicator.AutoSize = true;
            this.chkDigiAlarmCommunicator.Location = new System.Drawing.Point(23, 46);
            this.chkDigiAlarmCommunicator.Name = "chkDigiAlarmCommunicator";
            this.chkDigiAlarmCommunicator.Size = new System.Drawing.Size(161, 17);
            this.chkDigiAlarmCommunicator.TabIndex = 0;
            this.chkDigiAlarmCommunicator.Text = "Digital alarm communicator   ";
            this.chkDigiAlarmCommunicator.UseVisualStyleBackColor = true;
            this.chkDigiAlarmCommunicator.CheckedChanged += new System.EventHandler(this.chkDigiAlarmCommunicator_CheckedChanged);
            // 
            // txtSupervisoryOrgPhone
            // 
            this.txtSupervisoryOrgPhone.Location = new System.Drawing.Point(480, 75);
            this.txtSupervisoryOrgPhone.MaxLength = 20;
            this.txtSupervisoryOrgPhone.Name = "txtSupervisoryOrgPhone";
            this.txtSupervisoryOrgPhone.Size = new System.Drawing.Size(292, 20);
            this.txtSupervisoryOrgPhone.TabIndex = 11;
            this.txtSupervisoryOrgPhone.Leave += new System.EventHandler(this.txtSupervisoryOrgPhone_Leave);
            this.txtSupervisoryOrgPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupervisoryOrgPhone_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(411, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Phone :";
            // 
            // txtSupervisoryOrg
            // 
            this.txtSupervisoryOrg.Location = new System.Drawing.Point(90, 75);
            this.txtSupervisoryOrg.MaxLength = 40;
            this.txtSupervisoryOrg.Name = "txtSupervisoryOrg";
            this.txtSupervisoryOrg.Size = new System.Drawing.Size(292, 20);
            this.txtSupervisoryOrg.TabIndex = 9;
            this.txtSupervisoryOrg.Leave += new System.EventHandler(this.txtSupervisoryOrg_Leave);
            this.txtSupervisoryOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupervisoryOrg_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Supervisory :";
            // 
            // txtMethodRetransmission
            // 
            this.txtMethodRetransmission.Location = new System.Drawing.Point(157, 207);
            this.txtMethodRetransmission.MaxLength = 40;
            this.txtMethodRetransmission.Name = "txtMethodRetransmission";
            this.txtMethodRetransmission.Size = new System.Drawing.Size(615, 20);
            this.txtMethodRetransmission.TabIndex = 21;
            this.txtMethodRetransmission.Leave += new System.EventHandler(this.txtMethodRetransmission_Leave);
            this.txtMethodRetransmission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMethodRetransmission_KeyPress);
            // 
            // lblMethodAlarmsRetrans
            // 
            this.lblMethodAlarmsRetrans.AutoSize = true;
            this.lblMethodAlarmsRetrans.Location = new System.Drawing.Point(9, 198);
            this.lblMethodAlarmsRetrans.Name = "lblMethodAlarmsRetrans";
            this.lblMethodAlarmsRetrans.Size = new System.Drawing.Size(124, 39);
            this.lblMethodAlarmsRetrans.TabIndex = 20;
            this.lblMethodAlarmsRetrans.Text = "Method of retransmission\r\nof alarms to that \r\norganization or location :";
            // 
            // txtAlarmsRetransPhone
            // 
            this.txtAlarmsRetransPhone.Location = new System.Drawing.Point(480, 159);
            this.txtAlarmsRetransPhone.MaxLength = 20;
            this.txtAlarmsRetransPhone.Name = "txtAlarmsRetransPhone";
            this.txtAlarmsRetransPhone.Size = new System.Drawing.Size(292, 20);
            this.txtAlarmsRetransPhone.TabIndex = 19;
            this.txtAlarmsRetransPhone.Leave += new System.EventHandler(this.txtAlarmsRetransPhone_Leave);
            this.txtAlarmsRetransPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmsRetransPhone_KeyPress);
            // 
            // lblAlarmsRetransmission
            // 
            this.lblAlarmsRetransmission.AutoSize = true;
            this.lblAlarmsRetransmission.Location = new System.Drawing.Point(411, 162);
            this.lblAlarmsRetransmission.Name = "lblAlarmsRetransmission";
            this.lblAlarmsRetransmission.Size = new System.Drawing.Size(44, 13);
            this.lblAlarmsRetransmission.TabIndex = 18;
            this.lblAlarmsRetransmission.Text = "Phone :";
            // 
            // txtAlarmsRetransmissionOrg
            // 
            this.txtAlarmsRetransmissionOrg.Location = new System.Drawing.Point(90, 159);
            this.txtAlarmsRetransmissionOrg.MaxLength = 40;
            this.txtAlarmsRetransmissionOrg.Name = "txtAlarmsRetransmissionOrg";
            this.txtAlarmsRetransmissionOrg.Size = new System.Drawing.Size(292, 20);
            this.txtAlarmsRetransmissionOrg.TabIndex = 17;
            this.txtAlarmsRetransmissionOrg.Leave += new System.EventHandler(this.txtAlarmsRetransmissionOrg_Leave);
            this.txtAlarmsRetransmissionOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmsRetransmissionOrg_KeyPress);
            // 
            // lblEntityAlarmsRetransmitted
            // 
            this.lblEntityAlarmsRetransmitted.AutoSize = true;
            this.lblEntityAlarmsRetransmitted.Location = new System.Drawing.Point(9, 150);
            this.lblEntityAlarmsRetransmitted.Name = "lblEntityAlarmsRetransmitted";
            this.lblEntityAlarmsRetransmitted.Size = new System.Drawing.Size(79, 39);
            this.lblEntityAlarmsRetransmitted.TabIndex = 16;
            this.lblEntityAlarmsRetransmitted.Text = "Entity to which \r\nalarms are \r\nretransmitted :";
            // 
            // txtTroubleOrgPhone
            // 
            this.txtTroubleOrgPhone.Location = new System.Drawing.Point(480, 120);
            this.txtTroubleOrgPhone.MaxLength = 20;
            this.txtTroubleOrgPhone.Name = "txtTroubleOrgPhone";
            this.txtTroubleOrgPhone.Size = new System.Drawing.Size(292, 20);
            this.txtTroubleOrgPhone.TabIndex = 15;
            this.txtTroubleOrgPhone.Leave += new System.EventHandler(this.txtTroubleOrgPhone_Leave);
            this.txtTroubleOrgPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTroubleOrgPhone_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(411, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Phone :";
            // 
            // txtTroubleOrg
            // 
            this.txtTroubleOrg.Location = new System.Drawing.Point(90, 117);
            this.txtTroubleOrg.MaxLength = 40;
            this.txtTroubleOrg.Name = "txtTroubleOrg";
            this.txtTroubleOrg.Size = new System.Drawing.Size(292, 20);
            this.txtTroubleOrg.TabIndex = 13;
            this.txtTroubleOrg.Leave += new System.EventHandler(this.txtTroubleOrg_Leave);
            this.txtTroubleOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTroubleOrg_KeyPress);
            // 
            // lblTrouble
            // 
            this.lblTrouble.AutoSize = true;
            this.lblTrouble.Location = new System.Drawing.Point(9, 118);
            this.lblTrouble.Name = "lblTrouble";
            this.lblTrouble.Size = new System.Drawing.Size(49, 13);
            this.lblTrouble.TabIndex = 12;
            this.lblTrouble.Text = "Trouble :";
            // 
            // txtAlarmPhoneOrg
            // 
            this.txtAlarmPhoneOrg.Location = new System.Drawing.Point(480, 33);
            this.txtAlarmPhoneOrg.MaxLength = 20;
            this.txtAlarmPhoneOrg.Name = "txtAlarmPhoneOrg";
            this.txtAlarmPhoneOrg.Size = new System.Drawing.Size(292, 20);
            this.txtAlarmPhoneOrg.TabIndex = 7;
            this.txtAlarmPhoneOrg.Leave += new System.EventHandler(this.txtAlarmPhoneOrg_Leave);
            this.txtAlarmPhoneOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmPhoneOrg_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(411, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Phone :";
            // 
            // txtAlarmOrg
            // 
            this.txtAlarmOrg.Location = new System.Drawing.Point(90, 33);
            this.txtAlarmOrg.MaxLength = 40;
            this.txtAlarmOrg.Name = "txtAlarmOrg";
            this.txtAlarmOrg.Size = new System.Drawing.Size(292, 20);
            this.txtAlarmOrg.TabIndex = 5;
            this.txtAlarmOrg.Leave += new System.EventHandler(this.txtAlarmOrg_Leave);
            this.txtAlarmOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlarmOrg_KeyPress);
            // 
            // lblAlarm
            // 
            this.lblAlarm.AutoSize = true;
            this.lblAlarm.Location = new System.Drawing.Point(9, 36);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(39, 13);
            this.lblAlarm.TabIndex = 4;
            this.lblAlarm.Text = "Alarm :";
            // 
            // txtSytemType
            // 
            this.txtSytemType.Location = new System.Drawing.Point(140, 25);
            this.txtSytemType.MaxLength = 40;
            this.txtSytemType.Name = "txtSytemType";
            this.txtSytemType.Size = new System.Drawing.Size(649, 20);
            this.txtSytemType.TabIndex = 2;
            this.txtSytemType.Leave += new System.EventHandler(this.txtSytemType_Leave);
            this.txtSytemType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSytemType_KeyPress);
            // 
            // lblSystemType
            // 
            this.lblSystemType.AutoSize = true;
            this.lblSystemType.Location = new System.Drawing.Point(26, 28);
            this.lblSystemType.Name = "lblSystemType";
            this.lblSystemType.Size = new System.Drawing.Size(74, 13);
            this.lblSystemType.TabIndex = 1;
            this.lblSystemType.Text = "System Type :";
            // 
            // btnPrevTypeOfFireAlarmSystem
            // 
            this.btnPrevTypeOfFireAlarmSystem.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevTypeOfFireAlarmSystem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevTypeOfFireAlarmSystem.Location = new System.Drawing.Point(676, 584);
            this.btnPrevTypeOfFireAlarmSystem.Name = "btnPrevTypeOfFireAlarmSystem";
            this.btnPrevTypeOfFireAlarmSystem.Size = new System.Drawing.Size(75, 23);
            this.btnPrevTypeOfFireAlarmSystem.TabIndex = 27;
            this.btnPrevTypeOfFireAlarmSystem.Text = "<< Prev";
            this.btnPrevTypeOfFireAlarmSystem.UseVisualStyleBackColor = false;
            // 
            // btnNextTypeOfFireAlarmSystem
            // 
            this.btnNextTypeOfFireAlarmSystem.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextTypeOfFireAlarmSystem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextTypeOfFireAlarmSystem.Location = new System.Drawing.Point(774, 584);
            this.btnNextTypeOfFireAlarmSystem.Name = "btnNextTypeOfFireAlarmSystem";
            this.btnNextTypeOfFireAlarmSystem.Size = new System.Drawing.Size(75, 23);
            this.btnNextTypeOfFireAlarmSystem.TabIndex = 28;
            this.btnNextTypeOfFireAlarmSystem.Text = "Next >>";
            this.btnNextTypeOfFireAlarmSystem.UseVisualStyleBackColor = false;
            // 
            // uctrlNFPATypeOfFireAlarmSystemService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevTypeOfFireAlarmSystem);
            this.Controls.Add(this.gpxTypeFireAlarmSystem);
            this.Controls.Add(this.btnNextTypeOfFireAlarmSystem);
            this.Controls.Add(this.toolStripTypeOfFireAlarmSysytemService);
            this.Name = "uctrlNFPATypeOfFireAlarmSystemService";
            this.Size = new System.Drawing.Size(1031, 720);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPATypeOfFireAlarmSystemService_HelpRequested);
            this.toolStripTypeOfFireAlarmSysytemService.ResumeLayout(false);
            this.toolStripTypeOfFireAlarmSysytemService.PerformLayout();
            this.gpxTypeFireAlarmSystem.ResumeLayout(false);
            this.gpxTypeFireAlarmSystem.PerformLayout();
            this.gpxNameOfOrgRecAlrmSignals.ResumeLayout(false);
            this.gpxNameOfOrgRecAlrmSignals.PerformLayout();
            this.gpxTypeOfConn.ResumeLayout(false);
            this.gpxTypeOfConn.PerformLayout();
            this.gpxMeansOfRetransmiision.ResumeLayout(false);
            this.gpxMeansOfRetransmiision.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTypeOfFireAlarmSysytemService;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gpxTypeFireAlarmSystem;
        public System.Windows.Forms.Label lblSystemType;
        public System.Windows.Forms.TextBox txtSytemType;
        public System.Windows.Forms.GroupBox gpxNameOfOrgRecAlrmSignals;
        public System.Windows.Forms.TextBox txtAlarmOrg;
        public System.Windows.Forms.Label lblAlarm;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtAlarmPhoneOrg;
        public System.Windows.Forms.TextBox txtSupervisoryOrgPhone;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtSupervisoryOrg;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtMethodRetransmission;
        public System.Windows.Forms.Label lblMethodAlarmsRetrans;
        public System.Windows.Forms.TextBox txtAlarmsRetransPhone;
        public System.Windows.Forms.Label lblAlarmsRetransmission;
        public System.Windows.Forms.TextBox txtAlarmsRetransmissionOrg;
        public System.Windows.Forms.Label lblEntityAlarmsRetransmitted;
        public System.Windows.Forms.TextBox txtTroubleOrgPhone;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtTroubleOrg;
        public System.Windows.Forms.Label lblTrouble;
        public System.Windows.Forms.GroupBox gpxMeansOfRetransmiision;
        public System.Windows.Forms.CheckBox chkTwoWayRadio;
        public System.Windows.Forms.CheckBox chkMultiplex;
        public System.Windows.Forms.CheckBox chkMcCulloh;
        public System.Windows.Forms.CheckBox chkDigiAlarmCommunicator;
        public System.Windows.Forms.CheckBox chkNotApplicable;
        public System.Windows.Forms.CheckBox chkOneWayRadio;
        public System.Windows.Forms.GroupBox gpxTypeOfConn;
        public System.Windows.Forms.CheckBox chkLocalEnergy;
        public System.Windows.Forms.CheckBox chkNotApplicableTypeOfConn;
        public System.Windows.Forms.CheckBox chkShunt;
        public System.Windows.Forms.Button btnPrevTypeOfFireAlarmSystem;
        public System.Windows.Forms.Button btnNextTypeOfFireAlarmSystem;
        public System.Windows.Forms.CheckBox chkWireless;
        public System.Windows.Forms.CheckBox chkWired;

    }
}
