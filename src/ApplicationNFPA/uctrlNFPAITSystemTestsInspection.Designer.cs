using System.Windows.Forms;

namespace ApplicationNFPA
{
    partial class uctrlNFPAITSystemTestsInspection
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
            this.lblType = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.chkVisualControlUnit1 = new System.Windows.Forms.CheckBox();
            this.chkFunctionalControlUnit1 = new System.Windows.Forms.CheckBox();
            this.txtCommentsControlUnit1 = new System.Windows.Forms.TextBox();
            this.lblControlUnit = new System.Windows.Forms.Label();
            this.lblInterfaceEquipment = new System.Windows.Forms.Label();
            this.txtFunctionalInterfaceEquipment1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalInterfaceEquipment1 = new System.Windows.Forms.CheckBox();
            this.chkVisualInterfaceEquipment1 = new System.Windows.Forms.CheckBox();
            this.lblLampsLEDs = new System.Windows.Forms.Label();
            this.txtCommentsLampsLEDs1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalLampsLEDs1 = new System.Windows.Forms.CheckBox();
            this.chkVisualLampsLEDs1 = new System.Windows.Forms.CheckBox();
            this.lblFuses = new System.Windows.Forms.Label();
            this.txtCommentsFuses1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalFuses1 = new System.Windows.Forms.CheckBox();
            this.chkVisualFuses1 = new System.Windows.Forms.CheckBox();
            this.lblPwrSupply = new System.Windows.Forms.Label();
            this.txtCommentsVisualPwrSupply1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalPwrSupply1 = new System.Windows.Forms.CheckBox();
            this.chkVisualPwrSupply1 = new System.Windows.Forms.CheckBox();
            this.lblGroundFaultMonitoring = new System.Windows.Forms.Label();
            this.txtCommentsGroundFaultMonitoring1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalGroundFaultMonitoring1 = new System.Windows.Forms.CheckBox();
            this.chkVisualGroundFaultMonitoring1 = new System.Windows.Forms.CheckBox();
            this.lblDisconnectSwitches = new System.Windows.Forms.Label();
            this.txtCommentsDisconnectSwitches1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalDisconnectSwitches1 = new System.Windows.Forms.CheckBox();
            this.chkVisualDisconnectSwitches1 = new System.Windows.Forms.CheckBox();
            this.lblTroubleSignals = new System.Windows.Forms.Label();
            this.txtCommentsTroubleSignals1 = new System.Windows.Forms.TextBox();
            this.chkFunctionalTroubleSignals1 = new System.Windows.Forms.CheckBox();
            this.chkVisualTroubleSignals1 = new System.Windows.Forms.CheckBox();
            this.btnPrevSystemTestsInspections = new System.Windows.Forms.Button();
            this.btnNextSystemTestsInspections = new System.Windows.Forms.Button();
            this.gpxSystemInspectionTest = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCommentsGroundFaultMonitoring = new System.Windows.Forms.TextBox();
            this.chkFunctionalGroundFaultMonitoring = new System.Windows.Forms.CheckBox();
            this.chkVisualGroundFaultMonitoring = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCommentsDisconnectSwitches = new System.Windows.Forms.TextBox();
            this.chkFunctionalDisconnectSwitches = new System.Windows.Forms.CheckBox();
            this.chkVisualDisconnectSwitches = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCommentsTroubleSignals = new System.Windows.Forms.TextBox();
            this.chkFunctionalTroubleSignals = new System.Windows.Forms.CheckBox();
            this.chkVisualTroubleSignals = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCommentsVisualPwrSupply = new System.Windows.Forms.TextBox();
            this.chkFunctionalPwrSupply = new System.Windows.Forms.CheckBox();
            this.chkVisualPwrSupply = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCommentsFuses = new System.Windows.Forms.TextBox();
            this.chkFunctionalFuses = new System.Windows.Forms.CheckBox();
            this.chkVisualFuses = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCommentsLampsLEDs = new System.Windows.Forms.TextBox();
            this.chkFunctionalLampsLEDs = new System.Windows.Forms.CheckBox();
            this.chkVisualLampsLEDs = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFunctionalInterfaceEquipment = new System.Windows.Forms.TextBox();
            this.chkFunctionalInterfaceEquipment = new System.Windows.Forms.CheckBox();
            this.chkVisualInterfaceEquipment = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCommentsControlUnit = new System.Windows.Forms.TextBox();
            this.chkFunctionalControlUnit = new System.Windows.Forms.CheckBox();
            this.chkVisualControlUnit = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gpxSystemInspectionTest.SuspendLayout();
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
            this.toolStripFireAlarmSystemInfn.TabIndex = 22;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(326, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> System Tests and Inspections";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(72, 43);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 13);
            this.lblType.TabIndex = 20;
            this.lblType.Text = "Type";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(629, 43);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(64, 13);
            this.lblComments.TabIndex = 21;
            this.lblComments.Text = "Comments";
            // 
            // chkVisualControlUnit1
            // 
            this.chkVisualControlUnit1.Location = new System.Drawing.Point(20, 20);
            this.chkVisualControlUnit1.Name = "chkVisualControlUnit1";
            this.chkVisualControlUnit1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualControlUnit1.TabIndex = 0;
            // 
            // chkFunctionalControlUnit1
            // 
            this.chkFunctionalControlUnit1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalControlUnit1.Name = "chkFunctionalControlUnit1";
            this.chkFunctionalControlUnit1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalControlUnit1.TabIndex = 0;
            // 
            // txtCommentsControlUnit1
            // 
            this.txtCommentsControlUnit1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsControlUnit1.Name = "txtCommentsControlUnit1";
            this.txtCommentsControlUnit1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsControlUnit1.TabIndex = 0;
            // 
            // lblControlUnit
            // 
            this.lblControlUnit.Location = new System.Drawing.Point(0, 0);
            this.lblControlUnit.Name = "lblControlUnit";
            this.lblControlUnit.Size = new System.Drawing.Size(100, 23);
            this.lblControlUnit.TabIndex = 0;
            // 
            // lblInterfaceEquipment
            // 
            this.lblInterfaceEquipment.Location = new System.Drawing.Point(0, 0);
            this.lblInterfaceEquipment.Name = "lblInterfaceEquipment";
            this.lblInterfaceEquipment.Size = new System.Drawing.Size(100, 23);
            this.lblInterfaceEquipment.TabIndex = 0;
            // 
            // txtFunctionalInterfaceEquipment1
            // 
            this.txtFunctionalInterfaceEquipment1.Location = new System.Drawing.Point(0, 0);
            this.txtFunctionalInterfaceEquipment1.Name = "txtFunctionalInterfaceEquipment1";
            this.txtFunctionalInterfaceEquipment1.Size = new System.Drawing.Size(100, 20);
            this.txtFunctionalInterfaceEquipment1.TabIndex = 0;
            // 
            // chkFunctionalInterfaceEquipment1
            // 
            this.chkFunctionalInterfaceEquipment1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalInterfaceEquipment1.Name = "chkFunctionalInterfaceEquipment1";
            this.chkFunctionalInterfaceEquipment1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalInterfaceEquipment1.TabIndex = 0;
            // 
            // chkVisualInterfaceEquipment1
            // 
            this.chkVisualInterfaceEquipment1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualInterfaceEquipment1.Name = "chkVisualInterfaceEquipment1";
            this.chkVisualInterfaceEquipment1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualInterfaceEquipment1.TabIndex = 0;
            // 
            // lblLampsLEDs
            // 
            this.lblLampsLEDs.Location = new System.Drawing.Point(0, 0);
            this.lblLampsLEDs.Name = "lblLampsLEDs";
            this.lblLampsLEDs.Size = new System.Drawing.Size(100, 23);
            this.lblLampsLEDs.TabIndex = 0;
            // 
            // txtCommentsLampsLEDs1
            // 
            this.txtCommentsLampsLEDs1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsLampsLEDs1.Name = "txtCommentsLampsLEDs1";
            this.txtCommentsLampsLEDs1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsLampsLEDs1.TabIndex = 0;
            // 
            // chkFunctionalLampsLEDs1
            // 
            this.chkFunctionalLampsLEDs1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalLampsLEDs1.Name = "chkFunctionalLampsLEDs1";
            this.chkFunctionalLampsLEDs1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalLampsLEDs1.TabIndex = 0;
            // 
            // chkVisualLampsLEDs1
            // 
            this.chkVisualLampsLEDs1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualLampsLEDs1.Name = "chkVisualLampsLEDs1";
            this.chkVisualLampsLEDs1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualLampsLEDs1.TabIndex = 0;
            // 
            // lblFuses
            // 
            this.lblFuses.Location = new System.Drawing.Point(0, 0);
            this.lblFuses.Name = "lblFuses";
            this.lblFuses.Size = new System.Drawing.Size(100, 23);
            this.lblFuses.TabIndex = 0;
            // 
            // txtCommentsFuses1
            // 
            this.txtCommentsFuses1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsFuses1.Name = "txtCommentsFuses1";
            this.txtCommentsFuses1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsFuses1.TabIndex = 0;
            // 
            // chkFunctionalFuses1
            // 
            this.chkFunctionalFuses1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalFuses1.Name = "chkFunctionalFuses1";
            this.chkFunctionalFuses1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalFuses1.TabIndex = 0;
            // 
            // chkVisualFuses1
            // 
            this.chkVisualFuses1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualFuses1.Name = "chkVisualFuses1";
            this.chkVisualFuses1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualFuses1.TabIndex = 0;
            // 
            // lblPwrSupply
            // 
            this.lblPwrSupply.Location = new System.Drawing.Point(0, 0);
            this.lblPwrSupply.Name = "lblPwrSupply";
            this.lblPwrSupply.Size = new System.Drawing.Size(100, 23);
            this.lblPwrSupply.TabIndex = 0;
            // 
            // txtCommentsVisualPwrSupply1
            // 
            this.txtCommentsVisualPwrSupply1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsVisualPwrSupply1.Name = "txtCommentsVisualPwrSupply1";
            this.txtCommentsVisualPwrSupply1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsVisualPwrSupply1.TabIndex = 0;
            // 
            // chkFunctionalPwrSupply1
            // 
            this.chkFunctionalPwrSupply1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalPwrSupply1.Name = "chkFunctionalPwrSupply1";
            this.chkFunctionalPwrSupply1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalPwrSupply1.TabIndex = 0;
            // 
            // chkVisualPwrSupply1
            // 
            this.chkVisualPwrSupply1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualPwrSupply1.Name = "chkVisualPwrSupply1";
            this.chkVisualPwrSupply1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualPwrSupply1.TabIndex = 0;
            // 
            // lblGroundFaultMonitoring
            // 
            this.lblGroundFaultMonitoring.Location = new System.Drawing.Point(0, 0);
            this.lblGroundFaultMonitoring.Name = "lblGroundFaultMonitoring";
            this.lblGroundFaultMonitoring.Size = new System.Drawing.Size(100, 23);
            this.lblGroundFaultMonitoring.TabIndex = 0;
            // 
            // txtCommentsGroundFaultMonitoring1
            // 
            this.txtCommentsGroundFaultMonitoring1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsGroundFaultMonitoring1.Name = "txtCommentsGroundFaultMonitoring1";
            this.txtCommentsGroundFaultMonitoring1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsGroundFaultMonitoring1.TabIndex = 0;
            // 
            // chkFunctionalGroundFaultMonitoring1
            // 
            this.chkFunctionalGroundFaultMonitoring1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalGroundFaultMonitoring1.Name = "chkFunctionalGroundFaultMonitoring1";
            this.chkFunctionalGroundFaultMonitoring1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalGroundFaultMonitoring1.TabIndex = 0;
            // 
            // chkVisualGroundFaultMonitoring1
            // 
            this.chkVisualGroundFaultMonitoring1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualGroundFaultMonitoring1.Name = "chkVisualGroundFaultMonitoring1";
            this.chkVisualGroundFaultMonitoring1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualGroundFaultMonitoring1.TabIndex = 0;
            // 
            // lblDisconnectSwitches
            // 
            this.lblDisconnectSwitches.Location = new System.Drawing.Point(0, 0);
            this.lblDisconnectSwitches.Name = "lblDisconnectSwitches";
            this.lblDisconnectSwitches.Size = new System.Drawing.Size(100, 23);
            this.lblDisconnectSwitches.TabIndex = 0;
            // 
            // txtCommentsDisconnectSwitches1
            // 
            this.txtCommentsDisconnectSwitches1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsDisconnectSwitches1.Name = "txtCommentsDisconnectSwitches1";
            this.txtCommentsDisconnectSwitches1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsDisconnectSwitches1.TabIndex = 0;
            // 
            // chkFunctionalDisconnectSwitches1
            // 
            this.chkFunctionalDisconnectSwitches1.Location = new System.Drawing.Point(324, 411);
            this.chkFunctionalDisconnectSwitches1.Name = "chkFunctionalDisconnectSwitches1";
            this.chkFunctionalDisconnectSwitches1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalDisconnectSwitches1.TabIndex = 0;
            // 
            // chkVisualDisconnectSwitches1
            // 
            this.chkVisualDisconnectSwitches1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualDisconnectSwitches1.Name = "chkVisualDisconnectSwitches1";
            this.chkVisualDisconnectSwitches1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualDisconnectSwitches1.TabIndex = 0;
            // 
            // lblTroubleSignals
            // 
            this.lblTroubleSignals.Location = new System.Drawing.Point(0, 0);
            this.lblTroubleSignals.Name = "lblTroubleSignals";
            this.lblTroubleSignals.Size = new System.Drawing.Size(100, 23);
            this.lblTroubleSignals.TabIndex = 0;
            // 
            // txtCommentsTroubleSignals1
            // 
            this.txtCommentsTroubleSignals1.Location = new System.Drawing.Point(0, 0);
            this.txtCommentsTroubleSignals1.Name = "txtCommentsTroubleSignals1";
            this.txtCommentsTroubleSignals1.Size = new System.Drawing.Size(100, 20);
            this.txtCommentsTroubleSignals1.TabIndex = 0;
            // 
            // chkFunctionalTroubleSignals1
            // 
            this.chkFunctionalTroubleSignals1.Location = new System.Drawing.Point(0, 0);
            this.chkFunctionalTroubleSignals1.Name = "chkFunctionalTroubleSignals1";
            this.chkFunctionalTroubleSignals1.Size = new System.Drawing.Size(104, 24);
            this.chkFunctionalTroubleSignals1.TabIndex = 0;
            // 
            // chkVisualTroubleSignals1
            // 
            this.chkVisualTroubleSignals1.Location = new System.Drawing.Point(0, 0);
            this.chkVisualTroubleSignals1.Name = "chkVisualTroubleSignals1";
            this.chkVisualTroubleSignals1.Size = new System.Drawing.Size(104, 24);
            this.chkVisualTroubleSignals1.TabIndex = 0;
            // 
            // btnPrevSystemTestsInspections
            // 
            this.btnPrevSystemTestsInspections.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSystemTestsInspections.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSystemTestsInspections.Location = new System.Drawing.Point(676, 584);
            this.btnPrevSystemTestsInspections.Name = "btnPrevSystemTestsInspections";
            this.btnPrevSystemTestsInspections.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSystemTestsInspections.TabIndex = 56;
            this.btnPrevSystemTestsInspections.Text = "<< Prev";
            this.btnPrevSystemTestsInspections.UseVisualStyleBackColor = false;
            // 
            // btnNextSystemTestsInspections
            // 
            this.btnNextSystemTestsInspections.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSystemTestsInspections.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSystemTestsInspections.Location = new System.Drawing.Point(774, 584);
            this.btnNextSystemTestsInspections.Name = "btnNextSystemTestsInspections";
            this.btnNextSystemTestsInspections.Size = new System.Drawing.Size(75, 23);
            this.btnNextSystemTestsInspections.TabIndex = 57;
            this.btnNextSystemTestsInspections.Text = "Next >>";
            this.btnNextSystemTestsInspections.UseVisualStyleBackColor = false;
            // 
            // gpxSystemInspectionTest
            // 
            this.gpxSystemInspectionTest.Controls.Add(this.label1);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsGroundFaultMonitoring);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalGroundFaultMonitoring);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualGroundFaultMonitoring);
            this.gpxSystemInspectionTest.Controls.Add(this.label2);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsDisconnectSwitches);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalDisconnectSwitches);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualDisconnectSwitches);
            this.gpxSystemInspectionTest.Controls.Add(this.label3);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsTroubleSignals);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalTroubleSignals);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualTroubleSignals);
            this.gpxSystemInspectionTest.Controls.Add(this.label4);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsVisualPwrSupply);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalPwrSupply);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualPwrSupply);
            this.gpxSystemInspectionTest.Controls.Add(this.label5);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsFuses);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalFuses);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualFuses);
            this.gpxSystemInspectionTest.Controls.Add(this.label6);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsLampsLEDs);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalLampsLEDs);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualLampsLEDs);
            this.gpxSystemInspectionTest.Controls.Add(this.label7);
            this.gpxSystemInspectionTest.Controls.Add(this.txtFunctionalInterfaceEquipment);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalInterfaceEquipment);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualInterfaceEquipment);
            this.gpxSystemInspectionTest.Controls.Add(this.label8);
            this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsControlUnit);
            this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalControlUnit);
            this.gpxSystemInspectionTest.Controls.Add(this.chkVisualControlUnit);
            this.gpxSystemInspectionTest.Controls.Add(this.label9);
            this.gpxSystemInspectionTest.Controls.Add(this.label10);
            this.gpxSystemInspectionTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxSystemInspectionTest.Location = new System.Drawing.Point(22, 44);
            this.gpxSystemInspectionTest.Name = "gpxSystemInspectionTest";
            this.gpxSystemInspectionTest.Size = new System.Drawing.Size(875, 511);
            this.gpxSystemInspectionTest.TabIndex = 55;
            this.gpxSystemInspectionTest.TabStop = false;
            this.gpxSystemInspectionTest.Text = " System Tests and Inspections";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 468);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Ground-Fault Monitoring";
            // 
            // txtCommentsGroundFaultMonitoring
            // 
            this.txtCommentsGroundFaultMonitoring.Location = new System.Drawing.Point(452, 464);
            this.txtCommentsGroundFaultMonitoring.MaxLength = 30;
            this.txtCommentsGroundFaultMonitoring.Name = "txtCommentsGroundFaultMonitoring";
            this.txtCommentsGroundFaultMonitoring.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsGroundFaultMonitoring.TabIndex = 55;
            this.txtCommentsGroundFaultMonitoring.Leave += new System.EventHandler(this.txtCommentsGroundFaultMonitoring_Leave);
            this.txtCommentsGroundFaultMonitoring.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsGroundFaultMonitoring_KeyPress);
            // 
            // chkFunctionalGroundFaultMonitoring
            // 
            this.chkFunctionalGroundFaultMonitoring.AutoSize = true;
            this.chkFunctionalGroundFaultMonitoring.Location = new System.Drawing.Point(304, 466);
            this.chkFunctionalGroundFaultMonitoring.Name = "chkFunctionalGroundFaultMonitoring";
            this.chkFunctionalGroundFaultMonitoring.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalGroundFaultMonitoring.TabIndex = 54;
            this.chkFunctionalGroundFaultMonitoring.Text = "Functional";
            this.chkFunctionalGroundFaultMonitoring.UseVisualStyleBackColor = true;
            this.chkFunctionalGroundFaultMonitoring.CheckedChanged += new System.EventHandler(this.chkFunctionalGroundFaultMonitoring_CheckedChanged);
            // 
            // chkVisualGroundFaultMonitoring
            // 
            this.chkVisualGroundFaultMonitoring.AutoSize = true;
            this.chkVisualGroundFaultMonitoring.Location = new System.Drawing.Point(177, 466);
            this.chkVisualGroundFaultMonitoring.Name = "chkVisualGroundFaultMonitoring";
            this.chkVisualGroundFaultMonitoring.Size = new System.Drawing.Size(54, 17);
            this.chkVisualGroundFaultMonitoring.TabIndex = 53;
            this.chkVisualGroundFaultMonitoring.Text = "Visual";
            this.chkVisualGroundFaultMonitoring.UseVisualStyleBackColor = true;
            this.chkVisualGroundFaultMonitoring.CheckedChanged += new System.EventHandler(this.chkVisualGroundFaultMonitoring_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Disconnect Switches";
            // 
            // txtCommentsDisconnectSwitches
            // 
            this.txtCommentsDisconnectSwitches.Location = new System.Drawing.Point(452, 409);
            this.txtCommentsDisconnectSwitches.MaxLength = 30;
            this.txtCommentsDisconnectSwitches.Name = "txtCommentsDisconnectSwitches";
            this.txtCommentsDisconnectSwitches.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsDisconnectSwitches.TabIndex = 51;
            this.txtCommentsDisconnectSwitches.Leave += new System.EventHandler(this.txtCommentsDisconnectSwitches_Leave);
            this.txtCommentsDisconnectSwitches.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsDisconnectSwitches_KeyPress);
            // 
            // chkFunctionalDisconnectSwitches
            // 
            this.chkFunctionalDisconnectSwitches.AutoSize = true;
            this.chkFunctionalDisconnectSwitches.Location = new System.Drawing.Point(304, 411);
            this.chkFunctionalDisconnectSwitches.Name = "chkFunctionalDisconnectSwitches";
            this.chkFunctionalDisconnectSwitches.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalDisconnectSwitches.TabIndex = 50;
            this.chkFunctionalDisconnectSwitches.Text = "Functional";
            this.chkFunctionalDisconnectSwitches.UseVisualStyleBackColor = true;
            this.chkFunctionalDisconnectSwitches.CheckedChanged += new System.EventHandler(this.chkFunctionalDisconnectSwitches_CheckedChanged);
            // 
            // chkVisualDisconnectSwitches
            // 
            this.chkVisualDisconnectSwitches.AutoSize = true;
            this.chkVisualDisconnectSwitches.Location = new System.Drawing.Point(177, 411);
            this.chkVisualDisconnectSwitches.Name = "chkVisualDisconnectSwitches";
            this.chkVisualDisconnectSwitches.Size = new System.Drawing.Size(54, 17);
            this.chkVisualDisconnectSwitches.TabIndex = 49;
            this.chkVisualDisconnectSwitches.Text = "Visual";
            this.chkVisualDisconnectSwitches.UseVisualStyleBackColor = true;
            this.chkVisualDisconnectSwitches.CheckedChanged += new System.EventHandler(this.chkVisualDisconnectSwitches_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 358);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Trouble Signals";
            // 
            // txtCommentsTroubleSignals
            // 
            this.txtCommentsTroubleSignals.Location = new System.Drawing.Point(452, 354);
            this.txtCommentsTroubleSignals.MaxLength = 30;
            this.txtCommentsTroubleSignals.Name = "txtCommentsTroubleSignals";
            this.txtCommentsTroubleSignals.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsTroubleSignals.TabIndex = 47;
            this.txtCommentsTroubleSignals.Leave += new System.EventHandler(this.txtCommentsTroubleSignals_Leave);
            this.txtCommentsTroubleSignals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsTroubleSignals_KeyPress);
            // 
            // chkFunctionalTroubleSignals
            // 
            this.chkFunctionalTroubleSignals.AutoSize = true;
            this.chkFunctionalTroubleSignals.Location = new System.Drawing.Point(304, 356);
            this.chkFunctionalTroubleSignals.Name = "chkFunctionalTroubleSignals";
            this.chkFunctionalTroubleSignals.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalTroubleSignals.TabIndex = 46;
            this.chkFunctionalTroubleSignals.Text = "Functional";
            this.chkFunctionalTroubleSignals.UseVisualStyleBackColor = true;
            this.chkFunctionalTroubleSignals.CheckedChanged += new System.EventHandler(this.chkFunctionalTroubleSignals_CheckedChanged);
            // 
            // chkVisualTroubleSignals
            // 
            this.chkVisualTroubleSignals.AutoSize = true;
            this.chkVisualTroubleSignals.Location = new System.Drawing.Point(177, 356);
            this.chkVisualTroubleSignals.Name = "chkVisualTroubleSignals";
            this.chkVisualTroubleSignals.Size = new System.Drawing.Size(54, 17);
            this.chkVisualTroubleSignals.TabIndex = 45;
            this.chkVisualTroubleSignals.Text = "Visual";
            this.chkVisualTroubleSignals.UseVisualStyleBackColor = true;
            this.chkVisualTroubleSignals.CheckedChanged += new System.EventHandler(this.chkVisualTroubleSignals_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 303);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Primary Power Supply";
            // 
            // txtCommentsVisualPwrSupply
            // 
            this.txtCommentsVisualPwrSupply.Location = new System.Drawing.Point(452, 299);
            this.txtCommentsVisualPwrSupply.MaxLength = 30;
            this.txtCommentsVisualPwrSupply.Name = "txtCommentsVisualPwrSupply";
            this.txtCommentsVisualPwrSupply.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsVisualPwrSupply.TabIndex = 43;
            this.txtCommentsVisualPwrSupply.Leave += new System.EventHandler(this.txtCommentsVisualPwrSupply_Leave);
            this.txtCommentsVisualPwrSupply.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsVisualPwrSupply_KeyPress);
            // 
            // chkFunctionalPwrSupply
            // 
            this.chkFunctionalPwrSupply.AutoSize = true;
            this.chkFunctionalPwrSupply.Location = new System.Drawing.Point(304, 301);
            this.chkFunctionalPwrSupply.Name = "chkFunctionalPwrSupply";
            this.chkFunctionalPwrSupply.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalPwrSupply.TabIndex = 42;
            this.chkFunctionalPwrSupply.Text = "Functional";
            this.chkFunctionalPwrSupply.UseVisualStyleBackColor = true;
            this.chkFunctionalPwrSupply.CheckedChanged += new System.EventHandler(this.chkFunctionalPwrSupply_CheckedChanged);
            // 
            // chkVisualPwrSupply
            // 
            this.chkVisualPwrSupply.AutoSize = true;
            this.chkVisualPwrSupply.Location = new System.Drawing.Point(177, 301);
            this.chkVisualPwrSupply.Name = "chkVisualPwrSupply";
            this.chkVisualPwrSupply.Size = new System.Drawing.Size(54, 17);
            this.chkVisualPwrSupply.TabIndex = 41;
            this.chkVisualPwrSupply.Text = "Visual";
            this.chkVisualPwrSupply.UseVisualStyleBackColor = true;
            this.chkVisualPwrSupply.CheckedChanged += new System.EventHandler(this.chkVisualPwrSupply_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Fuses";
            // 
            // txtCommentsFuses
            // 
            this.txtCommentsFuses.Location = new System.Drawing.Point(452, 244);
            this.txtCommentsFuses.MaxLength = 30;
            this.txtCommentsFuses.Name = "txtCommentsFuses";
            this.txtCommentsFuses.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsFuses.TabIndex = 39;
            this.txtCommentsFuses.Leave += new System.EventHandler(this.txtCommentsFuses_Leave);
            this.txtCommentsFuses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsFuses_KeyPress);
            // 
            // chkFunctionalFuses
            // 
            this.chkFunctionalFuses.AutoSize = true;
            this.chkFunctionalFuses.Location = new System.Drawing.Point(304, 246);
            this.chkFunctionalFuses.Name = "chkFunctionalFuses";
            this.chkFunctionalFuses.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalFuses.TabIndex = 38;
            this.chkFunctionalFuses.Text = "Functional";
            this.chkFunctionalFuses.UseVisualStyleBackColor = true;
            this.chkFunctionalFuses.CheckedChanged += new System.EventHandler(this.chkFunctionalFuses_CheckedChanged);
            // 
            // chkVisualFuses
            // 
            this.chkVisualFuses.AutoSize = true;
            this.chkVisualFuses.Location = new System.Drawing.Point(177, 246);
            this.chkVisualFuses.Name = "chkVisualFuses";
            this.chkVisualFuses.Size = new System.Drawing.Size(54, 17);
            this.chkVisualFuses.TabIndex = 37;
            this.chkVisualFuses.Text = "Visual";
            this.chkVisualFuses.UseVisualStyleBackColor = true;
            this.chkVisualFuses.CheckedChanged += new System.EventHandler(this.chkVisualFuses_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Lamps/LEDs";
            // 
            // txtCommentsLampsLEDs
            // 
            this.txtCommentsLampsLEDs.Location = new System.Drawing.Point(452, 189);
            this.txtCommentsLampsLEDs.MaxLength = 30;
            this.txtCommentsLampsLEDs.Name = "txtCommentsLampsLEDs";
            this.txtCommentsLampsLEDs.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsLampsLEDs.TabIndex = 35;
            this.txtCommentsLampsLEDs.Leave += new System.EventHandler(this.txtCommentsLampsLEDs_Leave);
            this.txtCommentsLampsLEDs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsLampsLEDs_KeyPress);
            // 
            // chkFunctionalLampsLEDs
            // 
            this.chkFunctionalLampsLEDs.AutoSize = true;
            this.chkFunctionalLampsLEDs.Location = new System.Drawing.Point(304, 191);
            this.chkFunctionalLampsLEDs.Name = "chkFunctionalLampsLEDs";
            this.chkFunctionalLampsLEDs.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalLampsLEDs.TabIndex = 34;
            this.chkFunctionalLampsLEDs.Text = "Functional";
            this.chkFunctionalLampsLEDs.UseVisualStyleBackColor = true;
            this.chkFunctionalLampsLEDs.CheckedChanged += new System.EventHandler(this.chkFunctionalLampsLEDs_CheckedChanged);
            // 
            // chkVisualLampsLEDs
            // 
            this.chkVisualLampsLEDs.AutoSize = true;
            this.chkVisualLampsLEDs.Location = new System.Drawing.Point(177, 191);
            this.chkVisualLampsLEDs.Name = "chkVisualLampsLEDs";
            this.chkVisualLampsLEDs.Size = new System.Drawing.Size(54, 17);
            this.chkVisualLampsLEDs.TabIndex = 33;
            this.chkVisualLampsLEDs.Text = "Visual";
            this.chkVisualLampsLEDs.UseVisualStyleBackColor = true;
            this.chkVisualLampsLEDs.CheckedChanged += new System.EventHandler(this.chkVisualLampsLEDs_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Interface Equipment";
            // 
            // txtFunctionalInterfaceEquipment
            // 
            this.txtFunctionalInterfaceEquipment.Location = new System.Drawing.Point(452, 134);
            this.txtFunctionalInterfaceEquipment.MaxLength = 30;
            this.txtFunctionalInterfaceEquipment.Name = "txtFunctionalInterfaceEquipment";
            this.txtFunctionalInterfaceEquipment.Size = new System.Drawing.Size(385, 20);
            this.txtFunctionalInterfaceEquipment.TabIndex = 31;
            this.txtFunctionalInterfaceEquipment.Leave += new System.EventHandler(this.txtFunctionalInterfaceEquipment_Leave);
            this.txtFunctionalInterfaceEquipment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFunctionalInterfaceEquipment_KeyPress);
            // 
            // chkFunctionalInterfaceEquipment
            // 
            this.chkFunctionalInterfaceEquipment.AutoSize = true;
            this.chkFunctionalInterfaceEquipment.Location = new System.Drawing.Point(304, 136);
            this.chkFunctionalInterfaceEquipment.Name = "chkFunctionalInterfaceEquipment";
            this.chkFunctionalInterfaceEquipment.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalInterfaceEquipment.TabIndex = 30;
            this.chkFunctionalInterfaceEquipment.Text = "Functional";
            this.chkFunctionalInterfaceEquipment.UseVisualStyleBackColor = true;
            this.chkFunctionalInterfaceEquipment.CheckedChanged += new System.EventHandler(this.chkFunctionalInterfaceEquipment_CheckedChanged);
            // 
            // chkVisualInterfaceEquipment
            // 
            this.chkVisualInterfaceEquipment.AutoSize = true;
            this.chkVisualInterfaceEquipment.Location = new System.Drawing.Point(177, 136);
            this.chkVisualInterfaceEquipment.Name = "chkVisualInterfaceEquipment";
            this.chkVisualInterfaceEquipment.Size = new System.Drawing.Size(54, 17);
            this.chkVisualInterfaceEquipment.TabIndex = 29;
            this.chkVisualInterfaceEquipment.Text = "Visual";
            this.chkVisualInterfaceEquipment.UseVisualStyleBackColor = true;
            this.chkVisualInterfaceEquipment.CheckedChanged += new System.EventHandler(this.chkVisualInterfaceEquipment_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Control Unit";
            // 
            // txtCommentsControlUnit
            // 
            this.txtCommentsControlUnit.Location = new System.Drawing.Point(452, 79);
            this.txtCommentsControlUnit.MaxLength = 30;
            this.txtCommentsControlUnit.Name = "txtCommentsControlUnit";
            this.txtCommentsControlUnit.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsControlUnit.TabIndex = 27;
            this.txtCommentsControlUnit.Leave += new System.EventHandler(this.txtCommentsControlUnit_Leave);
            this.txtCommentsControlUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsControlUnit_KeyPress);
            // 
            // chkFunctionalControlUnit
            // 
            this.chkFunctionalControlUnit.AutoSize = true;
            this.chkFunctionalControlUnit.Location = new System.Drawing.Point(304, 81);
            this.chkFunctionalControlUnit.Name = "chkFunctionalControlUnit";
            this.chkFunctionalControlUnit.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalControlUnit.TabIndex = 26;
            this.chkFunctionalControlUnit.Text = "Functional";
            this.chkFunctionalControlUnit.UseVisualStyleBackColor = true;
            this.chkFunctionalControlUnit.CheckedChanged += new System.EventHandler(this.chkFunctionalControlUnit_CheckedChanged);
            // 
            // chkVisualControlUnit
            // 
            this.chkVisualControlUnit.AutoSize = true;
            this.chkVisualControlUnit.Location = new System.Drawing.Point(177, 81);
            this.chkVisualControlUnit.Name = "chkVisualControlUnit";
            this.chkVisualControlUnit.Size = new System.Drawing.Size(54, 17);
            this.chkVisualControlUnit.TabIndex = 25;
            this.chkVisualControlUnit.Text = "Visual";
            this.chkVisualControlUnit.UseVisualStyleBackColor = true;
            this.chkVisualControlUnit.CheckedChanged += new System.EventHandler(this.chkVisualControlUnit_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(612, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Comments";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(25, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Type";
            // 
            // uctrlNFPAITSystemTestsInspection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gpxSystemInspectionTest);
            this.Controls.Add(this.btnPrevSystemTestsInspections);
            this.Controls.Add(this.btnNextSystemTestsInspections);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITSystemTestsInspection";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSystemTestsInspection_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gpxSystemInspectionTest.ResumeLayout(false);
            this.gpxSystemInspectionTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ToolStrip toolStripFireAlarmSystemInfn;
        public ToolStripLabel toolStripLabel1;
        public Label lblType;
        public Label lblComments;
        public CheckBox chkVisualControlUnit1;
        public CheckBox chkFunctionalControlUnit1;
        public TextBox txtCommentsControlUnit1;
        public Label lblControlUnit;
        public Label lblInterfaceEquipment;
        public TextBox txtFunctionalInterfaceEquipment1;
        public CheckBox chkFunctionalInterfaceEquipment1;
        public CheckBox chkVisualInterfaceEquipment1;
        public Label lblLampsLEDs;
        public TextBox txtCommentsLampsLEDs1;
        public CheckBox chkFunctionalLampsLEDs1;
        public CheckBox chkVisualLampsLEDs1;
        public Label lblFuses;
        public TextBox txtCommentsFuses1;
        public CheckBox chkFunctionalFuses1;
        public CheckBox chkVisualFuses1;
        public Label lblPwrSupply;
        public TextBox txtCommentsVisualPwrSupply1;
        public CheckBox chkFunctionalPwrSupply1;
        public CheckBox chkVisualPwrSupply1;
        public Label lblGroundFaultMonitoring;
        public TextBox txtCommentsGroundFaultMonitoring1;
        public CheckBox chkFunctionalGroundFaultMonitoring1;
        public CheckBox chkVisualGroundFaultMonitoring1;
        public Label lblDisconnectSwitches;
        public TextBox txtCommentsDisconnectSwitches1;
        public CheckBox chkFunctionalDisconnectSwitches1;
        public CheckBox chkVisualDisconnectSwitches1;
        public Label lblTroubleSignals;
        public TextBox txtCommentsTroubleSignals1;
        public CheckBox chkFunctionalTroubleSignals1;
        public CheckBox chkVisualTroubleSignals1;
        public Button btnPrevSystemTestsInspections;
        public Button btnNextSystemTestsInspections;
        public GroupBox gpxSystemInspectionTest;
        public Label label1;
        public TextBox txtCommentsGroundFaultMonitoring;
        public CheckBox chkFunctionalGroundFaultMonitoring;
        public CheckBox chkVisualGroundFaultMonitoring;
        public Label label2;
        public TextBox txtCommentsDisconnectSwitches;
        public CheckBox chkFunctionalDisconnectSwitches;
        public CheckBox chkVisualDisconnectSwitches;
        public Label label3;
        public TextBox txtCommentsTroubleSignals;
        public CheckBox chkFunctionalTroubleSignals;
        public CheckBox chkVisualTroubleSignals;
        public Label label4;
        public TextBox txtCommentsVisualPwrSupply;
        public CheckBox chkFunctionalPwrSupply;
        public CheckBox chkVisualPwrSupply;
        public Label label5;
        public TextBox txtCommentsFuses;
        public CheckBox chkFunctionalFuses;
        public CheckBox chkVisualFuses;
        public Label label6;
        public TextBox txtCommentsLampsLEDs;
        public CheckBox chkFunctionalLampsLEDs;
        public CheckBox chkVisualLampsLEDs;
        public Label label7;
        public TextBox txtFunctionalInterfaceEquipment;
        public CheckBox chkFunctionalInterfaceEquipment;
        public CheckBox chkVisualInterfaceEquipment;
        public Label label8;
        public TextBox txtCommentsControlUnit;
        public CheckBox chkFunctionalControlUnit;
        public Label label9;
        public Label label10;
        public CheckBox chkVisualControlUnit;
    }
}
