/*
 * Moves six supervising-station signal rows between on-screen controls and a panel data model:
 * alarm, alarm restoration, trouble, trouble restoration, supervisory and supervisory restoration.
 * Each row has a Yes/No pair, an HH:mm time and a 30-character comment. The host first calls
 * fillControlsAddr or fillControlsConv, which copy one model into the controls and set
 * bIsAddressable. From then on every handler uses that flag to choose its write target,
 * SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation, and the matching dirty
 * flag. Radio changes are written back at once, while comments and times are written when their
 * control loses focus, with times stored as four digits such as "0905".
 */
#region namepsaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Drawing;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.IO;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

#endregion

namespace ApplicationNFPA
{
    /// <summary>
    /// Holds only controls, a mode flag and fixed strings; the inspection data itself lives in
    /// static members of SystemInformation and PanelConfigutaion, so this page reads and writes
    /// shared state rather than owning a copy.
    /// </summary>
    public class uctrlNFPAITSupervisingStstionMonitoring : System.Windows.Forms.UserControl
    {
        #region controls

        /// <summary>
        /// Header strip at the top of the page; its only item is the breadcrumb label built in
        /// InitializeComponent.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Outer box holding every row; ResolutionHelper walks its Controls collection to scale the
        /// rows and widen the time pickers.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxSupervisingMonitoringStation;
        public System.Windows.Forms.Label label9;
        /// <summary>
        /// Each comment box is limited to 30 characters by MaxLength, filtered per key by its
        /// KeyPress handler and checked again by its Leave handler.
        /// </summary>
        public System.Windows.Forms.TextBox txtCommentsSupervisoryRestoration;
        public System.Windows.Forms.TextBox txtCommmentsSupervisorySignal;
        /// <summary>
        /// Each inner group box holds one Yes and one No radio, so WinForms unchecks one when the
        /// other is checked; that pairing is what makes both CheckedChanged handlers of a row fire
        /// on a switch.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxSupervisoryRestoration;
        public System.Windows.Forms.RadioButton radNoSupervisoryRestoration;
        public System.Windows.Forms.RadioButton radYesSupervisoryRestoration;
        public System.Windows.Forms.Label lblSupervisoryRestoration;
        public System.Windows.Forms.TextBox txtCommentsTroubleSignalRestoration;
        public System.Windows.Forms.TextBox txtCommentsTroubleSignal;
        public System.Windows.Forms.TextBox txtCommentsAlarmRestoration;
        public System.Windows.Forms.TextBox txtCommentsAlarmSIgnal;
        public System.Windows.Forms.GroupBox gbxAlarmRestoration;
        public System.Windows.Forms.RadioButton radNoAlarmRestoration;
        public System.Windows.Forms.RadioButton radYesAlarmRestoration;
        public System.Windows.Forms.GroupBox gbxTroubleSignal;
        public System.Windows.Forms.RadioButton radNoTroubleSignal;
        public System.Windows.Forms.RadioButton radYesTroubleSignal;
        public System.Windows.Forms.GroupBox gbxTroubleSignalRestoration;
        public System.Windows.Forms.RadioButton radNoTroubleSignalRestoration;
        public System.Windows.Forms.RadioButton radYesTroubleSignalRestoration;
        public System.Windows.Forms.GroupBox gbxSupervisorySignal;
        public System.Windows.Forms.RadioButton radNoSupervisorySignal;
        /// <summary>
        /// Yes button of the supervisory-signal row; unlike the other rows its name has no Yes in
        /// it, and the fill methods and handlers refer to it by this name.
        /// </summary>
        public System.Windows.Forms.RadioButton radSupervisorySignal;
        public System.Windows.Forms.Label lblTroubleSignal;
        public System.Windows.Forms.GroupBox gbxAlarmSIgnal;
        public System.Windows.Forms.RadioButton radNoAlarmSIgnal;
        public System.Windows.Forms.RadioButton radYesAlarmSIgnal;
        public System.Windows.Forms.Label lblSupervisorySignal;
        public System.Windows.Forms.Label lblAlarmSIgnal;
        public System.Windows.Forms.Label lblTroubleSignalRestoration;
        public System.Windows.Forms.Label lblAlarmRestoration;
        /// <summary>
        /// Prev and Next buttons sit below the group box at y 584; their Click events are not
        /// subscribed anywhere in this class.
        /// </summary>
        public System.Windows.Forms.Button btnPrevSupervisingStationMonitoring;
        public System.Windows.Forms.Button btnNextSupervisingStationMonitoring;
        /// <summary>
        /// Each time picker shows HH:mm with spin buttons instead of a calendar; the value is
        /// stored only from its Leave handler, never from ValueChanged.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtTimeAlarmSignal;
        public System.Windows.Forms.Label lbTime;
        public System.Windows.Forms.DateTimePicker dtTimeSupervisoryRestoration;
        public System.Windows.Forms.DateTimePicker dtTimeSupervisorySignal;
        public System.Windows.Forms.DateTimePicker dtTimeTroubleSignalRestoration;
        public System.Windows.Forms.DateTimePicker dtTimeTroubleSignal;
        public System.Windows.Forms.DateTimePicker dtTimeAlarmRestoration;

        #endregion

        #region variables

        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Text of the information box that inputChecker shows when a comment holds a rejected
        /// character.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Text of the warning box the help handler shows when the help file chosen for the panel
        /// type is not on disk.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Mode flag that chooses both the data model and the dirty flag for every handler. It is
        /// true from construction, so any event before a fill targets the addressable model;
        /// fillControlsConv sets it false and fillControlsAddr sets it true.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// Stored form of Yes. The fill methods compare with ==, which is ordinal and
        /// case-sensitive, so only the exact text "True" selects Yes, and "true" shows as No.
        /// </summary>
        private string strTrue = "True";
        /// <summary>
        /// Stored form of No, written by every radio handler whenever the row's Yes button is not
        /// checked.
        /// </summary>
        private string strFalse = "False";

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal runs only on the managed path; on the finalizer path components is left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls created in InitializeComponent, so they
            // need no separate handling here.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout, with each row placed at the same four columns: a label at x 11, a
        /// Yes/No group box at x 186, a time picker at x 430 and a comment box at x 547. Rows step
        /// down from y 39 to y 334. Every handler in this class is subscribed here, so renaming a
        /// handler or adding a row means changing this wiring as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxSupervisingMonitoringStation = new System.Windows.Forms.GroupBox();
            this.dtTimeSupervisoryRestoration = new System.Windows.Forms.DateTimePicker();
            this.dtTimeSupervisorySignal = new System.Windows.Forms.DateTimePicker();
            this.dtTimeTroubleSignalRestoration = new System.Windows.Forms.DateTimePicker();
            this.dtTimeTroubleSignal = new System.Windows.Forms.DateTimePicker();
            this.dtTimeAlarmRestoration = new System.Windows.Forms.DateTimePicker();
            this.lbTime = new System.Windows.Forms.Label();
            this.dtTimeAlarmSignal = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCommentsSupervisoryRestoration = new System.Windows.Forms.TextBox();
            this.txtCommmentsSupervisorySignal = new System.Windows.Forms.TextBox();
            this.gbxSupervisoryRestoration = new System.Windows.Forms.GroupBox();
            this.radNoSupervisoryRestoration = new System.Windows.Forms.RadioButton();
            this.radYesSupervisoryRestoration = new System.Windows.Forms.RadioButton();
            this.lblSupervisoryRestoration = new System.Windows.Forms.Label();
            this.txtCommentsTroubleSignalRestoration = new System.Windows.Forms.TextBox();
            this.txtCommentsTroubleSignal = new System.Windows.Forms.TextBox();
            this.txtCommentsAlarmRestoration = new System.Windows.Forms.TextBox();
            this.txtCommentsAlarmSIgnal = new System.Windows.Forms.TextBox();
            this.gbxAlarmRestoration = new System.Windows.Forms.GroupBox();
            this.radNoAlarmRestoration = new System.Windows.Forms.RadioButton();
            this.radYesAlarmRestoration = new System.Windows.Forms.RadioButton();
            this.gbxTroubleSignal = new System.Windows.Forms.GroupBox();
            this.radNoTroubleSignal = new System.Windows.Forms.RadioButton();
            this.radYesTroubleSignal = new System.Windows.Forms.RadioButton();
            this.gbxTroubleSignalRestoration = new System.Windows.Forms.GroupBox();
            this.radNoTroubleSignalRestoration = new System.Windows.Forms.RadioButton();
            this.radYesTroubleSignalRestoration = new System.Windows.Forms.RadioButton();
            this.gbxSupervisorySignal = new System.Windows.Forms.GroupBox();
            this.radNoSupervisorySignal = new System.Windows.Forms.RadioButton();
            this.radSupervisorySignal = new System.Windows.Forms.RadioButton();
            this.lblTroubleSignal = new System.Windows.Forms.Label();
            this.gbxAlarmSIgnal = new System.Windows.Forms.GroupBox();
            this.radNoAlarmSIgnal = new System.Windows.Forms.RadioButton();
            this.radYesAlarmSIgnal = new System.Windows.Forms.RadioButton();
            this.lblSupervisorySignal = new System.Windows.Forms.Label();
            this.lblAlarmSIgnal = new System.Windows.Forms.Label();
            this.lblTroubleSignalRestoration = new System.Windows.Forms.Label();
            this.lblAlarmRestoration = new System.Windows.Forms.Label();
            this.btnPrevSupervisingStationMonitoring = new System.Windows.Forms.Button();
            this.btnNextSupervisingStationMonitoring = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxSupervisingMonitoringStation.SuspendLayout();
            this.gbxSupervisoryRestoration.SuspendLayout();
            this.gbxAlarmRestoration.SuspendLayout();
            this.gbxTroubleSignal.SuspendLayout();
            this.gbxTroubleSignalRestoration.SuspendLayout();
            this.gbxSupervisorySignal.SuspendLayout();
            this.gbxAlarmSIgnal.SuspendLayout();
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
            this.toolStripFireAlarmSystemInfn.TabIndex = 26;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(330, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Supervising Station Monitoring";
            // 
            // gbxSupervisingMonitoringStation
            // 
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeSupervisoryRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeSupervisorySignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeTroubleSignalRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeTroubleSignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeAlarmRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lbTime);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.dtTimeAlarmSignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.label9);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommentsSupervisoryRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommmentsSupervisorySignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxSupervisoryRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblSupervisoryRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommentsTroubleSignalRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommentsTroubleSignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommentsAlarmRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.txtCommentsAlarmSIgnal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxAlarmRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxTroubleSignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxTroubleSignalRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxSupervisorySignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblTroubleSignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.gbxAlarmSIgnal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblSupervisorySignal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblAlarmSIgnal);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblTroubleSignalRestoration);
            this.gbxSupervisingMonitoringStation.Controls.Add(this.lblAlarmRestoration);
            this.gbxSupervisingMonitoringStation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSupervisingMonitoringStation.Location = new System.Drawing.Point(22, 44);
            this.gbxSupervisingMonitoringStation.Name = "gbxSupervisingMonitoringStation";
            this.gbxSupervisingMonitoringStation.Size = new System.Drawing.Size(902, 388);
            this.gbxSupervisingMonitoringStation.TabIndex = 28;
            this.gbxSupervisingMonitoringStation.TabStop = false;
            this.gbxSupervisingMonitoringStation.Text = "Supervising Station Monitoring";
            // 
            // dtTimeSupervisoryRestoration
            // 
            this.dtTimeSupervisoryRestoration.CustomFormat = "HH:mm";
            this.dtTimeSupervisoryRestoration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeSupervisoryRestoration.Location = new System.Drawing.Point(430, 334);
            this.dtTimeSupervisoryRestoration.Name = "dtTimeSupervisoryRestoration";
            this.dtTimeSupervisoryRestoration.ShowUpDown = true;
            this.dtTimeSupervisoryRestoration.Size = new System.Drawing.Size(54, 20);
            this.dtTimeSupervisoryRestoration.TabIndex = 161;
            this.dtTimeSupervisoryRestoration.ValueChanged += new System.EventHandler(this.dtTimeSupervisoryRestoration_ValueChanged);
            this.dtTimeSupervisoryRestoration.Leave += new System.EventHandler(this.dtTimeSupervisoryRestoration_Leave);
            // 
            // dtTimeSupervisorySignal
            // 
            this.dtTimeSupervisorySignal.CustomFormat = "HH:mm";
            this.dtTimeSupervisorySignal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeSupervisorySignal.Location = new System.Drawing.Point(430, 274);
            this.dtTimeSupervisorySignal.Name = "dtTimeSupervisorySignal";
            this.dtTimeSupervisorySignal.ShowUpDown = true;
            this.dtTimeSupervisorySignal.Size = new System.Drawing.Size(54, 20);
            this.dtTimeSupervisorySignal.TabIndex = 157;
            this.dtTimeSupervisorySignal.ValueChanged += new System.EventHandler(this.dtTimeSupervisorySignal_ValueChanged);
            this.dtTimeSupervisorySignal.Leave += new System.EventHandler(this.dtTimeSupervisorySignal_Leave);
            // 
            // dtTimeTroubleSignalRestoration
            // 
            this.dtTimeTroubleSignalRestoration.CustomFormat = "HH:mm";
            this.dtTimeTroubleSignalRestoration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeTroubleSignalRestoration.Location = new System.Drawing.Point(430, 216);
            this.dtTimeTroubleSignalRestoration.Name = "dtTimeTroubleSignalRestoration";
            this.dtTimeTroubleSignalRestoration.ShowUpDown = true;
            this.dtTimeTroubleSignalRestoration.Size = new System.Drawing.Size(54, 20);
            this.dtTimeTroubleSignalRestoration.TabIndex = 153;
            this.dtTimeTroubleSignalRestoration.ValueChanged += new System.EventHandler(this.dtTimeTroubleSignalRestoration_ValueChanged);
            this.dtTimeTroubleSignalRestoration.Leave += new System.EventHandler(this.dtTimeTroubleSignalRestoration_Leave);
            // 
            // dtTimeTroubleSignal
            // 
            this.dtTimeTroubleSignal.CustomFormat = "HH:mm";
            this.dtTimeTroubleSignal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeTroubleSignal.Location = new System.Drawing.Point(430, 158);
            this.dtTimeTroubleSignal.Name = "dtTimeTroubleSignal";
            this.dtTimeTroubleSignal.ShowUpDown = true;
            this.dtTimeTroubleSignal.Size = new System.Drawing.Size(54, 20);
            this.dtTimeTroubleSignal.TabIndex = 149;
            this.dtTimeTroubleSignal.ValueChanged += new System.EventHandler(this.dtTimeTroubleSignal_ValueChanged);
            this.dtTimeTroubleSignal.Leave += new System.EventHandler(this.dtTimeTroubleSignal_Leave);
            // 
            // dtTimeAlarmRestoration
            // 
            this.dtTimeAlarmRestoration.CustomFormat = "HH:mm";
            this.dtTimeAlarmRestoration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeAlarmRestoration.Location = new System.Drawing.Point(430, 100);
            this.dtTimeAlarmRestoration.Name = "dtTimeAlarmRestoration";
            this.dtTimeAlarmRestoration.ShowUpDown = true;
            this.dtTimeAlarmRestoration.Size = new System.Drawing.Size(54, 20);
            this.dtTimeAlarmRestoration.TabIndex = 145;
            this.dtTimeAlarmRestoration.ValueChanged += new System.EventHandler(this.dtTimeAlarmRestoration_ValueChanged);
            this.dtTimeAlarmRestoration.Leave += new System.EventHandler(this.dtTimeAlarmRestoration_Leave);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTime.Location = new System.Drawing.Point(439, 16);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(34, 13);
            this.lbTime.TabIndex = 158;
            this.lbTime.Text = "Time";
            // 
            // dtTimeAlarmSignal
            // 
            this.dtTimeAlarmSignal.CustomFormat = "HH:mm";
            this.dtTimeAlarmSignal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeAlarmSignal.Location = new System.Drawing.Point(430, 39);
            this.dtTimeAlarmSignal.Name = "dtTimeAlarmSignal";
            this.dtTimeAlarmSignal.ShowUpDown = true;
            this.dtTimeAlarmSignal.Size = new System.Drawing.Size(54, 20);
            this.dtTimeAlarmSignal.TabIndex = 141;
            this.dtTimeAlarmSignal.ValueChanged += new System.EventHandler(this.dtTimeAlarmSignal_ValueChanged);
            this.dtTimeAlarmSignal.Leave += new System.EventHandler(this.dtTimeAlarmSignal_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(697, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 69;
            this.label9.Text = "Comments";
            // 
            // txtCommentsSupervisoryRestoration
            // 
            this.txtCommentsSupervisoryRestoration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommentsSupervisoryRestoration.Location = new System.Drawing.Point(547, 335);
            this.txtCommentsSupervisoryRestoration.MaxLength = 30;
            this.txtCommentsSupervisoryRestoration.Name = "txtCommentsSupervisoryRestoration";
            this.txtCommentsSupervisoryRestoration.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsSupervisoryRestoration.TabIndex = 162;
            this.txtCommentsSupervisoryRestoration.Leave += new System.EventHandler(this.txtCommentsSupervisoryRestoration_Leave);
            this.txtCommentsSupervisoryRestoration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsSupervisoryRestoration_KeyPress);
            // 
            // txtCommmentsSupervisorySignal
            // 
            this.txtCommmentsSupervisorySignal.Location = new System.Drawing.Point(547, 274);
            this.txtCommmentsSupervisorySignal.MaxLength = 30;
            this.txtCommmentsSupervisorySignal.Name = "txtCommmentsSupervisorySignal";
            this.txtCommmentsSupervisorySignal.Size = new System.Drawing.Size(337, 20);
            this.txtCommmentsSupervisorySignal.TabIndex = 158;
            this.txtCommmentsSupervisorySignal.Leave += new System.EventHandler(this.txtCommmentsSupervisorySignal_Leave);
            this.txtCommmentsSupervisorySignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommmentsSupervisorySignal_KeyPress);
            // 
            // gbxSupervisoryRestoration
            // 
            this.gbxSupervisoryRestoration.Controls.Add(this.radNoSupervisoryRestoration);
            this.gbxSupervisoryRestoration.Controls.Add(this.radYesSupervisoryRestoration);
            this.gbxSupervisoryRestoration.Location = new System.Drawing.Point(186, 316);
            this.gbxSupervisoryRestoration.Name = "gbxSupervisoryRestoration";
            this.gbxSupervisoryRestoration.Size = new System.Drawing.Size(181, 52);
            this.gbxSupervisoryRestoration.TabIndex = 160;
            this.gbxSupervisoryRestoration.TabStop = false;
            // 
            // radNoSupervisoryRestoration
            // 
            this.radNoSupervisoryRestoration.AutoSize = true;
            this.radNoSupervisoryRestoration.Location = new System.Drawing.Point(117, 19);
            this.radNoSupervisoryRestoration.Name = "radNoSupervisoryRestoration";
            this.radNoSupervisoryRestoration.Size = new System.Drawing.Size(39, 17);
            this.radNoSupervisoryRestoration.TabIndex = 33;
            this.radNoSupervisoryRestoration.TabStop = true;
            this.radNoSupervisoryRestoration.Text = "No";
            this.radNoSupervisoryRestoration.UseVisualStyleBackColor = true;
            this.radNoSupervisoryRestoration.CheckedChanged += new System.EventHandler(this.radNoSupervisoryRestoration_CheckedChanged);
            // 
            // radYesSupervisoryRestoration
            // 
            this.radYesSupervisoryRestoration.AutoSize = true;
            this.radYesSupervisoryRestoration.Location = new System.Drawing.Point(20, 19);
            this.radYesSupervisoryRestoration.Name = "radYesSupervisoryRestoration";
            this.radYesSupervisoryRestoration.Size = new System.Drawing.Size(43, 17);
            this.radYesSupervisoryRestoration.TabIndex = 32;
            this.radYesSupervisoryRestoration.TabStop = true;
            this.radYesSupervisoryRestoration.Text = "Yes";
            this.radYesSupervisoryRestoration.UseVisualStyleBackColor = true;
            this.radYesSupervisoryRestoration.CheckedChanged += new System.EventHandler(this.radYesSupervisoryRestoration_CheckedChanged);
            // 
            // lblSupervisoryRestoration
            // 
            this.lblSupervisoryRestoration.AutoSize = true;
            this.lblSupervisoryRestoration.Location = new System.Drawing.Point(11, 336);
            this.lblSupervisoryRestoration.Name = "lblSupervisoryRestoration";
            this.lblSupervisoryRestoration.Size = new System.Drawing.Size(122, 13);
            this.lblSupervisoryRestoration.TabIndex = 159;
            this.lblSupervisoryRestoration.Text = "Supervisory Restoration ";
            // 
            // txtCommentsTroubleSignalRestoration
            // 
            this.txtCommentsTroubleSignalRestoration.Location = new System.Drawing.Point(547, 216);
            this.txtCommentsTroubleSignalRestoration.MaxLength = 30;
            this.txtCommentsTroubleSignalRestoration.Name = "txtCommentsTroubleSignalRestoration";
            this.txtCommentsTroubleSignalRestoration.Size = new System.Drawing.Size(336, 20);
            this.txtCommentsTroubleSignalRestoration.TabIndex = 154;
            this.txtCommentsTroubleSignalRestoration.Leave += new System.EventHandler(this.txtCommentsTroubleSignalRestoration_Leave);
            this.txtCommentsTroubleSignalRestoration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsTroubleSignalRestoration_KeyPress);
            // 
            // txtCommentsTroubleSignal
            // 
            this.txtCommentsTroubleSignal.Location = new System.Drawing.Point(547, 158);
            this.txtCommentsTroubleSignal.MaxLength = 30;
            this.txtCommentsTroubleSignal.Name = "txtCommentsTroubleSignal";
            this.txtCommentsTroubleSignal.Size = new System.Drawing.Size(336, 20);
            this.txtCommentsTroubleSignal.TabIndex = 150;
            this.txtCommentsTroubleSignal.Leave += new System.EventHandler(this.txtCommentsTroubleSignal_Leave);
            this.txtCommentsTroubleSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsTroubleSignal_KeyPress);
            // 
            // txtCommentsAlarmRestoration
            // 
            this.txtCommentsAlarmRestoration.Location = new System.Drawing.Point(547, 100);
            this.txtCommentsAlarmRestoration.MaxLength = 30;
            this.txtCommentsAlarmRestoration.Name = "txtCommentsAlarmRestoration";
            this.txtCommentsAlarmRestoration.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsAlarmRestoration.TabIndex = 146;
            this.txtCommentsAlarmRestoration.Leave += new System.EventHandler(this.txtCommentsAlarmRestoration_Leave);
            this.txtCommentsAlarmRestoration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsAlarmRestoration_KeyPress);
            // 
            // txtCommentsAlarmSIgnal
            // 
            this.txtCommentsAlarmSIgnal.Location = new System.Drawing.Point(547, 39);
            this.txtCommentsAlarmSIgnal.MaxLength = 30;
            this.txtCommentsAlarmSIgnal.Name = "txtCommentsAlarmSIgnal";
            this.txtCommentsAlarmSIgnal.Size = new System.Drawing.Size(337, 20);
            this.txtCommentsAlarmSIgnal.TabIndex = 142;
            this.txtCommentsAlarmSIgnal.Leave += new System.EventHandler(this.txtCommentsAlarmSIgnal_Leave);
            this.txtCommentsAlarmSIgnal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsAlarmSIgnal_KeyPress);
            // 
            // gbxAlarmRestoration
            // 
            this.gbxAlarmRestoration.Controls.Add(this.radNoAlarmRestoration);
            this.gbxAlarmRestoration.Controls.Add(this.radYesAlarmRestoration);
            this.gbxAlarmRestoration.Location = new System.Drawing.Point(186, 80);
            this.gbxAlarmRestoration.Name = "gbxAlarmRestoration";
            this.gbxAlarmRestoration.Size = new System.Drawing.Size(181, 52);
            this.gbxAlarmRestoration.TabIndex = 144;
            this.gbxAlarmRestoration.TabStop = false;
            // 
            // radNoAlarmRestoration
            // 
            this.radNoAlarmRestoration.AutoSize = true;
            this.radNoAlarmRestoration.Location = new System.Drawing.Point(117, 19);
            this.radNoAlarmRestoration.Name = "radNoAlarmRestoration";
            this.radNoAlarmRestoration.Size = new System.Drawing.Size(39, 17);
            this.radNoAlarmRestoration.TabIndex = 33;
            this.radNoAlarmRestoration.TabStop = true;
            this.radNoAlarmRestoration.Text = "No";
            this.radNoAlarmRestoration.UseVisualStyleBackColor = true;
            this.radNoAlarmRestoration.CheckedChanged += new System.EventHandler(this.radNoAlarmRestoration_CheckedChanged);
            // 
            // radYesAlarmRestoration
            // 
            this.radYesAlarmRestoration.AutoSize = true;
            this.radYesAlarmRestoration.Location = new System.Drawing.Point(20, 19);
            this.radYesAlarmRestoration.Name = "radYesAlarmRestoration";
            this.radYesAlarmRestoration.Size = new System.Drawing.Size(43, 17);
            this.radYesAlarmRestoration.TabIndex = 32;
            this.radYesAlarmRestoration.TabStop = true;
            this.radYesAlarmRestoration.Text = "Yes";
            this.radYesAlarmRestoration.UseVisualStyleBackColor = true;
            this.radYesAlarmRestoration.CheckedChanged += new System.EventHandler(this.radYesAlarmRestoration_CheckedChanged);
            // 
            // gbxTroubleSignal
            // 
            this.gbxTroubleSignal.Controls.Add(this.radNoTroubleSignal);
            this.gbxTroubleSignal.Controls.Add(this.radYesTroubleSignal);
            this.gbxTroubleSignal.Location = new System.Drawing.Point(186, 138);
            this.gbxTroubleSignal.Name = "gbxTroubleSignal";
            this.gbxTroubleSignal.Size = new System.Drawing.Size(181, 52);
            this.gbxTroubleSignal.TabIndex = 148;
            this.gbxTroubleSignal.TabStop = false;
            // 
            // radNoTroubleSignal
            // 
            this.radNoTroubleSignal.AutoSize = true;
            this.radNoTroubleSignal.Location = new System.Drawing.Point(117, 19);
            this.radNoTroubleSignal.Name = "radNoTroubleSignal";
            this.radNoTroubleSignal.Size = new System.Drawing.Size(39, 17);
            this.radNoTroubleSignal.TabIndex = 33;
            this.radNoTroubleSignal.TabStop = true;
            this.radNoTroubleSignal.Text = "No";
            this.radNoTroubleSignal.UseVisualStyleBackColor = true;
            this.radNoTroubleSignal.CheckedChanged += new System.EventHandler(this.radNoTroubleSignal_CheckedChanged);
            // 
            // radYesTroubleSignal
            // 
            this.radYesTroubleSignal.AutoSize = true;
            this.radYesTroubleSignal.Location = new System.Drawing.Point(20, 19);
            this.radYesTroubleSignal.Name = "radYesTroubleSignal";
            this.radYesTroubleSignal.Size = new System.Drawing.Size(43, 17);
            this.radYesTroubleSignal.TabIndex = 32;
            this.radYesTroubleSignal.TabStop = true;
            this.radYesTroubleSignal.Text = "Yes";
            this.radYesTroubleSignal.UseVisualStyleBackColor = true;
            this.radYesTroubleSignal.CheckedChanged += new System.EventHandler(this.radYesTroubleSignal_CheckedChanged);
            // 
            // gbxTroubleSignalRestoration
            // 
            this.gbxTroubleSignalRestoration.Controls.Add(this.radNoTroubleSignalRestoration);
            this.gbxTroubleSignalRestoration.Controls.Add(this.radYesTroubleSignalRestoration);
            this.gbxTroubleSignalRestoration.Location = new System.Drawing.Point(186, 196);
            this.gbxTroubleSignalRestoration.Name = "gbxTroubleSignalRestoration";
            this.gbxTroubleSignalRestoration.Size = new System.Drawing.Size(181, 52);
            this.gbxTroubleSignalRestoration.TabIndex = 152;
            this.gbxTroubleSignalRestoration.TabStop = false;
            // 
            // radNoTroubleSignalRestoration
            // 
            this.radNoTroubleSignalRestoration.AutoSize = true;
            this.radNoTroubleSignalRestoration.Location = new System.Drawing.Point(117, 19);
            this.radNoTroubleSignalRestoration.Name = "radNoTroubleSignalRestoration";
            this.radNoTroubleSignalRestoration.Size = new System.Drawing.Size(39, 17);
            this.radNoTroubleSignalRestoration.TabIndex = 33;
            this.radNoTroubleSignalRestoration.TabStop = true;
            this.radNoTroubleSignalRestoration.Text = "No";
            this.radNoTroubleSignalRestoration.UseVisualStyleBackColor = true;
            this.radNoTroubleSignalRestoration.CheckedChanged += new System.EventHandler(this.radNoTroubleSignalRestoration_CheckedChanged);
            // 
            // radYesTroubleSignalRestoration
            // 
            this.radYesTroubleSignalRestoration.AutoSize = true;
            this.radYesTroubleSignalRestoration.Location = new System.Drawing.Point(20, 19);
            this.radYesTroubleSignalRestoration.Name = "radYesTroubleSignalRestoration";
            this.radYesTroubleSignalRestoration.Size = new System.Drawing.Size(43, 17);
            this.radYesTroubleSignalRestoration.TabIndex = 32;
            this.radYesTroubleSignalRestoration.TabStop = true;
            this.radYesTroubleSignalRestoration.Text = "Yes";
            this.radYesTroubleSignalRestoration.UseVisualStyleBackColor = true;
            this.radYesTroubleSignalRestoration.CheckedChanged += new System.EventHandler(this.radYesTroubleSignalRestoration_CheckedChanged);
            // 
            // gbxSupervisorySignal
            // 
            this.gbxSupervisorySignal.Controls.Add(this.radNoSupervisorySignal);
            this.gbxSupervisorySignal.Controls.Add(this.radSupervisorySignal);
            this.gbxSupervisorySignal.Location = new System.Drawing.Point(186, 254);
            this.gbxSupervisorySignal.Name = "gbxSupervisorySignal";
            this.gbxSupervisorySignal.Size = new System.Drawing.Size(181, 52);
            this.gbxSupervisorySignal.TabIndex = 156;
            this.gbxSupervisorySignal.TabStop = false;
            // 
            // radNoSupervisorySignal
            // 
            this.radNoSupervisorySignal.AutoSize = true;
            this.radNoSupervisorySignal.Location = new System.Drawing.Point(117, 19);
            this.radNoSupervisorySignal.Name = "radNoSupervisorySignal";
            this.radNoSupervisorySignal.Size = new System.Drawing.Size(39, 17);
            this.radNoSupervisorySignal.TabIndex = 33;
            this.radNoSupervisorySignal.TabStop = true;
            this.radNoSupervisorySignal.Text = "No";
            this.radNoSupervisorySignal.UseVisualStyleBackColor = true;
            this.radNoSupervisorySignal.CheckedChanged += new System.EventHandler(this.radNoSupervisorySignal_CheckedChanged);
            // 
            // radSupervisorySignal
            // 
            this.radSupervisorySignal.AutoSize = true;
            this.radSupervisorySignal.Location = new System.Drawing.Point(20, 19);
            this.radSupervisorySignal.Name = "radSupervisorySignal";
            this.radSupervisorySignal.Size = new System.Drawing.Size(43, 17);
            this.radSupervisorySignal.TabIndex = 32;
            this.radSupervisorySignal.TabStop = true;
            this.radSupervisorySignal.Text = "Yes";
            this.radSupervisorySignal.UseVisualStyleBackColor = true;
            this.radSupervisorySignal.CheckedChanged += new System.EventHandler(this.radSupervisorySignal_CheckedChanged);
            // 
            // lblTroubleSignal
            // 
            this.lblTroubleSignal.AutoSize = true;
            this.lblTroubleSignal.Location = new System.Drawing.Point(11, 158);
            this.lblTroubleSignal.Name = "lblTroubleSignal";
            this.lblTroubleSignal.Size = new System.Drawing.Size(75, 13);
            this.lblTroubleSignal.TabIndex = 147;
            this.lblTroubleSignal.Text = "Trouble Signal";
            // 
            // gbxAlarmSIgnal
            // 
            this.gbxAlarmSIgnal.Controls.Add(this.radNoAlarmSIgnal);
            this.gbxAlarmSIgnal.Controls.Add(this.radYesAlarmSIgnal);
            this.gbxAlarmSIgnal.Location = new System.Drawing.Point(186, 19);
            this.gbxAlarmSIgnal.Name = "gbxAlarmSIgnal";
            this.gbxAlarmSIgnal.Size = new System.Drawing.Size(181, 52);
            this.gbxAlarmSIgnal.TabIndex = 140;
            this.gbxAlarmSIgnal.TabStop = false;
            // 
            // radNoAlarmSIgnal
            // 
            this.radNoAlarmSIgnal.AutoSize = true;
            this.radNoAlarmSIgnal.Location = new System.Drawing.Point(117, 19);
            this.radNoAlarmSIgnal.Name = "radNoAlarmSIgnal";
            this.radNoAlarmSIgnal.Size = new System.Drawing.Size(39, 17);
            this.radNoAlarmSIgnal.TabIndex = 33;
            this.radNoAlarmSIgnal.TabStop = true;
            this.radNoAlarmSIgnal.Text = "No";
            this.radNoAlarmSIgnal.UseVisualStyleBackColor = true;
            this.radNoAlarmSIgnal.CheckedChanged += new System.EventHandler(this.radNoAlarmSIgnal_CheckedChanged);
            // 
            // radYesAlarmSIgnal
            // 
            this.radYesAlarmSIgnal.AutoSize = true;
            this.radYesAlarmSIgnal.Location = new System.Drawing.Point(20, 19);
            this.radYesAlarmSIgnal.Name = "radYesAlarmSIgnal";
            this.radYesAlarmSIgnal.Size = new System.Drawing.Size(43, 17);
            this.radYesAlarmSIgnal.TabIndex = 32;
            this.radYesAlarmSIgnal.TabStop = true;
            this.radYesAlarmSIgnal.Text = "Yes";
            this.radYesAlarmSIgnal.UseVisualStyleBackColor = true;
            this.radYesAlarmSIgnal.CheckedChanged += new System.EventHandler(this.radYesAlarmSIgnal_CheckedChanged);
            // 
            // lblSupervisorySignal
            // 
            this.lblSupervisorySignal.AutoSize = true;
            this.lblSupervisorySignal.Location = new System.Drawing.Point(11, 274);
            this.lblSupervisorySignal.Name = "lblSupervisorySignal";
            this.lblSupervisorySignal.Size = new System.Drawing.Size(94, 13);
            this.lblSupervisorySignal.TabIndex = 155;
            this.lblSupervisorySignal.Text = "Supervisory Signal\r\n";
            // 
            // lblAlarmSIgnal
            // 
            this.lblAlarmSIgnal.AutoSize = true;
            this.lblAlarmSIgnal.Location = new System.Drawing.Point(11, 42);
            this.lblAlarmSIgnal.Name = "lblAlarmSIgnal";
            this.lblAlarmSIgnal.Size = new System.Drawing.Size(65, 13);
            this.lblAlarmSIgnal.TabIndex = 139;
            this.lblAlarmSIgnal.Text = "Alarm Signal";
            // 
            // lblTroubleSignalRestoration
            // 
            this.lblTroubleSignalRestoration.AutoSize = true;
            this.lblTroubleSignalRestoration.Location = new System.Drawing.Point(11, 216);
            this.lblTroubleSignalRestoration.Name = "lblTroubleSignalRestoration";
            this.lblTroubleSignalRestoration.Size = new System.Drawing.Size(132, 13);
            this.lblTroubleSignalRestoration.TabIndex = 151;
            this.lblTroubleSignalRestoration.Text = "Trouble Signal Restoration";
            // 
            // lblAlarmRestoration
            // 
            this.lblAlarmRestoration.AutoSize = true;
            this.lblAlarmRestoration.Location = new System.Drawing.Point(11, 100);
            this.lblAlarmRestoration.Name = "lblAlarmRestoration";
            this.lblAlarmRestoration.Size = new System.Drawing.Size(90, 13);
            this.lblAlarmRestoration.TabIndex = 143;
            this.lblAlarmRestoration.Text = "Alarm Restoration";
            // 
            // btnPrevSupervisingStationMonitoring
            // 
            this.btnPrevSupervisingStationMonitoring.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSupervisingStationMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSupervisingStationMonitoring.Location = new System.Drawing.Point(676, 584);
            this.btnPrevSupervisingStationMonitoring.Name = "btnPrevSupervisingStationMonitoring";
            this.btnPrevSupervisingStationMonitoring.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSupervisingStationMonitoring.TabIndex = 163;
            this.btnPrevSupervisingStationMonitoring.Text = "<< Prev";
            this.btnPrevSupervisingStationMonitoring.UseVisualStyleBackColor = false;
            // 
            // btnNextSupervisingStationMonitoring
            // 
            this.btnNextSupervisingStationMonitoring.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSupervisingStationMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSupervisingStationMonitoring.Location = new System.Drawing.Point(774, 584);
            this.btnNextSupervisingStationMonitoring.Name = "btnNextSupervisingStationMonitoring";
            this.btnNextSupervisingStationMonitoring.Size = new System.Drawing.Size(75, 23);
            this.btnNextSupervisingStationMonitoring.TabIndex = 164;
            this.btnNextSupervisingStationMonitoring.Text = "Next >>";
            this.btnNextSupervisingStationMonitoring.UseVisualStyleBackColor = false;
            // 
            // uctrlNFPAITSupervisingStstionMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevSupervisingStationMonitoring);
            this.Controls.Add(this.gbxSupervisingMonitoringStation);
            this.Controls.Add(this.btnNextSupervisingStationMonitoring);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITSupervisingStstionMonitoring";
            this.Size = new System.Drawing.Size(1031, 768);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSupervisingStstionMonitoring_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxSupervisingMonitoringStation.ResumeLayout(false);
            this.gbxSupervisingMonitoringStation.PerformLayout();
            this.gbxSupervisoryRestoration.ResumeLayout(false);
            this.gbxSupervisoryRestoration.PerformLayout();
            this.gbxAlarmRestoration.ResumeLayout(false);
            this.gbxAlarmRestoration.PerformLayout();
            this.gbxTroubleSignal.ResumeLayout(false);
            this.gbxTroubleSignal.PerformLayout();
            this.gbxTroubleSignalRestoration.ResumeLayout(false);
            this.gbxTroubleSignalRestoration.PerformLayout();
            this.gbxSupervisorySignal.ResumeLayout(false);
            this.gbxSupervisorySignal.PerformLayout();
            this.gbxAlarmSIgnal.ResumeLayout(false);
            this.gbxAlarmSIgnal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region constructor

        /// <summary>
        /// Only creates the controls; nothing is shown until the host calls a fill method, and
        /// until then bIsAddressable stays true, so early events go to the addressable model.
        /// </summary>
        public uctrlNFPAITSupervisingStstionMonitoring()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region ResolutionHelper
        /// <summary>
        /// For addressable panel
        /// </summary>
        /// <param name="font">object of font class</param>
        /// <param name="size">object of sizef class</param>
        public void ResolutionHelper(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // The scale factor is the primary screen size divided by a 1078 by 768 reference
            // layout. On a 1920 by 1080 screen it is about 1.781 by 1.406; on a 1078 by 768 screen
            // it is exactly 1 by 1.
            System.Drawing.SizeF size1 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1078f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);

            // Scales this user control and, through it, every child control by the screen factor.
            this.Scale(size1);

            // The rows inside the outer group box are walked separately, so the time pickers can
            // be adjusted after the scaling above.
            foreach (Control cntrl in gbxSupervisingMonitoringStation.Controls)
            {
                // Only date-time pickers get the extra width; labels, group boxes and text boxes
                // keep their scaled width.
                if (cntrl is DateTimePicker)
                {
                    // Adds 5 pixels after scaling, so a 54-pixel picker at factor 1 ends up 59
                    // pixels wide.
                    cntrl.Width += 5;
                }
            }
        }
        /// <summary>
        /// For conventional panel
        /// </summary>
        /// <param name="font">an object of font class</param>
        /// <param name="size">an object of sizef class</param>
        public void ResolutionHelperConv(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // The conventional layout uses a 1025-pixel reference width and the same 768-pixel
            // height; on a 1024 by 768 screen the factor is about 0.999 by 1.
            System.Drawing.SizeF size1 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);

            // The user control itself is scaled by the screen factor computed just above.
            this.Scale(size1);
            foreach (Control ccontrol in this.Controls)
            {
                // Direct children are scaled by the size argument supplied by the caller, not by
                // the screen factor; the group box rows get no separate pass in this mode.
                ccontrol.Scale(size);
            }

        }
        #endregion

        #region fillDataAddressable

        /// <summary>
        /// fills systeminfornaion controls
        /// </summary>  
        /// <param name="objFacp">object of facp class</param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception is swallowed, for example from a null member in the model or a time
            // string that will not parse. Rows filled before the failure stay filled, later rows
            // keep their old contents, and the finally block still sets the mode flag.
            try
            {
                // One scratch string serves every row, holding first the display form "HH:mm" and
                // then the stored form "HHmm".
                string tim = "";
                bIsAddressable = true;
                //Panel Update
                if (objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue != null)
                {
                    // A null value leaves both radios as they are. Any other value than exactly
                    // "True" selects No, so "False", an empty string and "true" all show No.
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue == strTrue)
                    {
                        // Checking a radio fires CheckedChanged on both buttons of its group.
                        // Those handlers write strTrue or strFalse into the model chosen by
                        // bIsAddressable, which is already true here. They raise the dirty flag
                        // unless that model's loading flag is set.
                        radYesAlarmSIgnal.Checked = true;
                    }
                    else
                    {
                        // If No is already checked, assigning true again raises no event, so
                        // nothing is written back and no dirty flag is touched.
                        radNoAlarmSIgnal.Checked = true;
                    }
                }

                // Alarm restoration uses the same rule: null changes nothing, "True" selects Yes
                // and anything else selects No.
                if (objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        // Fires the alarm-restoration handlers, which write the value back into
                        // the model chosen by the current mode.
                        radYesAlarmRestoration.Checked = true;
                    }
                    else
                    {
                        radNoAlarmRestoration.Checked = true;
                    }
                }

                // The supervisory signal's Yes button is radSupervisorySignal; the rule is the
                // same as for the other rows.
                if (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue == strTrue)
                    {
                        radSupervisorySignal.Checked = true;
                    }
                    else
                    {
                        radNoSupervisorySignal.Checked = true;
                    }
                }

                // The supervisory restoration row reads supervisorySignalRestoration from the
                // model, while its controls are named SupervisoryRestoration.
                if (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesSupervisoryRestoration.Checked = true;
                    }
                    else
                    {
                        radNoSupervisoryRestoration.Checked = true;
                    }
                }


                // The trouble signal follows the same null, "True" or other rule as the alarm
                // rows.
                if (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesTroubleSignal.Checked = true;
                    }
                    else
                    {
                        radNoTroubleSignal.Checked = true;
                    }
                }

                // The trouble restoration row is the last radio pair filled; after it the page's
                // radio state mirrors the model, apart from rows whose value is null.
                if (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesTroubleSignalRestoration.Checked = true;
                    }
                    else
                    {
                        radNoTroubleSignalRestoration.Checked = true;
                    }
                }

                // Comments are copied without a null check; assigning null to a TextBox shows an
                // empty box. Setting Text raises neither KeyPress nor Leave, so loaded comments
                // are neither filtered nor validated, and they do not mark data as changed.
                txtCommentsAlarmRestoration.Text = objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.comments.strFeatureValue;
                txtCommentsAlarmSIgnal.Text = objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.comments.strFeatureValue;
                // The supervisory signal comment goes into txtCommmentsSupervisorySignal, whose
                // name has three m's; the name is used as it stands everywhere.
                txtCommmentsSupervisorySignal.Text = objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.comments.strFeatureValue;

                // Assignment order differs from screen order, but each box is independent, so the
                // order has no effect.
                txtCommentsSupervisoryRestoration.Text = objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.comments.strFeatureValue;
                txtCommentsTroubleSignal.Text = objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.comments.strFeatureValue;
                txtCommentsTroubleSignalRestoration.Text = objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.comments.strFeatureValue;

                //time panel update
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.time.strFeatureValue != ""))
                {
                    // Stored times are four digits, such as "0905"; inserting a colon at index 2
                    // gives "09:05". A non-empty value shorter than two characters makes Insert
                    // throw, and text that does not parse makes Convert.ToDateTime throw; either
                    // one ends the fill in the catch.
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.time.strFeatureValue.Insert(2, ":");
                    // Text is set first, then Value is set from parsing that same text, which
                    // gives today's date with the stored hour and minute.
                    dtTimeAlarmSignal.Text = tim;
                    dtTimeAlarmSignal.Value = Convert.ToDateTime(dtTimeAlarmSignal.Text);
                }
                else
                {
                    // With no stored time, the picker's current value is used instead: the
                    // creation-time clock on first use, or whatever an earlier fill left. It is
                    // then written into the model, so every row has a time after a fill.
                    tim = dtTimeAlarmSignal.Value.Hour.ToString();

                    // A single-digit hour is padded, so 9 becomes "09"; hours 10 to 23 are already
                    // two characters.
                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // Minutes are appended without padding, so "09" plus 5 gives "095".
                    tim += dtTimeAlarmSignal.Value.Minute.ToString();
                    // After a two-digit hour, length 3 can only mean a one-digit minute, so a zero
                    // goes in at index 2: "095" becomes "0905", while "12" plus 30 stays "1230".
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // Written straight into the model with no dirty flag, so filling in a missing
                    // time does not count as a user change.
                    objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.time.strFeatureValue = tim;
                    
                }

                // Alarm restoration time uses the same load-or-default logic as the alarm signal
                // time above.
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.time.strFeatureValue != ""))
                {
                    // For example, a stored "1430" becomes "14:30" for the picker.
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeAlarmRestoration.Text = tim;
                    dtTimeAlarmRestoration.Value = Convert.ToDateTime(dtTimeAlarmRestoration.Text);
                }
                else
                {
                    // No stored restoration time: the picker value is turned into four digits and
                    // written to the model, as for the alarm signal.
                    tim = dtTimeAlarmRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // For example, 14:05 gives "14" then "145", padded below to "1405".
                    tim += dtTimeAlarmRestoration.Value.Minute.ToString();
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // Stored without raising any dirty flag.
                    objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.time.strFeatureValue = tim;
                    
                }

                // Trouble signal time: a non-empty stored value is shown, otherwise the picker
                // value is stored.
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.time.strFeatureValue != ""))
                {
                    // For example, "0000" becomes "00:00", which parses to midnight of today.
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.time.strFeatureValue.Insert(2, ":");
                    dtTimeTroubleSignal.Text = tim;
                    dtTimeTroubleSignal.Value = Convert.ToDateTime(dtTimeTroubleSignal.Text);
                }
                else
                {
                    // Hour 0 gives "0", padded to "00" below.
                    tim = dtTimeTroubleSignal.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // Minute 7 after "00" gives "007", which the length-3 check turns into "0007".
                    tim += dtTimeTroubleSignal.Value.Minute.ToString();
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // The model now holds a four-digit time for the trouble signal as well.
                    objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.time.strFeatureValue = tim;
                    
                }

                // Trouble signal restoration follows the same two branches.
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue != ""))
                {
                    // A stored value with fewer than two characters throws here and skips the
                    // remaining rows through the catch.
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeTroubleSignalRestoration.Text = tim;
                    dtTimeTroubleSignalRestoration.Value = Convert.ToDateTime(dtTimeTroubleSignalRestoration.Text);
                }
                else
                {
                    // Defaults from the picker's value, then pads the hour as above.
                    tim = dtTimeTroubleSignalRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // Minute 0 appends "0", so 18:00 gives "180", which becomes "1800" after the
                    // padding below.
                    tim += dtTimeTroubleSignalRestoration.Value.Minute.ToString();
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // Stored in the same four-digit form the Leave handler writes.
                    objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue = tim;
                    
                }

                // Supervisory signal time: load or default, as for the rows above.
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.time.strFeatureValue != ""))
                {
                    // For example, "2359" becomes "23:59".
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.time.strFeatureValue.Insert(2, ":");
                    dtTimeSupervisorySignal.Text = tim;
                    dtTimeSupervisorySignal.Value = Convert.ToDateTime(dtTimeSupervisorySignal.Text);
                }
                else
                {
                    // The default comes from the picker's current value, just as in the other
                    // rows.
                    tim = dtTimeSupervisorySignal.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // Hour and minute together give three or four characters before padding.
                    tim += dtTimeSupervisorySignal.Value.Minute.ToString();
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // Stored without any dirty flag.
                    objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.time.strFeatureValue = tim;
                    
                }

                // Supervisory restoration time is the last row converted; if an earlier row threw,
                // this one is never reached.
                if ((objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue != null) && (objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue != ""))
                {
                    // Colon inserted at index 2 for the picker, for example "0615" becomes
                    // "06:15".
                    tim = objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeSupervisoryRestoration.Text = tim;
                    dtTimeSupervisoryRestoration.Value = Convert.ToDateTime(dtTimeSupervisoryRestoration.Text);
                }
                else
                {
                    // Defaults from the picker when the model holds no time.
                    tim = dtTimeSupervisoryRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    // For example, 6:05 gives "06" then "065", padded to "0605".
                    tim += dtTimeSupervisoryRestoration.Value.Minute.ToString();
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    // The model's supervisorySignalRestoration time is now set, whichever branch
                    // ran.
                    objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue = tim;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Also set at the start of the fill; from here on every handler targets
                // SystemInformation.objFacp.
                bIsAddressable = true;
            }
        }

        #endregion

        #region fillDataConventional

        /// <summary>
        /// fills user controls
        /// </summary>
        /// <param name="objFacp">facp object</param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Same structure as the addressable fill, but the model is reached through PKPackage's
            // FACP and a cast on every access.
            try
            {
                // Scratch string for the HH:mm display form and the HHmm stored form.
                string tim = "";
                // Set before any control changes, unlike the addressable fill, so the
                // CheckedChanged handlers fired below already write into
                // PanelConfigutaion.udtFACPForDataPopulation rather than the objFacp argument
                // being read.
                bIsAddressable = false;

                //Panel Update
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue != null)
                {
                    // inspectionTesting is cast with as on every access. If it is not
                    // Honeywell.Zenvefen.NFPA.InspectionTesting the cast yields null, and the
                    // member access throws NullReferenceException, which the catch swallows,
                    // leaving the page unfilled.
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue == strTrue)
                    {
                        // Checking Yes runs both alarm-signal handlers, which store "True" and
                        // raise PanelConfigutaion.boolValueUpdated unless
                        // PanelConfigutaion.bIsPanelLoading is set.
                        radYesAlarmSIgnal.Checked = true;
                    }
                    else
                    {
                        // A value other than exactly "True" selects No; if No is already checked,
                        // no event fires.
                        radNoAlarmSIgnal.Checked = true;
                    }
                }

                // Alarm restoration: null leaves both radios as they are.
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue != null)
                {
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesAlarmRestoration.Checked = true;
                    }
                    else
                    {
                        radNoAlarmRestoration.Checked = true;
                    }
                }

                // Supervisory signal: Yes is radSupervisorySignal.
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue != null)
                {
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue == strTrue)
                    {
                        radSupervisorySignal.Checked = true;
                    }
                    else
                    {
                        radNoSupervisorySignal.Checked = true;
                    }
                }

                // Supervisory restoration reads the supervisorySignalRestoration member.
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue != null)
                {
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesSupervisoryRestoration.Checked = true;
                    }
                    else
                    {
                        radNoSupervisoryRestoration.Checked = true;
                    }
                }


                // Trouble signal, same three-way rule.
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue != null)
                {
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesTroubleSignal.Checked = true;
                    }
                    else
                    {
                        radNoTroubleSignal.Checked = true;
                    }
                }

                // Trouble restoration, same rule; it is the last radio pair filled.
                if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue != null)
                {
                    if ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue == strTrue)
                    {
                        radYesTroubleSignalRestoration.Checked = true;
                    }
                    else
                    {
                        radNoTroubleSignalRestoration.Checked = true;
                    }
                }

                // Comments are copied without validation or dirty flags, because setting Text
                // raises neither KeyPress nor Leave.
                txtCommentsAlarmRestoration.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.comments.strFeatureValue;
                txtCommentsAlarmSIgnal.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.comments.strFeatureValue;
                txtCommmentsSupervisorySignal.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.comments.strFeatureValue;

                // A null comment shows as an empty box.
                txtCommentsSupervisoryRestoration.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.comments.strFeatureValue;
                txtCommentsTroubleSignal.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.comments.strFeatureValue;
                txtCommentsTroubleSignalRestoration.Text = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.comments.strFeatureValue;

                //time panel update
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.time.strFeatureValue != ""))
                {
                    // Same conversion as the addressable fill: "0905" becomes "09:05" for the
                    // picker, and short or unparsable text ends the fill in the catch.
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.time.strFeatureValue.Insert(2, ":");
                    // The text is set and then parsed back into Value, giving today's date at the
                    // stored time.
                    dtTimeAlarmSignal.Text = tim;
                    dtTimeAlarmSignal.Value = Convert.ToDateTime(dtTimeAlarmSignal.Text);
                }
                else
                {
                    // With no stored time, the picker's current value is converted and written
                    // into the model.
                    tim = dtTimeAlarmSignal.Value.Hour.ToString();

                    // For example, hour 7 becomes "07".
                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeAlarmSignal.Value.Minute.ToString();
                    // For example, "07" plus 3 gives "073", which becomes "0703".
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.time.strFeatureValue = tim;

                }

                // Alarm restoration time, same two branches.
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.time.strFeatureValue != ""))
                {
                    // For example, "1430" is shown as "14:30".
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeAlarmRestoration.Text = tim;
                    dtTimeAlarmRestoration.Value = Convert.ToDateTime(dtTimeAlarmRestoration.Text);
                }
                else
                {
                    // Default from the picker, padded as above.
                    tim = dtTimeAlarmRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeAlarmRestoration.Value.Minute.ToString();
                    // A one-digit minute is padded at index 2.
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.time.strFeatureValue = tim;

                }

                // Trouble signal time.
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.time.strFeatureValue != ""))
                {
                    // The colon goes at index 2, so the stored value must have at least two
                    // characters.
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.time.strFeatureValue.Insert(2, ":");
                    dtTimeTroubleSignal.Text = tim;
                    dtTimeTroubleSignal.Value = Convert.ToDateTime(dtTimeTroubleSignal.Text);
                }
                else
                {
                    // Default from the picker value.
                    tim = dtTimeTroubleSignal.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeTroubleSignal.Value.Minute.ToString();
                    // For example, 22:00 gives "220", which becomes "2200".
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.time.strFeatureValue = tim;

                }

                // Trouble restoration time.
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue != ""))
                {
                    // For example, "0930" becomes "09:30".
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeTroubleSignalRestoration.Text = tim;
                    dtTimeTroubleSignalRestoration.Value = Convert.ToDateTime(dtTimeTroubleSignalRestoration.Text);
                }
                else
                {
                    // Default from the picker value.
                    tim = dtTimeTroubleSignalRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeTroubleSignalRestoration.Value.Minute.ToString();
                    // Length 3 means a one-digit minute.
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue = tim;

                }

                // Supervisory signal time.
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.time.strFeatureValue != ""))
                {
                    // For example, "1200" becomes "12:00".
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.time.strFeatureValue.Insert(2, ":");
                    dtTimeSupervisorySignal.Text = tim;
                    dtTimeSupervisorySignal.Value = Convert.ToDateTime(dtTimeSupervisorySignal.Text);
                }
                else
                {
                    // Default from the picker value.
                    tim = dtTimeSupervisorySignal.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeSupervisorySignal.Value.Minute.ToString();
                    // For example, "12" plus 5 gives "125", which becomes "1205".
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.time.strFeatureValue = tim;

                }

                // Supervisory restoration time, the last row.
                if (((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue != null) && ((objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue != ""))
                {
                    // For example, "0001" becomes "00:01".
                    tim = (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue.Insert(2, ":");
                    dtTimeSupervisoryRestoration.Text = tim;
                    dtTimeSupervisoryRestoration.Value = Convert.ToDateTime(dtTimeSupervisoryRestoration.Text);
                }
                else
                {
                    // Default from the picker value.
                    tim = dtTimeSupervisoryRestoration.Value.Hour.ToString();

                    if (tim.Length == 1)
                    {
                        tim = tim.Insert(0, "0");
                    }

                    tim += dtTimeSupervisoryRestoration.Value.Minute.ToString();
                    // For example, "00" plus 1 gives "001", which becomes "0001".
                    if (tim.Length == 3)
                    {
                        tim = tim.Insert(2, "0");
                    }
                    (objFacp.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue = tim;
                }
            }
            catch (Exception ex) { }
            finally
            {
                // The mode stays conventional whether or not the fill succeeded, so later edits go
                // to PanelConfigutaion.udtFACPForDataPopulation.
                bIsAddressable = false;
            }
        }
        #endregion

        #region txtComments

        /// <summary>
        /// Comments of Alarm
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>
        private void txtCommentsAlarmSIgnal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every key press counts as a change, including the ones rejected below, unless the
            // active model's loading flag is set.
            if (bIsAddressable)
            {
                // While SystemInformation.bFirstTimeLoading is true, key presses are filtered but
                // not recorded as changes.
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // In conventional mode the matching guard is PanelConfigutaion.bIsPanelLoading,
                // and the flag raised is PanelConfigutaion.boolValueUpdated.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Accepts only letters, digits, whitespace and control characters, which include
            // Backspace and Ctrl+V. Punctuation such as '-' or '.' is dropped by marking the event
            // handled. Pasted text is not seen here, so the Leave handler checks the whole text
            // again.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace or control character, or
        /// has code 92. Otherwise it returns -1 after showing strMessageInvChar once for the first
        /// rejected character. A null argument throws inside the try and returns -1 with no
        /// message; callers only pass non-empty trimmed text.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            char[] charArray;
            int intLength;
            int intCounter;
            int intTempHolder;

            try
            {

                // Works on a char array copy of the text; the caller's string is not changed.
                charArray = strCheck.ToCharArray();
                intLength = charArray.Length;

                // Scans left to right and stops at the first rejected character, so "a,b;c" shows
                // a single message for the comma.
                for (intCounter = 0; intCounter < intLength; intCounter++)
                {
                    // Uses the same classes the KeyPress filter allows, so text that could be
                    // typed always passes.
                    if (!(Char.IsLetterOrDigit(charArray[intCounter]) || Char.IsWhiteSpace(charArray[intCounter]) || Char.IsControl(charArray[intCounter])))
                    {
                        // The char is widened to its integer code for the comparison below.
                        intTempHolder = charArray[intCounter];
                        // Code 92 is let through here even though the KeyPress filter blocks it at
                        // the keyboard, so it can only arrive through paste.
                        if (intTempHolder != 92)
                        {
                            // A modal box titled PS-Tools; the caller then moves focus back to the
                            // text box.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }

                    }
                }
                // Reached when nothing was rejected; an empty string has no characters and also
                // gets 0.
                return 0;
            }
            catch (Exception exp)
            {
                // Any failure counts as invalid, but no message is shown on this path.
                return -1;
            }

        }

        /// <summary>
        /// Comments of Alarm
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>
        private void txtCommentsAlarmSIgnal_Leave(object sender, EventArgs e)
        {
            // Holds inputChecker's result: 0 means the text may be stored, -1 means it may not.
            int intFlag;

            // Leaving the box counts as a change even when the text was not edited, as long as no
            // loading flag is set.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsAlarmSIgnal.Text != null)
            {
                // Blank or all-whitespace text skips validation and is stored below as an empty
                // string.
                if (txtCommentsAlarmSIgnal.Text.Trim().Length > 0)
                {
                    // Both the check and the stored value use trimmed text, so "  ok " is checked
                    // and stored as "ok".
                    intFlag = inputChecker(txtCommentsAlarmSIgnal.Text.Trim());
                    if (intFlag == -1)
                    {
                        // Focus goes back to the box and the method returns before storing, so the
                        // model keeps its previous comment until the text passes.
                        txtCommentsAlarmSIgnal.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Addressable mode writes into the shared SystemInformation.objFacp model, not
                // into the object that was passed to the fill method.
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.comments.strFeatureValue = txtCommentsAlarmSIgnal.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.comments.strFeatureValue = txtCommentsAlarmSIgnal.Text.Trim();
            }
        }

        /// <summary>
        /// Comments of Alarm Restoration
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>
        private void txtCommentsAlarmRestoration_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same dirty-flag rule as the alarm-signal key handler.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same character filter: letters, digits, whitespace and control keys only.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Comments of Alarm Restoration
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>

        private void txtCommentsAlarmRestoration_Leave(object sender, EventArgs e)
        {
            // Holds 0 or -1 from inputChecker.
            int intFlag;

            // Any departure from the box marks data as changed unless the model is loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsAlarmRestoration.Text != null)
            {
                // Empty or whitespace-only text is stored as an empty string without validation.
                if (txtCommentsAlarmRestoration.Text.Trim().Length > 0)
                {
                    // Trimmed text is validated; a rejected character shows the message once.
                    intFlag = inputChecker(txtCommentsAlarmRestoration.Text.Trim());
                    if (intFlag == -1)
                    {
                        // Keeps focus on the box and skips storing, so the model keeps its old
                        // alarm-restoration comment.
                        txtCommentsAlarmRestoration.Select();
                        return;
                    }
                }
            }

            // The target model follows the mode flag set by the last fill method.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.comments.strFeatureValue = txtCommentsAlarmRestoration.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.comments.strFeatureValue = txtCommentsAlarmRestoration.Text.Trim();
            }
        }

        /// <summary>
        /// Comments of TroubleSignal
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>
        private void txtCommentsTroubleSignal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A key press marks the trouble comment as changed unless data is still loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Rejected characters never reach the box from the keyboard.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Comments of TroubleSignal
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>

        private void txtCommentsTroubleSignal_Leave(object sender, EventArgs e)
        {
            // Result of inputChecker for the trouble comment.
            int intFlag;

            // The dirty flag is raised on Leave whether or not the text changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsTroubleSignal.Text != null)
            {
                // Whitespace-only text skips the check and is stored empty.
                if (txtCommentsTroubleSignal.Text.Trim().Length > 0)
                {
                    // Validates the trimmed text.
                    intFlag = inputChecker(txtCommentsTroubleSignal.Text.Trim());
                    if (intFlag == -1)
                    {
                        // On failure, focus returns and nothing is stored.
                        txtCommentsTroubleSignal.Select();
                        return;
                    }
                }
            }

            // Stores the trimmed comment in the model of the current mode.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.comments.strFeatureValue = txtCommentsTroubleSignal.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.comments.strFeatureValue = txtCommentsTroubleSignal.Text.Trim();
            }
        }

        /// <summary>
        ///  Comments of TroubleSignal Restoration
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>
        private void txtCommentsTroubleSignalRestoration_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same dirty-flag rule for the trouble-restoration comment.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same key filter.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        ///  Comments of TroubleSignal Restoration
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>

        private void txtCommentsTroubleSignalRestoration_Leave(object sender, EventArgs e)
        {
            // Result flag of the validation.
            int intFlag;

            // Leaving marks data as changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsTroubleSignalRestoration.Text != null)
            {
                // Blank text is stored as empty without a check.
                if (txtCommentsTroubleSignalRestoration.Text.Trim().Length > 0)
                {
                    // Trimmed text is validated before it is stored.
                    intFlag = inputChecker(txtCommentsTroubleSignalRestoration.Text.Trim());
                    if (intFlag == -1)
                    {
                        // Invalid text keeps focus here, and the old model value remains.
                        txtCommentsTroubleSignalRestoration.Select();
                        return;
                    }
                }
            }

            // Trimmed text goes into troubleSignalRestoration of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.comments.strFeatureValue = txtCommentsTroubleSignalRestoration.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.comments.strFeatureValue = txtCommentsTroubleSignalRestoration.Text.Trim();
            }
        }
        /// <summary>
        /// Comments of Suppervisory Signal
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>
        private void txtCommmentsSupervisorySignal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Same dirty-flag rule for the supervisory-signal comment.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same key filter as the other comment boxes.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Comments of Suppervisory Signal
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>
        private void txtCommmentsSupervisorySignal_Leave(object sender, EventArgs e)
        {
            // Result of inputChecker.
            int intFlag;

            // Leaving marks data as changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommmentsSupervisorySignal.Text != null)
            {
                // Blank text is stored as an empty string.
                if (txtCommmentsSupervisorySignal.Text.Trim().Length > 0)
                {
                    // Trimmed text is validated.
                    intFlag = inputChecker(txtCommmentsSupervisorySignal.Text.Trim());
                    if (intFlag == -1)
                    {
                        // Invalid text keeps focus and is not stored.
                        txtCommmentsSupervisorySignal.Select();
                        return;
                    }
                }
            }

            // The comment goes into supervisorySignal of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.comments.strFeatureValue = txtCommmentsSupervisorySignal.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.comments.strFeatureValue = txtCommmentsSupervisorySignal.Text.Trim();
            }
        }
        /// <summary>
        /// Comments of Suppervisory Restoration
        /// Keypress event of txt comments
        /// nothing but input validation for characters
        /// </summary>
        /// <param name="sender">refers to the control</param>
        /// <param name="e">event argument which passes the data with press key</param>

        private void txtCommentsSupervisoryRestoration_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same dirty-flag rule for the supervisory-restoration comment.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same key filter.
            if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Comments of Suppervisory Restoration
        /// Comments text leave event
        /// </summary>
        /// <param name="sender">refers to control generated th event</param>
        /// <param name="e">passes the event argument for on leave event</param>

        private void txtCommentsSupervisoryRestoration_Leave(object sender, EventArgs e)
        {
            // Result of inputChecker.
            int intFlag;

            // Leaving marks data as changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsSupervisoryRestoration.Text != null)
            {
                // Blank text is stored as empty.
                if (txtCommentsSupervisoryRestoration.Text.Trim().Length > 0)
                {
                    // Trimmed text is validated.
                    intFlag = inputChecker(txtCommentsSupervisoryRestoration.Text.Trim());
                    if (intFlag == -1)
                    {
                        // Invalid text keeps focus and the model keeps its old value.
                        txtCommentsSupervisoryRestoration.Select();
                        return;
                    }
                }
            }

            // Stored in supervisorySignalRestoration of the active model, the same member the fill
            // methods read for this row.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.comments.strFeatureValue = txtCommentsSupervisoryRestoration.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.comments.strFeatureValue = txtCommentsSupervisoryRestoration.Text.Trim();
            }
        }
        #endregion

        #region radio buttons
        /// <summary>
        /// Radio button for Alarm Signal(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radYesAlarmSIgnal_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for every change in either direction, including the changes the fill methods
            // cause; those are recorded as changes unless the active model's loading flag is set
            // at that moment.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The stored value follows the Yes button, not the sender: "True" when Yes is checked
            // and "False" otherwise. When Yes is unchecked because No was chosen, this handler
            // writes "False".
            if (radYesAlarmSIgnal.Checked)
            {
                // Writes into SystemInformation.objFacp in addressable mode, and into
                // PanelConfigutaion.udtFACPForDataPopulation through the NFPA cast otherwise.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Reached when Yes has just been unchecked, so the row is stored as "False".
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Radio button for Alarm Signal(No) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radNoAlarmSIgnal_CheckedChanged(object sender, EventArgs e)
        {
            // The No handler raises the same dirty flag as the Yes handler, so a switch raises it
            // twice with the same result.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reads the Yes button rather than this one. Both handlers of a row run on every
            // switch and compute the same value, so the stored result does not depend on which one
            // fires last. Checking No on a blank row fires only this handler, which stores
            // "False".
            if (radYesAlarmSIgnal.Checked)
            {
                // Yes is still checked only if this event came from No being unchecked, so "True"
                // is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // No is now checked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }



        /// <summary>
        /// Radio button for Alarm Restoration(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>

        private void radYesAlarmRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the alarm-restoration Yes button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Value follows radYesAlarmRestoration: "True" when it is checked and "False"
            // otherwise.
            if (radYesAlarmRestoration.Checked)
            {
                // Addressable target.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Yes was just unchecked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Radio button for Alarm Restoration(No) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>

        private void radNoAlarmRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the alarm-restoration No button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reads the Yes button, so both handlers of the row store the same value.
            if (radYesAlarmRestoration.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // "False" when Yes is not checked.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Radio button for Trouble Signal(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radYesTroubleSignal_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the trouble-signal Yes button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Value follows the Yes button.
            if (radYesTroubleSignal.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Yes unchecked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Trouble Signal(No) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>

        private void radNoTroubleSignal_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the trouble-signal No button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checks radYesTroubleSignal, keeping this handler consistent with its pair.
            if (radYesTroubleSignal.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // "False" when Yes is not checked.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Trouble Signal Restoration(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radYesTroubleSignalRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the trouble-restoration Yes button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Value follows the Yes button.
            if (radYesTroubleSignalRestoration.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Yes unchecked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Trouble Signal Restoration(no) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>

        private void radNoTroubleSignalRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the trouble-restoration No button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checks the Yes button of the row rather than the sender.
            if (radYesTroubleSignalRestoration.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // "False" when Yes is not checked.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Suppervisory Signal(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radSupervisorySignal_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for radSupervisorySignal, the supervisory Yes button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // "True" when this Yes button is checked.
            if (radSupervisorySignal.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Yes unchecked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Radio button for Suppervisory Signal(no) - checked Changed event for  IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radNoSupervisorySignal_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the supervisory No button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reads radSupervisorySignal, so the pair agrees.
            if (radSupervisorySignal.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // "False" when Yes is not checked.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Suppervisory Restoration(yes) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>
        private void radYesSupervisoryRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the supervisory-restoration Yes button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The value goes into supervisorySignalRestoration, the member the fill methods read
            // for this row.
            if (radYesSupervisoryRestoration.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Yes unchecked, so "False" is stored.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Radio button for Suppervisory Restoration(no) - checked Changed event for Second panel IT
        /// </summary>
        /// <param name="sender">refers to radio button control</param>
        /// <param name="e">arguments passed for checkedChanged event</param>

        private void radNoSupervisoryRestoration_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag rule for the supervisory-restoration No button.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Reads the Yes button so that both handlers store the same value.
            if (radYesSupervisoryRestoration.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                // "False" when Yes is not checked.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.yesorNo.strFeatureValue = strFalse;
                }
            }
        }

        #endregion

        #region Help

        /// <summary>
        /// Help Requested event, Loads Help file based on the panel type
        /// </summary>
        /// <param name="sender">refers to control generated the help event</param>
        /// <param name="hlpevent">passes the control for help event</param>
        private void uctrlNFPAITSupervisingStstionMonitoring_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Holds fileExists' result only for the -1 comparison.
            int iResult;

            // Any exception from the path check or the help call is swallowed, so pressing F1
            // never lets an error escape from the page.
            try
            {
                // Addressable panels choose a help file by the runtime type of
                // SystemInformation.objFacp. A type other than the three tested below falls
                // through all branches, and nothing is shown.
                if (bIsAddressable)
                {
                    // Checked in order 9200, 9600, 9050; a type deriving from more than one of
                    // these would match the first.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the page before the help window or message box appears over it.
                        this.Refresh();

                        // A missing file gives -1, which shows strMessage and skips the help call.
                        if ((iResult = fileExists(CustomerDetail.strStaticHelpFile9200)) == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // The topic id is the enum member's integer value written as a string,
                        // which is the form HelpNavigator.TopicId takes.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.SupervisingStationMonitoringNFPA).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        // Repaint before the 9600 help or message.
                        this.Refresh();

                        // The 9600 help file must exist before it is opened.
                        if ((iResult = fileExists(CustomerDetail.strStaticHelpFile9600)) == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Same topic conversion, using the HelpIDs9600 enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.SupervisingStationMonitoringNFPA).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        // Repaint before the 9050 help or message.
                        this.Refresh();

                        // The 9050 help file must exist before it is opened.
                        if ((iResult = fileExists(CustomerDetail.strStaticHelpFile9050)) == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Same topic conversion, using the HelpIDs9050 enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.SupervisingStationMonitoringNFPA).ToString());

                    }
                }
                else
                {
                    // Conventional mode uses one help file whatever the panel type.
                    this.Refresh();

                    // A missing file shows the warning and returns.
                    if ((iResult = fileExists(CustomerDetail.strStaticHelpFile)) == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The topic comes from HelpIds.HelpID.SupervisingStationMonitoring, not the
                    // NFPA member used by the addressable files.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SupervisingStationMonitoring).ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// fileExists - check if the file exists at a particlar location
        /// </summary>
        /// <param name="strFileName">filename</param>
        /// <returns>integer - 0 - success, -1 on failure</returns>

        public int fileExists(string strFileName)
        {

            // FileInfo throws for a null or malformed path; the help handler's catch absorbs that.
            // Exists is false for a directory, so a folder with the help file's name still gives
            // -1.
            FileInfo fSourceFile = new System.IO.FileInfo(strFileName);
            if (fSourceFile.Exists)
                return 0;
            else
                return -1;

        }

        #endregion

        #region DateTimePickerEvents

        /// <summary>
        /// Date time picker -alarm signal value changed
        /// </summary>
        /// <param name="sender">reference of control generates the event</param>
        /// <param name="e">passes the event argument</param>
        private void dtTimeAlarmSignal_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Time -  SupervisoryRestoration ValueChanged
        /// </summary>
        /// <param name="sender">Date time picker -  SupervisoryRestoration</param>
        /// <param name="e">passes the event argument</param>
        private void dtTimeSupervisoryRestoration_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Time -  SupervisorySignal Value Changed
        /// </summary>
        /// <param name="sender">Date time picker -  SupervisorySignal</param>
        /// <param name="e">passes the event argument</param>
        private void dtTimeSupervisorySignal_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Time - TroubleSignalRestoration ValueChanged
        /// </summary>
        /// <param name="sender">date time picker-TroubleSignalRestoration</param>
        /// <param name="e">passes the vent arguments</param>
        private void dtTimeTroubleSignalRestoration_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Time - TroubleSignal ValueChanged
        /// </summary>
        /// <param name="sender">date time picker-TroubleSignal</param>
        /// <param name="e">passes the vent arguments</param>

        private void dtTimeTroubleSignal_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Time- AlarmRestoration ValueChanged
        /// </summary>
        /// <param name="sender">date time picker-AlarmRestoration</param>
        /// <param name="e">passes the vent arguments</param>

        private void dtTimeAlarmRestoration_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// DataChange
        /// </summary>
        private void updateDataChange()
        {
            // Shared form of the dirty-flag rule that the other handlers repeat inline; only the
            // time-picker Leave handlers call it.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        } 
        #endregion

        #region dtTimeValueChngEvents
        /// <summary>
        /// Time- AlarmSignal Leave
        /// </summary>
        /// <param name="sender">date time picker-AlarmSignal</param>
        /// <param name="e">passes the vent arguments</param>
        private void dtTimeAlarmSignal_Leave(object sender, EventArgs e)
        {
            // Runs on Leave, not ValueChanged, so spinning the picker stores nothing until focus
            // moves away, and leaving without a change still marks data as changed.
            updateDataChange();
            // Builds the four-digit stored form from the picker's hour and minute; the date part
            // is ignored.
            string timeString = dtTimeAlarmSignal.Value.Hour.ToString();
            // Hour 0 gives "0", padded to "00".
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 0:07 gives "00" then "007".
            timeString += dtTimeAlarmSignal.Value.Minute.ToString();
            // Length 3 means a one-digit minute, so "007" becomes "0007"; 23:59 stays "2359".
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // The write target follows the mode flag set by the last fill method.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmSignal.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmSignal.time.strFeatureValue = timeString;
            }
        }


        /// <summary>
        /// Time- Alarm Restoration Leave
        /// </summary>
        /// <param name="sender">date time picker-AlarmRestoration</param>
        /// <param name="e">passes the vent arguments</param>
        private void dtTimeAlarmRestoration_Leave(object sender, EventArgs e)
        {
            // Marks data as changed, then stores the alarm-restoration time.
            updateDataChange();
            // Hour part of the stored time.
            string timeString = dtTimeAlarmRestoration.Value.Hour.ToString();
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 12:05 gives "12" then "125".
            timeString += dtTimeAlarmRestoration.Value.Minute.ToString();
            // "125" is padded to "1205".
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // Written into alarmRestoration of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.alarmRestoration.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.alarmRestoration.time.strFeatureValue = timeString;
            }
        }
        /// <summary>
        /// Time - TroubleSignal Leave
        /// </summary>
        /// <param name="sender">date time picker-TroubleSignal</param>
        /// <param name="e">passes the vent arguments</param>
        private void dtTimeTroubleSignal_Leave(object sender, EventArgs e)
        {
            // Marks data as changed, then stores the trouble-signal time.
            updateDataChange();
            // Hour part, padded below when it has a single digit.
            string timeString = dtTimeTroubleSignal.Value.Hour.ToString();
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 18:00 appends "0", giving "180".
            timeString += dtTimeTroubleSignal.Value.Minute.ToString();
            // "180" becomes "1800", so a zero minute is padded correctly too.
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // Written into troubleSignal of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignal.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignal.time.strFeatureValue = timeString;
            }
        }
        /// <summary>
        /// Time - TroubleSignalRestoration Leave
        /// </summary>
        /// <param name="sender">date time picker-TroubleSignalRestoration</param>
        /// <param name="e">passes the vent arguments</param>
        private void dtTimeTroubleSignalRestoration_Leave(object sender, EventArgs e)
        {
            // Marks data as changed, then stores the trouble-restoration time.
            updateDataChange();
            // Hour part of the stored time.
            string timeString = dtTimeTroubleSignalRestoration.Value.Hour.ToString();
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 9:45 gives "09" then "0945", with no padding needed.
            timeString += dtTimeTroubleSignalRestoration.Value.Minute.ToString();
            // Only three-character results are padded.
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // Written into troubleSignalRestoration of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.troubleSignalRestoration.time.strFeatureValue = timeString;
            }
        }
        /// <summary>
        /// Time -  SupervisorySignal Leave
        /// </summary>
        /// <param name="sender">Date time picker -  SupervisorySignal</param>
        /// <param name="e">passes the event argument</param>
        private void dtTimeSupervisorySignal_Leave(object sender, EventArgs e)
        {
            // Marks data as changed, then stores the supervisory-signal time.
            updateDataChange();
            // Hour part of the stored time.
            string timeString = dtTimeSupervisorySignal.Value.Hour.ToString();
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 10:10 gives "1010".
            timeString += dtTimeSupervisorySignal.Value.Minute.ToString();
            // A one-digit minute is padded at index 2.
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // Written into supervisorySignal of the active model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignal.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignal.time.strFeatureValue = timeString;
            }
        }

        /// <summary>
        /// Time -  SupervisoryRestoration Leave
        /// </summary>
        /// <param name="sender">Date time picker -  SupervisoryRestoration</param>
        /// <param name="e">passes the event argument</param>
        private void dtTimeSupervisoryRestoration_Leave(object sender, EventArgs e)
        {
            // Marks data as changed, then stores the supervisory-restoration time.
            updateDataChange();
            // Hour part of the stored time.
            string timeString = dtTimeSupervisoryRestoration.Value.Hour.ToString();
            if (timeString.Length == 1)
            {
                timeString = timeString.Insert(0, "0");
            }

            // For example, 6:05 gives "06" then "065".
            timeString += dtTimeSupervisoryRestoration.Value.Minute.ToString();
            // "065" becomes "0605", the same form the fill methods turn back into "06:05".
            if (timeString.Length == 3)
            {
                timeString = timeString.Insert(2, "0");
            }

            // Written into supervisorySignalRestoration, the member the fill methods read for this
            // row.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue = timeString;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting as Honeywell.Zenvefen.NFPA.InspectionTesting).supervisingStationMonitoring.supervisorySignalRestoration.time.strFeatureValue = timeString;
            }
        }
        #endregion
    }
}
