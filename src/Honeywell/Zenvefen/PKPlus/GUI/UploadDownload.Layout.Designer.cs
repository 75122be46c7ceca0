using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        #region InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkbxVoltage = new System.Windows.Forms.CheckBox();
            this.chkbxSystemStatus = new System.Windows.Forms.CheckBox();
            this.chkbxWalkTestData = new System.Windows.Forms.CheckBox();
            this.chkbxHistoryData = new System.Windows.Forms.CheckBox();
            this.chkbxConfig = new System.Windows.Forms.CheckBox();
            this.btnClearHistory = new System.Windows.Forms.Button();
            this.btnRestoralEvacuate = new System.Windows.Forms.Button();
            this.btnManual = new System.Windows.Forms.Button();
            this.chkbxtime = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbxOnUpdown = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblCommunicationMode = new System.Windows.Forms.Label();
            this.lblCommMode = new System.Windows.Forms.Label();
            this.tbxPanelType = new System.Windows.Forms.TextBox();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.lblCustomerOnUploadDownload = new System.Windows.Forms.Label();
            this.lblPhoneOnUploadDownload = new System.Windows.Forms.Label();
            this.tbxCustomer = new System.Windows.Forms.TextBox();
            this.chkEnableDowPassword = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstbx_OnUpDown = new System.Windows.Forms.ListBox();
            this.btnCloseOnUpDown1 = new System.Windows.Forms.Button();
            this.btnTroubleSilence = new System.Windows.Forms.Button();
            this.btnSetDateTime = new System.Windows.Forms.Button();
            this.btnDownloadToPanel = new System.Windows.Forms.Button();
            this.btnChangeSecretCode = new System.Windows.Forms.Button();
            this.gbxOnUploadDownload = new System.Windows.Forms.GroupBox();
            this.cbxPortBaudRate = new System.Windows.Forms.ComboBox();
            this.btnSetSecretCodePC = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnectOnUpDown = new System.Windows.Forms.Button();
            this.btnUploadFromPanel = new System.Windows.Forms.Button();
            this.gbx3_OnUpDown = new System.Windows.Forms.GroupBox();
            this.btnClearWalkTest = new System.Windows.Forms.Button();
            this.btnAlarm_Silence = new System.Windows.Forms.Button();
            this.btnPointData = new System.Windows.Forms.Button();
            this.btnReadSecretCode = new System.Windows.Forms.Button();
            this.btnEnableDisable = new System.Windows.Forms.Button();
            this.btnClearSecretCode = new System.Windows.Forms.Button();
            this.btnPanelReset = new System.Windows.Forms.Button();
            this.gbx2OnUploadDownload = new System.Windows.Forms.GroupBox();
            this.chkDetectorSensitivity = new System.Windows.Forms.CheckBox();
            this.btnViewUploadFiles = new System.Windows.Forms.Button();
            this.btnCommand = new System.Windows.Forms.Button();
            this.gbxOnUpdown.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbxOnUploadDownload.SuspendLayout();
            this.gbx3_OnUpDown.SuspendLayout();
            this.gbx2OnUploadDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkbxVoltage
            // 
            this.chkbxVoltage.AutoSize = true;
            this.chkbxVoltage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxVoltage.Location = new System.Drawing.Point(456, 40);
            this.chkbxVoltage.Name = "chkbxVoltage";
            this.chkbxVoltage.Size = new System.Drawing.Size(62, 17);
            this.chkbxVoltage.TabIndex = 6;
            this.chkbxVoltage.Text = "Voltage";
            this.chkbxVoltage.UseVisualStyleBackColor = true;
            this.chkbxVoltage.Visible = false;
            // 
            // chkbxSystemStatus
            // 
            this.chkbxSystemStatus.AutoSize = true;
            this.chkbxSystemStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxSystemStatus.Location = new System.Drawing.Point(163, 18);
            this.chkbxSystemStatus.Name = "chkbxSystemStatus";
            this.chkbxSystemStatus.Size = new System.Drawing.Size(95, 17);
            this.chkbxSystemStatus.TabIndex = 5;
            this.chkbxSystemStatus.Text = "System Status";
            this.chkbxSystemStatus.UseVisualStyleBackColor = true;
            // 
            // chkbxWalkTestData
            // 
            this.chkbxWalkTestData.AutoSize = true;
            this.chkbxWalkTestData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxWalkTestData.Location = new System.Drawing.Point(163, 41);
            this.chkbxWalkTestData.Name = "chkbxWalkTestData";
            this.chkbxWalkTestData.Size = new System.Drawing.Size(99, 17);
            this.chkbxWalkTestData.TabIndex = 4;
            this.chkbxWalkTestData.Text = "Walk Test Data";
            this.chkbxWalkTestData.UseVisualStyleBackColor = true;
            // 
            // chkbxHistoryData
            // 
            this.chkbxHistoryData.AutoSize = true;
            this.chkbxHistoryData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxHistoryData.Location = new System.Drawing.Point(27, 41);
            this.chkbxHistoryData.Name = "chkbxHistoryData";
            this.chkbxHistoryData.Size = new System.Drawing.Size(86, 17);
            this.chkbxHistoryData.TabIndex = 3;
            this.chkbxHistoryData.Text = "History Data";
            this.chkbxHistoryData.UseVisualStyleBackColor = true;
            // 
            // chkbxConfig
            // 
            this.chkbxConfig.AutoSize = true;
            this.chkbxConfig.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxConfig.Location = new System.Drawing.Point(27, 18);
            this.chkbxConfig.Name = "chkbxConfig";
            this.chkbxConfig.Size = new System.Drawing.Size(117, 17);
            this.chkbxConfig.TabIndex = 2;
            this.chkbxConfig.Text = "Configuration Data";
            this.chkbxConfig.UseVisualStyleBackColor = true;
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearHistory.Enabled = false;
            this.btnClearHistory.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClearHistory.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClearHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearHistory.Location = new System.Drawing.Point(139, 107);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(127, 23);
            this.btnClearHistory.TabIndex = 6;
            this.btnClearHistory.Text = "Clear History";
            this.btnClearHistory.UseVisualStyleBackColor = false;
            this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
            // 
            // btnRestoralEvacuate
            // 
            this.btnRestoralEvacuate.BackColor = System.Drawing.SystemColors.Control;
            this.btnRestoralEvacuate.Enabled = false;
            this.btnRestoralEvacuate.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRestoralEvacuate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRestoralEvacuate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoralEvacuate.Location = new System.Drawing.Point(139, 78);
            this.btnRestoralEvacuate.Name = "btnRestoralEvacuate";
            this.btnRestoralEvacuate.Size = new System.Drawing.Size(127, 23);
            this.btnRestoralEvacuate.TabIndex = 5;
            this.btnRestoralEvacuate.Text = "Restore Evacuate";
            this.btnRestoralEvacuate.UseVisualStyleBackColor = false;
            this.btnRestoralEvacuate.Click += new System.EventHandler(this.btnRestoralEvacuate_Click);
            // 
            // btnManual
            // 
            this.btnManual.BackColor = System.Drawing.SystemColors.Control;
            this.btnManual.Enabled = false;
            this.btnManual.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnManual.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnManual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.Location = new System.Drawing.Point(139, 49);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(127, 23);
            this.btnManual.TabIndex = 4;
            this.btnManual.Text = "Manual Evacuate";
            this.btnManual.UseVisualStyleBackColor = false;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // chkbxtime
            // 
            this.chkbxtime.AutoSize = true;
            this.chkbxtime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbxtime.Location = new System.Drawing.Point(521, 421);
            this.chkbxtime.Name = "chkbxtime";
            this.chkbxtime.Size = new System.Drawing.Size(84, 17);
            this.chkbxtime.TabIndex = 7;
            this.chkbxtime.Text = "Point Status";
            this.chkbxtime.UseVisualStyleBackColor = true;
            this.chkbxtime.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(114, 252);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(101, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear Display";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gbxOnUpdown
            // 
            this.gbxOnUpdown.Controls.Add(this.textBox1);
            this.gbxOnUpdown.Controls.Add(this.lblCommunicationMode);
            this.gbxOnUpdown.Controls.Add(this.lblCommMode);
            this.gbxOnUpdown.Controls.Add(this.tbxPanelType);
            this.gbxOnUpdown.Controls.Add(this.tbxPhone);
            this.gbxOnUpdown.Controls.Add(this.chkbxVoltage);
            this.gbxOnUpdown.Controls.Add(this.lblCustomerOnUploadDownload);
            this.gbxOnUpdown.Controls.Add(this.lblPhoneOnUploadDownload);
            this.gbxOnUpdown.Controls.Add(this.tbxCustomer);
            this.gbxOnUpdown.Location = new System.Drawing.Point(5, -1);
            this.gbxOnUpdown.Name = "gbxOnUpdown";
            this.gbxOnUpdown.Size = new System.Drawing.Size(633, 69);
            this.gbxOnUpdown.TabIndex = 20;
            this.gbxOnUpdown.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(417, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(171, 21);
            this.textBox1.TabIndex = 12;
            // 
            // lblCommunicationMode
            // 
            this.lblCommunicationMode.AutoSize = true;
            this.lblCommunicationMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommunicationMode.Location = new System.Drawing.Point(300, 44);
            this.lblCommunicationMode.Name = "lblCommunicationMode";
            this.lblCommunicationMode.Size = new System.Drawing.Size(108, 13);
            this.lblCommunicationMode.TabIndex = 11;
            this.lblCommunicationMode.Text = "Communication Mode";
            // 
            // lblCommMode
            // 
            this.lblCommMode.AutoSize = true;
            this.lblCommMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommMode.Location = new System.Drawing.Point(300, 17);
            this.lblCommMode.Name = "lblCommMode";
            this.lblCommMode.Size = new System.Drawing.Size(60, 13);
            this.lblCommMode.TabIndex = 9;
            this.lblCommMode.Text = "Panel Type";
            // 
            // tbxPanelType
            // 
            this.tbxPanelType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPanelType.ForeColor = System.Drawing.Color.Black;
            this.tbxPanelType.Location = new System.Drawing.Point(417, 14);
            this.tbxPanelType.Name = "tbxPanelType";
            this.tbxPanelType.ReadOnly = true;
            this.tbxPanelType.Size = new System.Drawing.Size(171, 21);
            this.tbxPanelType.TabIndex = 10;
            // 
            // tbxPhone
            // 
            this.tbxPhone.Enabled = false;
            this.tbxPhone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPhone.ForeColor = System.Drawing.Color.Black;
            this.tbxPhone.Location = new System.Drawing.Point(137, 41);
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Size = new System.Drawing.Size(150, 21);
            this.tbxPhone.TabIndex = 3;
            // 
            // lblCustomerOnUploadDownload
            // 
            this.lblCustomerOnUploadDownload.AutoSize = true;
            this.lblCustomerOnUploadDownload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerOnUploadDownload.Location = new System.Drawing.Point(17, 17);
            this.lblCustomerOnUploadDownload.Name = "lblCustomerOnUploadDownload";
            this.lblCustomerOnUploadDownload.Size = new System.Drawing.Size(53, 13);
            this.lblCustomerOnUploadDownload.TabIndex = 0;
            this.lblCustomerOnUploadDownload.Text = "Customer";
            // 
            // lblPhoneOnUploadDownload
            // 
            this.lblPhoneOnUploadDownload.AutoSize = true;
            this.lblPhoneOnUploadDownload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneOnUploadDownload.Location = new System.Drawing.Point(17, 44);
            this.lblPhoneOnUploadDownload.Name = "lblPhoneOnUploadDownload";
            this.lblPhoneOnUploadDownload.Size = new System.Drawing.Size(106, 13);
            this.lblPhoneOnUploadDownload.TabIndex = 2;
            this.lblPhoneOnUploadDownload.Text = "Panel Phone Number";
            // 
            // tbxCustomer
            // 
            this.tbxCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCustomer.ForeColor = System.Drawing.Color.Black;
            this.tbxCustomer.Location = new System.Drawing.Point(137, 14);
            this.tbxCustomer.Name = "tbxCustomer";
            this.tbxCustomer.ReadOnly = true;
            this.tbxCustomer.Size = new System.Drawing.Size(150, 21);
            this.tbxCustomer.TabIndex = 1;
            // 
            // chkEnableDowPassword
            // 
            this.chkEnableDowPassword.AutoSize = true;
            this.chkEnableDowPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableDowPassword.Location = new System.Drawing.Point(136, 24);
            this.chkEnableDowPassword.Name = "chkEnableDowPassword";
            this.chkEnableDowPassword.Size = new System.Drawing.Size(159, 17);
            this.chkEnableDowPassword.TabIndex = 4;
            this.chkEnableDowPassword.Text = "Disable Download Password";
            this.chkEnableDowPassword.UseVisualStyleBackColor = true;
            this.chkEnableDowPassword.CheckedChanged += new System.EventHandler(this.chkEnableDowPassword_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstbx_OnUpDown);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(309, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 287);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PC Panel Comm Status";
            // 
            // lstbx_OnUpDown
            // 
            this.lstbx_OnUpDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstbx_OnUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstbx_OnUpDown.ForeColor = System.Drawing.Color.Black;
            this.lstbx_OnUpDown.FormattingEnabled = true;
            this.lstbx_OnUpDown.Location = new System.Drawing.Point(6, 18);
            this.lstbx_OnUpDown.Name = "lstbx_OnUpDown";
            this.lstbx_OnUpDown.Size = new System.Drawing.Size(317, 225);
            this.lstbx_OnUpDown.TabIndex = 9;
            this.lstbx_OnUpDown.Tag = "";
            // 
            // btnCloseOnUpDown1
            // 
            this.btnCloseOnUpDown1.BackColor = System.Drawing.SystemColors.Control;
            this.btnCloseOnUpDown1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseOnUpDown1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCloseOnUpDown1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCloseOnUpDown1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseOnUpDown1.ForeColor = System.Drawing.Color.Black;
            this.btnCloseOnUpDown1.Location = new System.Drawing.Point(434, 408);
            this.btnCloseOnUpDown1.Name = "btnCloseOnUpDown1";
            this.btnCloseOnUpDown1.Size = new System.Drawing.Size(70, 23);
            this.btnCloseOnUpDown1.TabIndex = 18;
            this.btnCloseOnUpDown1.Text = "Close";
            this.btnCloseOnUpDown1.UseVisualStyleBackColor = false;
            this.btnCloseOnUpDown1.Click += new System.EventHandler(this.btnCloseOnUpDown1_Click);
            // 
            // btnTroubleSilence
            // 
            this.btnTroubleSilence.BackColor = System.Drawing.SystemColors.Control;
            this.btnTroubleSilence.Enabled = false;
            this.btnTroubleSilence.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTroubleSilence.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTroubleSilence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTroubleSilence.Location = new System.Drawing.Point(6, 78);
            this.btnTroubleSilence.Name = "btnTroubleSilence";
            this.btnTroubleSilence.Size = new System.Drawing.Size(127, 23);
            this.btnTroubleSilence.TabIndex = 2;
            this.btnTroubleSilence.Text = "Trouble Silence";
            this.btnTroubleSilence.UseVisualStyleBackColor = false;
            this.btnTroubleSilence.Click += new System.EventHandler(this.btnTroubleSilence_Click);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetDateTime.Enabled = false;
            this.btnSetDateTime.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSetDateTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetDateTime.Location = new System.Drawing.Point(6, 49);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(127, 23);
            this.btnSetDateTime.TabIndex = 1;
            this.btnSetDateTime.Text = "Set Date And Time";
            this.btnSetDateTime.UseVisualStyleBackColor = false;
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetDateTime_Click);
            // 
            // btnDownloadToPanel
            // 
            this.btnDownloadToPanel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDownloadToPanel.Enabled = false;
            this.btnDownloadToPanel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDownloadToPanel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDownloadToPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadToPanel.Location = new System.Drawing.Point(6, 20);
            this.btnDownloadToPanel.Name = "btnDownloadToPanel";
            this.btnDownloadToPanel.Size = new System.Drawing.Size(127, 23);
            this.btnDownloadToPanel.TabIndex = 0;
            this.btnDownloadToPanel.Text = strDownloadToPanel;
            this.btnDownloadToPanel.UseVisualStyleBackColor = false;
            this.btnDownloadToPanel.Click += new System.EventHandler(this.btnDownloadToPanel_Click);
            // 
            // btnChangeSecretCode
            // 
            this.btnChangeSecretCode.BackColor = System.Drawing.SystemColors.Control;
            this.btnChangeSecretCode.Enabled = false;
            this.btnChangeSecretCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnChangeSecretCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnChangeSecretCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeSecretCode.ForeColor = System.Drawing.Color.Black;
            this.btnChangeSecretCode.Location = new System.Drawing.Point(190, 20);
            this.btnChangeSecretCode.Name = "btnChangeSecretCode";
            this.btnChangeSecretCode.Size = new System.Drawing.Size(149, 23);
            this.btnChangeSecretCode.TabIndex = 2;
            this.btnChangeSecretCode.Text = "Set Secret Code At Panel";
            this.btnChangeSecretCode.UseVisualStyleBackColor = false;
            this.btnChangeSecretCode.Click += new System.EventHandler(this.btnChangeSecretCode_Click);
            // 
            // gbxOnUploadDownload
            // 
            this.gbxOnUploadDownload.Controls.Add(this.cbxPortBaudRate);
            this.gbxOnUploadDownload.Controls.Add(this.btnSetSecretCodePC);
            this.gbxOnUploadDownload.Controls.Add(this.btnChangeSecretCode);
            this.gbxOnUploadDownload.Controls.Add(this.btnDisconnect);
            this.gbxOnUploadDownload.Controls.Add(this.btnConnectOnUpDown);
            this.gbxOnUploadDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxOnUploadDownload.ForeColor = System.Drawing.Color.Black;
            this.gbxOnUploadDownload.Location = new System.Drawing.Point(5, 63);
            this.gbxOnUploadDownload.Name = "gbxOnUploadDownload";
            this.gbxOnUploadDownload.Size = new System.Drawing.Size(633, 54);
            this.gbxOnUploadDownload.TabIndex = 14;
            this.gbxOnUploadDownload.TabStop = false;
            // 
            // cbxPortBaudRate
            // 
            this.cbxPortBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPortBaudRate.FormattingEnabled = true;
            this.cbxPortBaudRate.Items.AddRange(new object[] {
            "2400",
            "9600",
            "19200"});
            this.cbxPortBaudRate.Location = new System.Drawing.Point(504, 20);
            this.cbxPortBaudRate.Name = "cbxPortBaudRate";
            this.cbxPortBaudRate.Size = new System.Drawing.Size(121, 21);
            this.cbxPortBaudRate.TabIndex = 4;
            this.cbxPortBaudRate.Visible = false;
            // 
            // btnSetSecretCodePC
            // 
            this.btnSetSecretCodePC.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetSecretCodePC.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSetSecretCodePC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetSecretCodePC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetSecretCodePC.ForeColor = System.Drawing.Color.Black;
            this.btnSetSecretCodePC.Location = new System.Drawing.Point(345, 20);
            this.btnSetSecretCodePC.Name = "btnSetSecretCodePC";
            this.btnSetSecretCodePC.Size = new System.Drawing.Size(154, 23);
            this.btnSetSecretCodePC.TabIndex = 3;
            this.btnSetSecretCodePC.Text = "Set Secret Code At PC";
            this.btnSetSecretCodePC.UseVisualStyleBackColor = false;
            this.btnSetSecretCodePC.Click += new System.EventHandler(this.btnSetSecretCodePC_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.BackColor = System.Drawing.SystemColors.Control;
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDisconnect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisconnect.ForeColor = System.Drawing.Color.Black;
            this.btnDisconnect.Location = new System.Drawing.Point(98, 20);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(79, 23);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = strDisconnect;
            this.btnDisconnect.UseVisualStyleBackColor = false;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnectOnUpDown
            // 
            this.btnConnectOnUpDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnConnectOnUpDown.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnConnectOnUpDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnConnectOnUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnectOnUpDown.ForeColor = System.Drawing.Color.Black;
            this.btnConnectOnUpDown.Location = new System.Drawing.Point(6, 20);
            this.btnConnectOnUpDown.Name = "btnConnectOnUpDown";
            this.btnConnectOnUpDown.Size = new System.Drawing.Size(79, 23);
            this.btnConnectOnUpDown.TabIndex = 0;
            this.btnConnectOnUpDown.Text = strConnect;
            this.btnConnectOnUpDown.UseVisualStyleBackColor = false;
            this.btnConnectOnUpDown.Click += new System.EventHandler(this.btnConnectOnUpDown_Click);
            // 
            // btnUploadFromPanel
            // 
            this.btnUploadFromPanel.BackColor = System.Drawing.SystemColors.Control;
            this.btnUploadFromPanel.Enabled = false;
            this.btnUploadFromPanel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUploadFromPanel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUploadFromPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadFromPanel.Location = new System.Drawing.Point(6, 77);
            this.btnUploadFromPanel.Name = "btnUploadFromPanel";
            this.btnUploadFromPanel.Size = new System.Drawing.Size(123, 23);
            this.btnUploadFromPanel.TabIndex = 0;
            this.btnUploadFromPanel.Text = strUploadFromPanel;
            this.btnUploadFromPanel.UseVisualStyleBackColor = false;
            this.btnUploadFromPanel.Click += new System.EventHandler(this.btnUploadFromPanel_Click);
            // 
            // gbx3_OnUpDown
            // 
            this.gbx3_OnUpDown.Controls.Add(this.btnClearWalkTest);
            this.gbx3_OnUpDown.Controls.Add(this.btnAlarm_Silence);
            this.gbx3_OnUpDown.Controls.Add(this.btnPointData);
            this.gbx3_OnUpDown.Controls.Add(this.chkEnableDowPassword);
            this.gbx3_OnUpDown.Controls.Add(this.btnReadSecretCode);
            this.gbx3_OnUpDown.Controls.Add(this.btnClearHistory);
            this.gbx3_OnUpDown.Controls.Add(this.btnRestoralEvacuate);
            this.gbx3_OnUpDown.Controls.Add(this.btnManual);
            this.gbx3_OnUpDown.Controls.Add(this.btnEnableDisable);
            this.gbx3_OnUpDown.Controls.Add(this.btnTroubleSilence);
            this.gbx3_OnUpDown.Controls.Add(this.btnSetDateTime);
            this.gbx3_OnUpDown.Controls.Add(this.btnDownloadToPanel);
            this.gbx3_OnUpDown.Controls.Add(this.btnClearSecretCode);
            this.gbx3_OnUpDown.Controls.Add(this.btnPanelReset);
            this.gbx3_OnUpDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx3_OnUpDown.ForeColor = System.Drawing.Color.Black;
            this.gbx3_OnUpDown.Location = new System.Drawing.Point(5, 232);
            this.gbx3_OnUpDown.Name = "gbx3_OnUpDown";
            this.gbx3_OnUpDown.Size = new System.Drawing.Size(298, 210);
            this.gbx3_OnUpDown.TabIndex = 16;
            this.gbx3_OnUpDown.TabStop = false;
            // 
            // btnClearWalkTest
            // 
            this.btnClearWalkTest.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearWalkTest.Enabled = false;
            this.btnClearWalkTest.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClearWalkTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClearWalkTest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearWalkTest.Location = new System.Drawing.Point(7, 161);
            this.btnClearWalkTest.Name = "btnClearWalkTest";
            this.btnClearWalkTest.Size = new System.Drawing.Size(127, 23);
            this.btnClearWalkTest.TabIndex = 21;
            this.btnClearWalkTest.Text = "Clear Walktest";
            this.btnClearWalkTest.UseVisualStyleBackColor = false;
            this.btnClearWalkTest.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAlarm_Silence
            // 
            this.btnAlarm_Silence.Enabled = false;
            this.btnAlarm_Silence.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAlarm_Silence.Location = new System.Drawing.Point(7, 185);
            this.btnAlarm_Silence.Name = "btnAlarm_Silence";
            this.btnAlarm_Silence.Size = new System.Drawing.Size(127, 23);
            this.btnAlarm_Silence.TabIndex = 20;
            this.btnAlarm_Silence.Text = "Alarm Silence";
            this.btnAlarm_Silence.UseVisualStyleBackColor = true;
            this.btnAlarm_Silence.Click += new System.EventHandler(this.btnAlarm_Silence_Click);
            // 
            // btnPointData
            // 
            this.btnPointData.BackColor = System.Drawing.SystemColors.Control;
            this.btnPointData.Enabled = false;
            this.btnPointData.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPointData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPointData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPointData.Location = new System.Drawing.Point(6, 136);
            this.btnPointData.Name = "btnPointData";
            this.btnPointData.Size = new System.Drawing.Size(127, 23);
            this.btnPointData.TabIndex = 8;
            this.btnPointData.Text = "Download Points";
            this.btnPointData.UseVisualStyleBackColor = false;
            this.btnPointData.Click += new System.EventHandler(this.btnPointData_Click);
            // 
            // btnReadSecretCode
            // 
            this.btnReadSecretCode.BackColor = System.Drawing.SystemColors.Control;
            this.btnReadSecretCode.Enabled = false;
            this.btnReadSecretCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnReadSecretCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnReadSecretCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadSecretCode.Location = new System.Drawing.Point(139, 136);
            this.btnReadSecretCode.Name = "btnReadSecretCode";
            this.btnReadSecretCode.Size = new System.Drawing.Size(127, 23);
            this.btnReadSecretCode.TabIndex = 7;
            this.btnReadSecretCode.Text = "Read Secret Code";
            this.btnReadSecretCode.UseVisualStyleBackColor = false;
            this.btnReadSecretCode.Click += new System.EventHandler(this.btnReadSecretCode_Click);
            // 
            // btnEnableDisable
            // 
            this.btnEnableDisable.BackColor = System.Drawing.SystemColors.Control;
            this.btnEnableDisable.Enabled = false;
            this.btnEnableDisable.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEnableDisable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEnableDisable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableDisable.Location = new System.Drawing.Point(6, 107);
            this.btnEnableDisable.Name = "btnEnableDisable";
            this.btnEnableDisable.Size = new System.Drawing.Size(127, 23);
            this.btnEnableDisable.TabIndex = 3;
            this.btnEnableDisable.Text = "Time Date Upload";
            this.btnEnableDisable.UseVisualStyleBackColor = false;
            this.btnEnableDisable.Click += new System.EventHandler(this.btnEnableDisable_Click);
            // 
            // btnClearSecretCode
            // 
            this.btnClearSecretCode.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearSecretCode.Enabled = false;
            this.btnClearSecretCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClearSecretCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClearSecretCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSecretCode.Location = new System.Drawing.Point(140, 161);
            this.btnClearSecretCode.Name = "btnClearSecretCode";
            this.btnClearSecretCode.Size = new System.Drawing.Size(127, 23);
            this.btnClearSecretCode.TabIndex = 9;
            this.btnClearSecretCode.Text = "Clear Secret Code";
            this.btnClearSecretCode.UseVisualStyleBackColor = false;
            this.btnClearSecretCode.Visible = false;
            this.btnClearSecretCode.Click += new System.EventHandler(this.btnClearSecretCode_Click);
            // 
            // btnPanelReset
            // 
            this.btnPanelReset.BackColor = System.Drawing.SystemColors.Control;
            this.btnPanelReset.Enabled = false;
            this.btnPanelReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPanelReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPanelReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPanelReset.Location = new System.Drawing.Point(140, 187);
            this.btnPanelReset.Name = "btnPanelReset";
            this.btnPanelReset.Size = new System.Drawing.Size(127, 23);
            this.btnPanelReset.TabIndex = 10;
            this.btnPanelReset.Text = "Panel Reset";
            this.btnPanelReset.UseVisualStyleBackColor = false;
            this.btnPanelReset.Visible = false;
            this.btnPanelReset.Click += new System.EventHandler(this.btnPanelReset_Click);
            // 
            // gbx2OnUploadDownload
            // 
            this.gbx2OnUploadDownload.Controls.Add(this.chkbxSystemStatus);
            this.gbx2OnUploadDownload.Controls.Add(this.chkbxWalkTestData);
            this.gbx2OnUploadDownload.Controls.Add(this.chkbxHistoryData);
            this.gbx2OnUploadDownload.Controls.Add(this.chkbxConfig);
            this.gbx2OnUploadDownload.Controls.Add(this.btnViewUploadFiles);
            this.gbx2OnUploadDownload.Controls.Add(this.btnUploadFromPanel);
            this.gbx2OnUploadDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx2OnUploadDownload.ForeColor = System.Drawing.Color.Black;
            this.gbx2OnUploadDownload.Location = new System.Drawing.Point(5, 118);
            this.gbx2OnUploadDownload.Name = "gbx2OnUploadDownload";
            this.gbx2OnUploadDownload.Size = new System.Drawing.Size(298, 114);
            this.gbx2OnUploadDownload.TabIndex = 15;
            this.gbx2OnUploadDownload.TabStop = false;
            // 
            // chkDetectorSensitivity
            // 
            this.chkDetectorSensitivity.AutoSize = true;
            this.chkDetectorSensitivity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetectorSensitivity.Location = new System.Drawing.Point(521, 412);
            this.chkDetectorSensitivity.Name = "chkDetectorSensitivity";
            this.chkDetectorSensitivity.Size = new System.Drawing.Size(120, 17);
            this.chkDetectorSensitivity.TabIndex = 8;
            this.chkDetectorSensitivity.Text = "Detector Sensitivity";
            this.chkDetectorSensitivity.UseVisualStyleBackColor = true;
            this.chkDetectorSensitivity.Visible = false;
            // 
            // btnViewUploadFiles
            // 
            this.btnViewUploadFiles.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewUploadFiles.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnViewUploadFiles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnViewUploadFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewUploadFiles.Location = new System.Drawing.Point(135, 77);
            this.btnViewUploadFiles.Name = "btnViewUploadFiles";
            this.btnViewUploadFiles.Size = new System.Drawing.Size(131, 23);
            this.btnViewUploadFiles.TabIndex = 1;
            this.btnViewUploadFiles.Text = "View Upload Files";
            this.btnViewUploadFiles.UseVisualStyleBackColor = false;
            this.btnViewUploadFiles.Click += new System.EventHandler(this.btnViewUploadFiles_Click);
            // 
            // btnCommand
            // 
            this.btnCommand.Location = new System.Drawing.Point(338, 408);
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.Size = new System.Drawing.Size(75, 23);
            this.btnCommand.TabIndex = 21;
            this.btnCommand.Text = "Commands";
            this.btnCommand.UseVisualStyleBackColor = true;
            this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // UploadDownload
            // 
            this.AcceptButton = this.btnConnectOnUpDown;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnCloseOnUpDown1;
            this.ClientSize = new System.Drawing.Size(642, 443);
            this.Controls.Add(this.chkDetectorSensitivity);
            this.Controls.Add(this.btnCommand);
            this.Controls.Add(this.chkbxtime);
            this.Controls.Add(this.gbxOnUpdown);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCloseOnUpDown1);
            this.Controls.Add(this.gbxOnUploadDownload);
            this.Controls.Add(this.gbx3_OnUpDown);
            this.Controls.Add(this.gbx2OnUploadDownload);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadDownload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload/Download";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UploadDownload_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadDownload_FormClosing);
            this.Load += new System.EventHandler(this.UploadDownload_Load);
            this.InitializeNFPAComponent();
            this.gbxOnUpdown.ResumeLayout(false);
            this.gbxOnUpdown.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gbxOnUploadDownload.ResumeLayout(false);
            this.gbx3_OnUpDown.ResumeLayout(false);
            this.gbx3_OnUpDown.PerformLayout();
            this.gbx2OnUploadDownload.ResumeLayout(false);
            this.gbx2OnUploadDownload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent()

    }
}
