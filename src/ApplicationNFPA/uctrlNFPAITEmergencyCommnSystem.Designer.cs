namespace ApplicationNFPA
{
    partial class uctrlNFPAITEmergencyCommnSystem
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gbxEmergencyCommnEquipment = new System.Windows.Forms.GroupBox();
            this.txtCommentsSystemPerformance = new System.Windows.Forms.TextBox();
            this.chkFunctionalSystemPerformance = new System.Windows.Forms.CheckBox();
            this.chkVisualSystemPerformance = new System.Windows.Forms.CheckBox();
            this.txtCommentsCallInSignal = new System.Windows.Forms.TextBox();
            this.chkFunctionallCallInSignal = new System.Windows.Forms.CheckBox();
            this.chkVisualCallInSignal = new System.Windows.Forms.CheckBox();
            this.txtCommentsToneGenerator = new System.Windows.Forms.TextBox();
            this.chkFunctionalToneGenerator = new System.Windows.Forms.CheckBox();
            this.chkVisualToneGenerator = new System.Windows.Forms.CheckBox();
            this.txtCommentsAmplifiers = new System.Windows.Forms.TextBox();
            this.chkFunctionalAmplifiers = new System.Windows.Forms.CheckBox();
            this.chkVisualAmplifiers = new System.Windows.Forms.CheckBox();
            this.txtCommentsOffHookIndicator = new System.Windows.Forms.TextBox();
            this.chkFunctionalOffHookIndicator = new System.Windows.Forms.CheckBox();
            this.chkVisualOffHookIndicator = new System.Windows.Forms.CheckBox();
            this.txtCommentsPhoneJacks = new System.Windows.Forms.TextBox();
            this.chkFunctionalPhoneJacks = new System.Windows.Forms.CheckBox();
            this.chkVisualPhoneJacks = new System.Windows.Forms.CheckBox();
            this.txtCommentsPhoneSet = new System.Windows.Forms.TextBox();
            this.chkFunctionalPhoneSet = new System.Windows.Forms.CheckBox();
            this.chkVisualPhoneSet = new System.Windows.Forms.CheckBox();
            this.lblSystemPerformance = new System.Windows.Forms.Label();
            this.lblCallInSignal = new System.Windows.Forms.Label();
            this.lblToneGenerator = new System.Windows.Forms.Label();
            this.lblAmplifiers = new System.Windows.Forms.Label();
            this.lblOffHookIndicator = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPhoneJacks = new System.Windows.Forms.Label();
            this.lblPhoneSet = new System.Windows.Forms.Label();
            this.btnPrevEmergencyCommunicationEquipment = new System.Windows.Forms.Button();
            this.btnNextEmergencyCommunicationEquipment = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxEmergencyCommnEquipment.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(963, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 25;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(379, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Emergency Communications Equipment";
            // 
            // gbxEmergencyCommnEquipment
            // 
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsSystemPerformance);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalSystemPerformance);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualSystemPerformance);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsCallInSignal);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionallCallInSignal);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualCallInSignal);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsToneGenerator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalToneGenerator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualToneGenerator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsAmplifiers);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalAmplifiers);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualAmplifiers);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsOffHookIndicator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalOffHookIndicator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualOffHookIndicator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsPhoneJacks);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalPhoneJacks);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualPhoneJacks);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.txtCommentsPhoneSet);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkFunctionalPhoneSet);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.chkVisualPhoneSet);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblSystemPerformance);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblCallInSignal);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblToneGenerator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblAmplifiers);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblOffHookIndicator);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.label3);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblPhoneJacks);
            this.gbxEmergencyCommnEquipment.Controls.Add(this.lblPhoneSet);
            this.gbxEmergencyCommnEquipment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxEmergencyCommnEquipment.Location = new System.Drawing.Point(22, 44);
            this.gbxEmergencyCommnEquipment.Name = "gbxEmergencyCommnEquipment";
            this.gbxEmergencyCommnEquipment.Size = new System.Drawing.Size(842, 333);
            this.gbxEmergencyCommnEquipment.TabIndex = 26;
            this.gbxEmergencyCommnEquipment.TabStop = false;
            this.gbxEmergencyCommnEquipment.Text = "Emergency Communications Equipment";
            // 
            // txtCommentsSystemPerformance
            // 
            this.txtCommentsSystemPerformance.Location = new System.Drawing.Point(475, 289);
            this.txtCommentsSystemPerformance.MaxLength = 30;
            this.txtCommentsSystemPerformance.Name = "txtCommentsSystemPerformance";
            this.txtCommentsSystemPerformance.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsSystemPerformance.TabIndex = 68;
            this.txtCommentsSystemPerformance.Leave += new System.EventHandler(this.txtCommentsSystemPerformance_Leave);
            this.txtCommentsSystemPerformance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsSystemPerformance_KeyPress);
            // 
            // chkFunctionalSystemPerformance
            // 
            this.chkFunctionalSystemPerformance.AutoSize = true;
            this.chkFunctionalSystemPerformance.Location = new System.Drawing.Point(313, 291);
            this.chkFunctionalSystemPerformance.Name = "chkFunctionalSystemPerformance";
            this.chkFunctionalSystemPerformance.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalSystemPerformance.TabIndex = 67;
            this.chkFunctionalSystemPerformance.Text = "Functional";
            this.chkFunctionalSystemPerformance.UseVisualStyleBackColor = true;
            this.chkFunctionalSystemPerformance.CheckedChanged += new System.EventHandler(this.chkFunctionalSystemPerformance_CheckedChanged);
            // 
            // chkVisualSystemPerformance
            // 
            this.chkVisualSystemPerformance.AutoSize = true;
            this.chkVisualSystemPerformance.Location = new System.Drawing.Point(176, 291);
            this.chkVisualSystemPerformance.Name = "chkVisualSystemPerformance";
            this.chkVisualSystemPerformance.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSystemPerformance.TabIndex = 32;
            this.chkVisualSystemPerformance.Text = "Visual";
            this.chkVisualSystemPerformance.UseVisualStyleBackColor = true;
            this.chkVisualSystemPerformance.CheckedChanged += new System.EventHandler(this.chkVisualSystemPerformance_CheckedChanged);
            // 
            // txtCommentsCallInSignal
            // 
            this.txtCommentsCallInSignal.Location = new System.Drawing.Point(475, 249);
            this.txtCommentsCallInSignal.MaxLength = 30;
            this.txtCommentsCallInSignal.Name = "txtCommentsCallInSignal";
            this.txtCommentsCallInSignal.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsCallInSignal.TabIndex = 30;
            this.txtCommentsCallInSignal.Leave += new System.EventHandler(this.txtCommentsCallInSignal_Leave);
            this.txtCommentsCallInSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsCallInSignal_KeyPress);
            // 
            // chkFunctionallCallInSignal
            // 
            this.chkFunctionallCallInSignal.AutoSize = true;
            this.chkFunctionallCallInSignal.Location = new System.Drawing.Point(313, 251);
            this.chkFunctionallCallInSignal.Name = "chkFunctionallCallInSignal";
            this.chkFunctionallCallInSignal.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionallCallInSignal.TabIndex = 29;
            this.chkFunctionallCallInSignal.Text = "Functional";
            this.chkFunctionallCallInSignal.UseVisualStyleBackColor = true;
            this.chkFunctionallCallInSignal.CheckedChanged += new System.EventHandler(this.chkFunctionallCallInSignal_CheckedChanged);
            // 
            // chkVisualCallInSignal
            // 
            this.chkVisualCallInSignal.AutoSize = true;
            this.chkVisualCallInSignal.Location = new System.Drawing.Point(176, 251);
            this.chkVisualCallInSignal.Name = "chkVisualCallInSignal";
            this.chkVisualCallInSignal.Size = new System.Drawing.Size(54, 17);
            this.chkVisualCallInSignal.TabIndex = 28;
            this.chkVisualCallInSignal.Text = "Visual";
            this.chkVisualCallInSignal.UseVisualStyleBackColor = true;
            this.chkVisualCallInSignal.CheckedChanged += new System.EventHandler(this.chkVisualCallInSignal_CheckedChanged);
            // 
            // txtCommentsToneGenerator
            // 
            this.txtCommentsToneGenerator.Location = new System.Drawing.Point(475, 209);
            this.txtCommentsToneGenerator.MaxLength = 30;
            this.txtCommentsToneGenerator.Name = "txtCommentsToneGenerator";
            this.txtCommentsToneGenerator.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsToneGenerator.TabIndex = 26;
            this.txtCommentsToneGenerator.Leave += new System.EventHandler(this.txtCommentsToneGenerator_Leave);
            this.txtCommentsToneGenerator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsToneGenerator_KeyPress);
            // 
            // chkFunctionalToneGenerator
            // 
            this.chkFunctionalToneGenerator.AutoSize = true;
            this.chkFunctionalToneGenerator.Location = new System.Drawing.Point(313, 211);
            this.chkFunctionalToneGenerator.Name = "chkFunctionalToneGenerator";
            this.chkFunctionalToneGenerator.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalToneGenerator.TabIndex = 25;
            this.chkFunctionalToneGenerator.Text = "Functional";
            this.chkFunctionalToneGenerator.UseVisualStyleBackColor = true;
            this.chkFunctionalToneGenerator.CheckedChanged += new System.EventHandler(this.chkFunctionalToneGenerator_CheckedChanged);
            // 
            // chkVisualToneGenerator
            // 
            this.chkVisualToneGenerator.AutoSize = true;
            this.chkVisualToneGenerator.Location = new System.Drawing.Point(176, 211);
            this.chkVisualToneGenerator.Name = "chkVisualToneGenerator";
            this.chkVisualToneGenerator.Size = new System.Drawing.Size(54, 17);
            this.chkVisualToneGenerator.TabIndex = 24;
            this.chkVisualToneGenerator.Text = "Visual";
            this.chkVisualToneGenerator.UseVisualStyleBackColor = true;
            this.chkVisualToneGenerator.CheckedChanged += new System.EventHandler(this.chkVisualToneGenerator_CheckedChanged);
            // 
            // txtCommentsAmplifiers
            // 
            this.txtCommentsAmplifiers.Location = new System.Drawing.Point(475, 169);
            this.txtCommentsAmplifiers.MaxLength = 30;
            this.txtCommentsAmplifiers.Name = "txtCommentsAmplifiers";
            this.txtCommentsAmplifiers.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsAmplifiers.TabIndex = 22;
            this.txtCommentsAmplifiers.Leave += new System.EventHandler(this.txtCommentsAmplifiers_Leave);
            this.txtCommentsAmplifiers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsAmplifiers_KeyPress);
            // 
            // chkFunctionalAmplifiers
            // 
            this.chkFunctionalAmplifiers.AutoSize = true;
            this.chkFunctionalAmplifiers.Location = new System.Drawing.Point(313, 171);
            this.chkFunctionalAmplifiers.Name = "chkFunctionalAmplifiers";
            this.chkFunctionalAmplifiers.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalAmplifiers.TabIndex = 21;
            this.chkFunctionalAmplifiers.Text = "Functional";
            this.chkFunctionalAmplifiers.UseVisualStyleBackColor = true;
            this.chkFunctionalAmplifiers.CheckedChanged += new System.EventHandler(this.chkFunctionalAmplifiers_CheckedChanged);
            // 
            // chkVisualAmplifiers
            // 
            this.chkVisualAmplifiers.AutoSize = true;
            this.chkVisualAmplifiers.Location = new System.Drawing.Point(176, 171);
            this.chkVisualAmplifiers.Name = "chkVisualAmplifiers";
            this.chkVisualAmplifiers.Size = new System.Drawing.Size(54, 17);
            this.chkVisualAmplifiers.TabIndex = 20;
            this.chkVisualAmplifiers.Text = "Visual";
            this.chkVisualAmplifiers.UseVisualStyleBackColor = true;
            this.chkVisualAmplifiers.CheckedChanged += new System.EventHandler(this.chkVisualAmplifiers_CheckedChanged);
            // 
            // txtCommentsOffHookIndicator
            // 
            this.txtCommentsOffHookIndicator.Location = new System.Drawing.Point(475, 129);
            this.txtCommentsOffHookIndicator.MaxLength = 30;
            this.txtCommentsOffHookIndicator.Name = "txtCommentsOffHookIndicator";
            this.txtCommentsOffHookIndicator.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsOffHookIndicator.TabIndex = 18;
            this.txtCommentsOffHookIndicator.Leave += new System.EventHandler(this.txtCommentsOffHookIndicator_Leave);
            this.txtCommentsOffHookIndicator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsOffHookIndicator_KeyPress);
            // 
            // chkFunctionalOffHookIndicator
            // 
            this.chkFunctionalOffHookIndicator.AutoSize = true;
            this.chkFunctionalOffHookIndicator.Location = new System.Drawing.Point(313, 131);
            this.chkFunctionalOffHookIndicator.Name = "chkFunctionalOffHookIndicator";
            this.chkFunctionalOffHookIndicator.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalOffHookIndicator.TabIndex = 17;
            this.chkFunctionalOffHookIndicator.Text = "Functional";
            this.chkFunctionalOffHookIndicator.UseVisualStyleBackColor = true;
            this.chkFunctionalOffHookIndicator.CheckedChanged += new System.EventHandler(this.chkFunctionalOffHookIndicator_CheckedChanged);
            // 
            // chkVisualOffHookIndicator
            // 
            this.chkVisualOffHookIndicator.AutoSize = true;
            this.chkVisualOffHookIndicator.Location = new System.Drawing.Point(176, 131);
            this.chkVisualOffHookIndicator.Name = "chkVisualOffHookIndicator";
            this.chkVisualOffHookIndicator.Size = new System.Drawing.Size(54, 17);
            this.chkVisualOffHookIndicator.TabIndex = 16;
            this.chkVisualOffHookIndicator.Text = "Visual";
            this.chkVisualOffHookIndicator.UseVisualStyleBackColor = true;
            this.chkVisualOffHookIndicator.CheckedChanged += new System.EventHandler(this.chkVisualOffHookIndicator_CheckedChanged);
            // 
            // txtCommentsPhoneJacks
            // 
            this.txtCommentsPhoneJacks.Location = new System.Drawing.Point(475, 89);
            this.txtCommentsPhoneJacks.MaxLength = 30;
            this.txtCommentsPhoneJacks.Name = "txtCommentsPhoneJacks";
            this.txtCommentsPhoneJacks.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsPhoneJacks.TabIndex = 14;
            this.txtCommentsPhoneJacks.Leave += new System.EventHandler(this.txtCommentsPhoneJacks_Leave);
            this.txtCommentsPhoneJacks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsPhoneJacks_KeyPress);
            // 
            // chkFunctionalPhoneJacks
            // 
            this.chkFunctionalPhoneJacks.AutoSize = true;
            this.chkFunctionalPhoneJacks.Location = new System.Drawing.Point(313, 91);
            this.chkFunctionalPhoneJacks.Name = "chkFunctionalPhoneJacks";
            this.chkFunctionalPhoneJacks.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalPhoneJacks.TabIndex = 13;
            this.chkFunctionalPhoneJacks.Text = "Functional";
            this.chkFunctionalPhoneJacks.UseVisualStyleBackColor = true;
            this.chkFunctionalPhoneJacks.CheckedChanged += new System.EventHandler(this.chkFunctionalPhoneJacks_CheckedChanged);
            // 
            // chkVisualPhoneJacks
            // 
            this.chkVisualPhoneJacks.AutoSize = true;
            this.chkVisualPhoneJacks.Location = new System.Drawing.Point(176, 91);
            this.chkVisualPhoneJacks.Name = "chkVisualPhoneJacks";
            this.chkVisualPhoneJacks.Size = new System.Drawing.Size(54, 17);
            this.chkVisualPhoneJacks.TabIndex = 12;
            this.chkVisualPhoneJacks.Text = "Visual";
            this.chkVisualPhoneJacks.UseVisualStyleBackColor = true;
            this.chkVisualPhoneJacks.CheckedChanged += new System.EventHandler(this.chkVisualPhoneJacks_CheckedChanged);
            // 
            // txtCommentsPhoneSet
            // 
            this.txtCommentsPhoneSet.Location = new System.Drawing.Point(475, 49);
            this.txtCommentsPhoneSet.MaxLength = 30;
            this.txtCommentsPhoneSet.Name = "txtCommentsPhoneSet";
            this.txtCommentsPhoneSet.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsPhoneSet.TabIndex = 10;
            this.txtCommentsPhoneSet.Leave += new System.EventHandler(this.txtCommentsPhoneSet_Leave);
            this.txtCommentsPhoneSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsPhoneSet_KeyPress);
            // 
            // chkFunctionalPhoneSet
            // 
            this.chkFunctionalPhoneSet.AutoSize = true;
            this.chkFunctionalPhoneSet.Location = new System.Drawing.Point(313, 51);
            this.chkFunctionalPhoneSet.Name = "chkFunctionalPhoneSet";
            this.chkFunctionalPhoneSet.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalPhoneSet.TabIndex = 9;
            this.chkFunctionalPhoneSet.Text = "Functional";
            this.chkFunctionalPhoneSet.UseVisualStyleBackColor = true;
            this.chkFunctionalPhoneSet.CheckedChanged += new System.EventHandler(this.chkFunctionalPhoneSet_CheckedChanged);
            // 
            // chkVisualPhoneSet
            // 
            this.chkVisualPhoneSet.AutoSize = true;
            this.chkVisualPhoneSet.Location = new System.Drawing.Point(176, 51);
            this.chkVisualPhoneSet.Name = "chkVisualPhoneSet";
            this.chkVisualPhoneSet.Size = new System.Drawing.Size(54, 17);
            this.chkVisualPhoneSet.TabIndex = 8;
            this.chkVisualPhoneSet.Text = "Visual";
            this.chkVisualPhoneSet.UseVisualStyleBackColor = true;
            this.chkVisualPhoneSet.CheckedChanged += new System.EventHandler(this.chkVisualPhoneSet_CheckedChanged);
            // 
            // lblSystemPerformance
            // 
            this.lblSystemPerformance.AutoSize = true;
            this.lblSystemPerformance.Location = new System.Drawing.Point(11, 293);
            this.lblSystemPerformance.Name = "lblSystemPerformance";
            this.lblSystemPerformance.Size = new System.Drawing.Size(104, 13);
            this.lblSystemPerformance.TabIndex = 31;
            this.lblSystemPerformance.Text = "System Performance";
            // 
            // lblCallInSignal
            // 
            this.lblCallInSignal.AutoSize = true;
            this.lblCallInSignal.Location = new System.Drawing.Point(11, 253);
            this.lblCallInSignal.Name = "lblCallInSignal";
            this.lblCallInSignal.Size = new System.Drawing.Size(67, 13);
            this.lblCallInSignal.TabIndex = 27;
            this.lblCallInSignal.Text = "Call-in Signal";
            // 
            // lblToneGenerator
            // 
            this.lblToneGenerator.AutoSize = true;
            this.lblToneGenerator.Location = new System.Drawing.Point(11, 213);
            this.lblToneGenerator.Name = "lblToneGenerator";
            this.lblToneGenerator.Size = new System.Drawing.Size(93, 13);
            this.lblToneGenerator.TabIndex = 23;
            this.lblToneGenerator.Text = "Tone Generator(s)";
            // 
            // lblAmplifiers
            // 
            this.lblAmplifiers.AutoSize = true;
            this.lblAmplifiers.Location = new System.Drawing.Point(11, 173);
            this.lblAmplifiers.Name = "lblAmplifiers";
            this.lblAmplifiers.Size = new System.Drawing.Size(57, 13);
            this.lblAmplifiers.TabIndex = 19;
            this.lblAmplifiers.Text = "Amplifier(s)";
            // 
            // lblOffHookIndicator
            // 
            this.lblOffHookIndicator.AutoSize = true;
            this.lblOffHookIndicator.Location = new System.Drawing.Point(11, 133);
            this.lblOffHookIndicator.Name = "lblOffHookIndicator";
            this.lblOffHookIndicator.Size = new System.Drawing.Size(94, 13);
            this.lblOffHookIndicator.TabIndex = 15;
            this.lblOffHookIndicator.Text = "Off-Hook Indicator";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(614, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Comments";
            // 
            // lblPhoneJacks
            // 
            this.lblPhoneJacks.AutoSize = true;
            this.lblPhoneJacks.Location = new System.Drawing.Point(11, 93);
            this.lblPhoneJacks.Name = "lblPhoneJacks";
            this.lblPhoneJacks.Size = new System.Drawing.Size(69, 13);
            this.lblPhoneJacks.TabIndex = 11;
            this.lblPhoneJacks.Text = "Phone Jacks";
            // 
            // lblPhoneSet
            // 
            this.lblPhoneSet.AutoSize = true;
            this.lblPhoneSet.Location = new System.Drawing.Point(11, 53);
            this.lblPhoneSet.Name = "lblPhoneSet";
            this.lblPhoneSet.Size = new System.Drawing.Size(57, 13);
            this.lblPhoneSet.TabIndex = 7;
            this.lblPhoneSet.Text = "Phone Set";
            // 
            // btnPrevEmergencyCommunicationEquipment
            // 
            this.btnPrevEmergencyCommunicationEquipment.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevEmergencyCommunicationEquipment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevEmergencyCommunicationEquipment.Location = new System.Drawing.Point(676, 584);
            this.btnPrevEmergencyCommunicationEquipment.Name = "btnPrevEmergencyCommunicationEquipment";
            this.btnPrevEmergencyCommunicationEquipment.Size = new System.Drawing.Size(75, 23);
            this.btnPrevEmergencyCommunicationEquipment.TabIndex = 28;
            this.btnPrevEmergencyCommunicationEquipment.Text = "<< Prev";
            this.btnPrevEmergencyCommunicationEquipment.UseVisualStyleBackColor = false;
            this.btnPrevEmergencyCommunicationEquipment.Click += new System.EventHandler(this.btnPrevEmergencyCommunicationEquipment_Click);
            // 
            // btnNextEmergencyCommunicationEquipment
            // 
            this.btnNextEmergencyCommunicationEquipment.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextEmergencyCommunicationEquipment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextEmergencyCommunicationEquipment.Location = new System.Drawing.Point(774, 584);
            this.btnNextEmergencyCommunicationEquipment.Name = "btnNextEmergencyCommunicationEquipment";
            this.btnNextEmergencyCommunicationEquipment.Size = new System.Drawing.Size(75, 23);
            this.btnNextEmergencyCommunicationEquipment.TabIndex = 29;
            this.btnNextEmergencyCommunicationEquipment.Text = "Next >>";
            this.btnNextEmergencyCommunicationEquipment.UseVisualStyleBackColor = false;
            this.btnNextEmergencyCommunicationEquipment.Click += new System.EventHandler(this.btnNextEmergencyCommunicationEquipment_Click);
            // 
            // uctrlNFPAITEmergencyCommnSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevEmergencyCommunicationEquipment);
            this.Controls.Add(this.btnNextEmergencyCommunicationEquipment);
            this.Controls.Add(this.gbxEmergencyCommnEquipment);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITEmergencyCommnSystem";
            this.Size = new System.Drawing.Size(963, 871);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITEmergencyCommnSystem_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxEmergencyCommnEquipment.ResumeLayout(false);
            this.gbxEmergencyCommnEquipment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxEmergencyCommnEquipment;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblPhoneJacks;
        public System.Windows.Forms.Label lblPhoneSet;
        public System.Windows.Forms.Label lblAmplifiers;
        public System.Windows.Forms.Label lblOffHookIndicator;
        public System.Windows.Forms.Label lblToneGenerator;
        public System.Windows.Forms.Label lblCallInSignal;
        public System.Windows.Forms.Label lblSystemPerformance;
        public System.Windows.Forms.CheckBox chkFunctionalPhoneSet;
        public System.Windows.Forms.CheckBox chkVisualPhoneSet;
        public System.Windows.Forms.TextBox txtCommentsPhoneSet;
        public System.Windows.Forms.TextBox txtCommentsSystemPerformance;
        public System.Windows.Forms.CheckBox chkFunctionalSystemPerformance;
        public System.Windows.Forms.CheckBox chkVisualSystemPerformance;
        public System.Windows.Forms.TextBox txtCommentsCallInSignal;
        public System.Windows.Forms.CheckBox chkFunctionallCallInSignal;
        public System.Windows.Forms.CheckBox chkVisualCallInSignal;
        public System.Windows.Forms.TextBox txtCommentsToneGenerator;
        public System.Windows.Forms.CheckBox chkFunctionalToneGenerator;
        public System.Windows.Forms.CheckBox chkVisualToneGenerator;
        public System.Windows.Forms.TextBox txtCommentsAmplifiers;
        public System.Windows.Forms.CheckBox chkFunctionalAmplifiers;
        public System.Windows.Forms.CheckBox chkVisualAmplifiers;
        public System.Windows.Forms.TextBox txtCommentsOffHookIndicator;
        public System.Windows.Forms.CheckBox chkFunctionalOffHookIndicator;
        public System.Windows.Forms.CheckBox chkVisualOffHookIndicator;
        public System.Windows.Forms.TextBox txtCommentsPhoneJacks;
        public System.Windows.Forms.CheckBox chkFunctionalPhoneJacks;
        public System.Windows.Forms.CheckBox chkVisualPhoneJacks;
        public System.Windows.Forms.Button btnPrevEmergencyCommunicationEquipment;
        public System.Windows.Forms.Button btnNextEmergencyCommunicationEquipment;
    }
}
