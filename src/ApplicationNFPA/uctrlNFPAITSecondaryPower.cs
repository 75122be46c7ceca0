/*
 * Keeps one inspection page's check boxes and comment boxes in step with the secondary-power,
 * transient-suppressor, remote-annunciator and notification-appliance entries of a panel object. A
 * host first calls fillControlsAddr or fillControlsConv. Each one copies the stored "True"/"False"
 * strings and comment strings into the controls and fixes bIsAddressable, which every handler
 * later reads to pick its target. After that, CheckedChanged handlers write strTrue or strFalse
 * back. Comment boxes filter keys on KeyPress and, on Leave, store the trimmed text once
 * inputChecker accepts it. Every handler also raises a shared static change flag unless that side
 * reports it is still loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
namespace ApplicationNFPA
{
    public class uctrlNFPAITSecondaryPower : UserControl
    {
        /// <summary>
        /// Designer component container. Dispose frees it only when called with disposing true and
        /// only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shown by inputChecker in an information box at the first rejected character. The calling
        /// Leave handler then puts focus back in that comment box and stores nothing.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Warning that the help handler shows when fileExists returns -1 for the chosen help file.
        /// On that path no help window opens and the handler returns at once.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Chooses the target of every write. True sends values into SystemInformation.objFacp and
        /// consults bFirstTimeLoading and boolDataChange. False sends them into the
        /// InspectionTesting cast of PanelConfigutaion.udtFACPForDataPopulation and consults
        /// bIsPanelLoading and boolValueUpdated. It starts true. fillControlsAddr leaves it true
        /// and fillControlsConv leaves it false. It also decides which help file opens.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// This exact string is stored in a feature's strFeatureValue for a ticked box. Loading
        /// compares against it with ordinal, case-sensitive string equality, so a stored "true" in
        /// lower case loads as unticked.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Written for a cleared box. The fill methods never compare against it, because any value
        /// other than strTrue clears the box, and a null leaves the box unchanged.
        /// </summary>
        string strFalse = "False";

        #region constructors
        /// <summary>
        /// Runs only the designer setup, and no panel data appears until a fill method is called.
        /// Until then bIsAddressable keeps its initial true, so a click before any fill writes into
        /// SystemInformation.objFacp.
        /// </summary>
        public uctrlNFPAITSecondaryPower()
        {
            // Every control field below stays null until this call assigns it, so the controls
            // must not be touched before construction finishes.
            InitializeComponent();
        }
        #endregion
  
        #region controls
        /// <summary>
        /// All controls are public fields, so a hosting form can read or set any of them directly.
        /// InitializeComponent creates every one of them and lays it out.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.Label lblType;
        public System.Windows.Forms.Label lblBatteryCondition;
        public System.Windows.Forms.Label lblLoadVoltage;
        public System.Windows.Forms.Label lblNotificationAppliances;
        /// <summary>
        /// The battery row has only this Visual box. It is read from and written to
        /// batteryCondition.visual.
        /// </summary>
        public System.Windows.Forms.CheckBox ChkVisualBatteryCondition;
        public System.Windows.Forms.CheckBox chkFunctionalLoadVoltage;
        public System.Windows.Forms.Label lblDischargeTest;
        /// <summary>
        /// Its on-screen text is "Functional", and both fill methods and its handler use
        /// dischargeTest.functional.
        /// </summary>
        public System.Windows.Forms.CheckBox chkDischargeTest;
        public System.Windows.Forms.Label lblChargerTest;
        public System.Windows.Forms.CheckBox chkFunctionalChargerTest;
        public System.Windows.Forms.Label lblSpecificGravity;
        public System.Windows.Forms.CheckBox chkFunctionalSpecificGravity;
        public System.Windows.Forms.Label lblTransientSuppressors;
        public System.Windows.Forms.CheckBox chkVisualTransientSuppressors;
        /// <summary>
        /// Its CheckedChanged is wired to txtVisualRemoteAnnunciators_CheckedChanged.
        /// chkFunctionalRemoteAnnunciators is wired to
        /// txtFunctionalRemoteAnnunciators_CheckedChanged, so those handler names carry a txt
        /// prefix although the controls are check boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox chkVisualRemoteAnnunciators;
        public System.Windows.Forms.Label lblRemoteAnnunciators;
        /// <summary>
        /// Each of the eleven comment boxes is capped at 30 typed characters. Each is bound to one
        /// comments node of the model through its own KeyPress and Leave handlers.
        /// </summary>
        public System.Windows.Forms.TextBox txtCommentsTransientSuppressors;
        public System.Windows.Forms.TextBox txtCommentSpecificGravity;
        public System.Windows.Forms.TextBox txtCommentsChargerTest;
        public System.Windows.Forms.TextBox txtCommentsDischargeTest;
        public System.Windows.Forms.TextBox txtCommentsLoadVoltage;
        public System.Windows.Forms.TextBox txtCommentsBatteryCondition;
        public System.Windows.Forms.Label lblComments;
        public System.Windows.Forms.Label lblAudibleNotificationAppliances;
        public System.Windows.Forms.Label lblVisibleAudibleNotificationAppliances;
        public System.Windows.Forms.Label lblSpeakers;
        public System.Windows.Forms.Label lblVoiceClarity;
        /// <summary>
        /// The remote annunciator row has both a Visual and a Functional box, stored in
        /// remoteAnnunciators.visual and remoteAnnunciators.functional.
        /// </summary>
        public System.Windows.Forms.CheckBox chkFunctionalRemoteAnnunciators;
        public System.Windows.Forms.CheckBox chkFunctionalAudibleNotificationAppliances;
        /// <summary>
        /// Its CheckedChanged is wired to chkAudibleAudibleNotificationAppliances_CheckedChanged,
        /// which writes notificationAppliances.audible.visual.
        /// </summary>
        public System.Windows.Forms.CheckBox chkVisualAudibleNotificationAppliances;
        public System.Windows.Forms.CheckBox chkFunctionalVisbleNotificationAppliances;
        public System.Windows.Forms.CheckBox chkVisualVisibleNotificationAppliances;
        public System.Windows.Forms.CheckBox chkFunctionalSpeakers;
        public System.Windows.Forms.CheckBox chkVisualSpeakers;
        /// <summary>
        /// Voice clarity has only this Functional box. Its comment box is txtCommentsVoiceClarity,
        /// and both map to notificationAppliances.voiceClarity.
        /// </summary>
        public System.Windows.Forms.CheckBox chkFunctionalVoiceClarity;
        public System.Windows.Forms.TextBox txtCommentsVoiceClarity;
        public System.Windows.Forms.TextBox txtCommentslSpeakers;
        public System.Windows.Forms.TextBox txtCommentsVisibleNotificationAppliances;
        public System.Windows.Forms.TextBox txCommentsAudibleNotificationAppliances;
        public System.Windows.Forms.TextBox txtCommentsRemoteAnnunciators;
        public System.Windows.Forms.Button btnPrevSecondaryPower;
        public System.Windows.Forms.Button btnNextSecondaryPower;
        /// <summary>
        /// Holds every label, check box and comment box of the page. Both resolution helpers narrow
        /// its width after scaling.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxSecondaryPower;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;

        #endregion
        
        #region protected methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
          // Managed components are released only on the explicit Dispose path. On the finalizer
          // path, where disposing is false, other managed objects must not be touched.
          if(disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call must always run so the UserControl releases its handle and disposes
            // its child controls, including the group box and everything inside it.
            base.Dispose(disposing);
        }
        #endregion   

        #region Component Designer generated code
        /// <summary>
        /// Creates every control and then places them in rows about 50 pixels apart inside
        /// gbxSecondaryPower. Labels sit at x 11, Visual boxes at x 215, Functional boxes at x 317
        /// and comment boxes at x 441 with MaxLength 30. It wires each check box's CheckedChanged,
        /// each comment box's KeyPress and Leave, both buttons' Click and this control's
        /// HelpRequested, so pressing F1 on the page reaches the help handler. Layout is suspended
        /// while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblType = new System.Windows.Forms.Label();
            this.lblBatteryCondition = new System.Windows.Forms.Label();
            this.lblLoadVoltage = new System.Windows.Forms.Label();
            this.lblNotificationAppliances = new System.Windows.Forms.Label();
            this.ChkVisualBatteryCondition = new System.Windows.Forms.CheckBox();
            this.chkFunctionalLoadVoltage = new System.Windows.Forms.CheckBox();
            this.lblDischargeTest = new System.Windows.Forms.Label();
            this.chkDischargeTest = new System.Windows.Forms.CheckBox();
            this.lblChargerTest = new System.Windows.Forms.Label();
            this.chkFunctionalChargerTest = new System.Windows.Forms.CheckBox();
            this.lblSpecificGravity = new System.Windows.Forms.Label();
            this.chkFunctionalSpecificGravity = new System.Windows.Forms.CheckBox();
            this.lblTransientSuppressors = new System.Windows.Forms.Label();
            this.chkVisualTransientSuppressors = new System.Windows.Forms.CheckBox();
            this.chkVisualRemoteAnnunciators = new System.Windows.Forms.CheckBox();
            this.lblRemoteAnnunciators = new System.Windows.Forms.Label();
            this.txtCommentsTransientSuppressors = new System.Windows.Forms.TextBox();
            this.txtCommentSpecificGravity = new System.Windows.Forms.TextBox();
            this.txtCommentsChargerTest = new System.Windows.Forms.TextBox();
            this.txtCommentsDischargeTest = new System.Windows.Forms.TextBox();
            this.txtCommentsLoadVoltage = new System.Windows.Forms.TextBox();
            this.txtCommentsBatteryCondition = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblAudibleNotificationAppliances = new System.Windows.Forms.Label();
            this.lblVisibleAudibleNotificationAppliances = new System.Windows.Forms.Label();
            this.lblSpeakers = new System.Windows.Forms.Label();
            this.lblVoiceClarity = new System.Windows.Forms.Label();
            this.chkFunctionalRemoteAnnunciators = new System.Windows.Forms.CheckBox();
            this.chkFunctionalAudibleNotificationAppliances = new System.Windows.Forms.CheckBox();
            this.chkVisualAudibleNotificationAppliances = new System.Windows.Forms.CheckBox();
            this.chkFunctionalVisbleNotificationAppliances = new System.Windows.Forms.CheckBox();
            this.chkVisualVisibleNotificationAppliances = new System.Windows.Forms.CheckBox();
            this.chkFunctionalSpeakers = new System.Windows.Forms.CheckBox();
            this.chkVisualSpeakers = new System.Windows.Forms.CheckBox();
            this.chkFunctionalVoiceClarity = new System.Windows.Forms.CheckBox();
            this.txtCommentsVoiceClarity = new System.Windows.Forms.TextBox();
            this.txtCommentslSpeakers = new System.Windows.Forms.TextBox();
            this.txtCommentsVisibleNotificationAppliances = new System.Windows.Forms.TextBox();
            this.txCommentsAudibleNotificationAppliances = new System.Windows.Forms.TextBox();
            this.txtCommentsRemoteAnnunciators = new System.Windows.Forms.TextBox();
            this.btnPrevSecondaryPower = new System.Windows.Forms.Button();
            this.btnNextSecondaryPower = new System.Windows.Forms.Button();
            this.gbxSecondaryPower = new System.Windows.Forms.GroupBox();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxSecondaryPower.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(933, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 23;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(254, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Secondary Power";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(37, 27);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 13);
            this.lblType.TabIndex = 23;
            this.lblType.Text = "Type";
            // 
            // lblBatteryCondition
            // 
            this.lblBatteryCondition.AutoSize = true;
            this.lblBatteryCondition.Location = new System.Drawing.Point(11, 71);
            this.lblBatteryCondition.Name = "lblBatteryCondition";
            this.lblBatteryCondition.Size = new System.Drawing.Size(87, 13);
            this.lblBatteryCondition.TabIndex = 25;
            this.lblBatteryCondition.Text = "Battery Condition";
            // 
            // lblLoadVoltage
            // 
            this.lblLoadVoltage.AutoSize = true;
            this.lblLoadVoltage.Location = new System.Drawing.Point(11, 121);
            this.lblLoadVoltage.Name = "lblLoadVoltage";
            this.lblLoadVoltage.Size = new System.Drawing.Size(70, 13);
            this.lblLoadVoltage.TabIndex = 28;
            this.lblLoadVoltage.Text = "Load Voltage";
            // 
            // lblNotificationAppliances
            // 
            this.lblNotificationAppliances.AutoSize = true;
            this.lblNotificationAppliances.Location = new System.Drawing.Point(11, 421);
            this.lblNotificationAppliances.Name = "lblNotificationAppliances";
            this.lblNotificationAppliances.Size = new System.Drawing.Size(154, 13);
            this.lblNotificationAppliances.TabIndex = 47;
            this.lblNotificationAppliances.Text = "NOTIFICATION APPLIANCES ";
            // 
            // ChkVisualBatteryCondition
            // 
            this.ChkVisualBatteryCondition.AutoSize = true;
            this.ChkVisualBatteryCondition.Location = new System.Drawing.Point(215, 69);
            this.ChkVisualBatteryCondition.Name = "ChkVisualBatteryCondition";
            this.ChkVisualBatteryCondition.Size = new System.Drawing.Size(54, 17);
            this.ChkVisualBatteryCondition.TabIndex = 26;
            this.ChkVisualBatteryCondition.Text = "Visual";
            this.ChkVisualBatteryCondition.UseVisualStyleBackColor = true;
            this.ChkVisualBatteryCondition.CheckedChanged += new System.EventHandler(this.ChkVisualBatteryCondition_CheckedChanged);
            // 
            // chkFunctionalLoadVoltage
            // 
            this.chkFunctionalLoadVoltage.AutoSize = true;
            this.chkFunctionalLoadVoltage.Location = new System.Drawing.Point(317, 119);
            this.chkFunctionalLoadVoltage.Name = "chkFunctionalLoadVoltage";
            this.chkFunctionalLoadVoltage.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalLoadVoltage.TabIndex = 29;
            this.chkFunctionalLoadVoltage.Text = "Functional";
            this.chkFunctionalLoadVoltage.UseVisualStyleBackColor = true;
            this.chkFunctionalLoadVoltage.CheckedChanged += new System.EventHandler(this.chkFunctionalLoadVoltage_CheckedChanged);
            // 
            // lblDischargeTest
            // 
            this.lblDischargeTest.AutoSize = true;
            this.lblDischargeTest.Location = new System.Drawing.Point(11, 171);
            this.lblDischargeTest.Name = "lblDischargeTest";
            this.lblDischargeTest.Size = new System.Drawing.Size(79, 13);
            this.lblDischargeTest.TabIndex = 31;
            this.lblDischargeTest.Text = "Discharge Test";
            // 
            // chkDischargeTest
            // 
            this.chkDischargeTest.AutoSize = true;
            this.chkDischargeTest.Location = new System.Drawing.Point(317, 169);
            this.chkDischargeTest.Name = "chkDischargeTest";
            this.chkDischargeTest.Size = new System.Drawing.Size(75, 17);
            this.chkDischargeTest.TabIndex = 32;
            this.chkDischargeTest.Text = "Functional";
            this.chkDischargeTest.UseVisualStyleBackColor = true;
            this.chkDischargeTest.CheckedChanged += new System.EventHandler(this.chkDischargeTest_CheckedChanged);
            // 
            // lblChargerTest
            // 
            this.lblChargerTest.AutoSize = true;
            this.lblChargerTest.Location = new System.Drawing.Point(11, 221);
            this.lblChargerTest.Name = "lblChargerTest";
            this.lblChargerTest.Size = new System.Drawing.Size(68, 13);
            this.lblChargerTest.TabIndex = 34;
            this.lblChargerTest.Text = "Charger Test";
            // 
            // chkFunctionalChargerTest
            // 
            this.chkFunctionalChargerTest.AutoSize = true;
            this.chkFunctionalChargerTest.Location = new System.Drawing.Point(317, 219);
            this.chkFunctionalChargerTest.Name = "chkFunctionalChargerTest";
            this.chkFunctionalChargerTest.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalChargerTest.TabIndex = 35;
            this.chkFunctionalChargerTest.Text = "Functional";
            this.chkFunctionalChargerTest.UseVisualStyleBackColor = true;
            this.chkFunctionalChargerTest.CheckedChanged += new System.EventHandler(this.chkFunctionalChargerTest_CheckedChanged);
            // 
            // lblSpecificGravity
            // 
            this.lblSpecificGravity.AutoSize = true;
            this.lblSpecificGravity.Location = new System.Drawing.Point(11, 271);
            this.lblSpecificGravity.Name = "lblSpecificGravity";
            this.lblSpecificGravity.Size = new System.Drawing.Size(84, 13);
            this.lblSpecificGravity.TabIndex = 37;
            this.lblSpecificGravity.Text = "Specific Gravity ";
            // 
            // chkFunctionalSpecificGravity
            // 
            this.chkFunctionalSpecificGravity.AutoSize = true;
            this.chkFunctionalSpecificGravity.Location = new System.Drawing.Point(317, 269);
            this.chkFunctionalSpecificGravity.Name = "chkFunctionalSpecificGravity";
            this.chkFunctionalSpecificGravity.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalSpecificGravity.TabIndex = 38;
            this.chkFunctionalSpecificGravity.Text = "Functional";
            this.chkFunctionalSpecificGravity.UseVisualStyleBackColor = true;
            this.chkFunctionalSpecificGravity.CheckedChanged += new System.EventHandler(this.chkFunctionalSpecificGravity_CheckedChanged);
            // 
            // lblTransientSuppressors
            // 
            this.lblTransientSuppressors.AutoSize = true;
            this.lblTransientSuppressors.Location = new System.Drawing.Point(11, 321);
            this.lblTransientSuppressors.Name = "lblTransientSuppressors";
            this.lblTransientSuppressors.Size = new System.Drawing.Size(153, 13);
            this.lblTransientSuppressors.TabIndex = 40;
            this.lblTransientSuppressors.Text = "TRANSIENT SUPPRESSORS";
            // 
            // chkVisualTransientSuppressors
            // 
            this.chkVisualTransientSuppressors.AutoSize = true;
            this.chkVisualTransientSuppressors.Location = new System.Drawing.Point(215, 319);
            this.chkVisualTransientSuppressors.Name = "chkVisualTransientSuppressors";
            this.chkVisualTransientSuppressors.Size = new System.Drawing.Size(54, 17);
            this.chkVisualTransientSuppressors.TabIndex = 41;
            this.chkVisualTransientSuppressors.Text = "Visual";
            this.chkVisualTransientSuppressors.UseVisualStyleBackColor = true;
            this.chkVisualTransientSuppressors.CheckedChanged += new System.EventHandler(this.chkVisualTransientSuppressors_CheckedChanged);
            // 
            // chkVisualRemoteAnnunciators
            // 
            this.chkVisualRemoteAnnunciators.AutoSize = true;
            this.chkVisualRemoteAnnunciators.Location = new System.Drawing.Point(215, 369);
            this.chkVisualRemoteAnnunciators.Name = "chkVisualRemoteAnnunciators";
            this.chkVisualRemoteAnnunciators.Size = new System.Drawing.Size(54, 17);
            this.chkVisualRemoteAnnunciators.TabIndex = 44;
            this.chkVisualRemoteAnnunciators.Text = "Visual";
            this.chkVisualRemoteAnnunciators.UseVisualStyleBackColor = true;
            this.chkVisualRemoteAnnunciators.CheckedChanged += new System.EventHandler(this.txtVisualRemoteAnnunciators_CheckedChanged);
            // 
            // lblRemoteAnnunciators
            // 
            this.lblRemoteAnnunciators.AutoSize = true;
            this.lblRemoteAnnunciators.Location = new System.Drawing.Point(11, 371);
            this.lblRemoteAnnunciators.Name = "lblRemoteAnnunciators";
            this.lblRemoteAnnunciators.Size = new System.Drawing.Size(142, 13);
            this.lblRemoteAnnunciators.TabIndex = 43;
            this.lblRemoteAnnunciators.Text = "REMOTE ANNUNCIATORS";
            // 
            // txtCommentsTransientSuppressors
            // 
            this.txtCommentsTransientSuppressors.Location = new System.Drawing.Point(441, 317);
            this.txtCommentsTransientSuppressors.MaxLength = 30;
            this.txtCommentsTransientSuppressors.Name = "txtCommentsTransientSuppressors";
            this.txtCommentsTransientSuppressors.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsTransientSuppressors.TabIndex = 42;
            this.txtCommentsTransientSuppressors.Leave += new System.EventHandler(this.txtCommentsTransientSuppressors_Leave);
            this.txtCommentsTransientSuppressors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsTransientSuppressors_KeyPress);
            // 
            // txtCommentSpecificGravity
            // 
            this.txtCommentSpecificGravity.Location = new System.Drawing.Point(441, 267);
            this.txtCommentSpecificGravity.MaxLength = 30;
            this.txtCommentSpecificGravity.Name = "txtCommentSpecificGravity";
            this.txtCommentSpecificGravity.Size = new System.Drawing.Size(385, 20);
            this.txtCommentSpecificGravity.TabIndex = 39;
            this.txtCommentSpecificGravity.Leave += new System.EventHandler(this.txtCommentSpecificGravity_Leave);
            this.txtCommentSpecificGravity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentSpecificGravity_KeyPress);
            // 
            // txtCommentsChargerTest
            // 
            this.txtCommentsChargerTest.Location = new System.Drawing.Point(441, 217);
            this.txtCommentsChargerTest.MaxLength = 30;
            this.txtCommentsChargerTest.Name = "txtCommentsChargerTest";
            this.txtCommentsChargerTest.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsChargerTest.TabIndex = 36;
            this.txtCommentsChargerTest.Leave += new System.EventHandler(this.txtCommentsChargerTest_Leave);
            this.txtCommentsChargerTest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsChargerTest_KeyPress);
            // 
            // txtCommentsDischargeTest
            // 
            this.txtCommentsDischargeTest.Location = new System.Drawing.Point(441, 167);
            this.txtCommentsDischargeTest.MaxLength = 30;
            this.txtCommentsDischargeTest.Name = "txtCommentsDischargeTest";
            this.txtCommentsDischargeTest.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsDischargeTest.TabIndex = 33;
            this.txtCommentsDischargeTest.Leave += new System.EventHandler(this.txtCommentsDischargeTest_Leave);
            this.txtCommentsDischargeTest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsDischargeTest_KeyPress);
            // 
            // txtCommentsLoadVoltage
            // 
            this.txtCommentsLoadVoltage.Location = new System.Drawing.Point(441, 117);
            this.txtCommentsLoadVoltage.MaxLength = 30;
            this.txtCommentsLoadVoltage.Name = "txtCommentsLoadVoltage";
            this.txtCommentsLoadVoltage.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsLoadVoltage.TabIndex = 30;
            this.txtCommentsLoadVoltage.Leave += new System.EventHandler(this.txtCommentsLoadVoltage_Leave);
            this.txtCommentsLoadVoltage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsLoadVoltage_KeyPress);
            // 
            // txtCommentsBatteryCondition
            // 
            this.txtCommentsBatteryCondition.Location = new System.Drawing.Point(441, 67);
            this.txtCommentsBatteryCondition.MaxLength = 30;
            this.txtCommentsBatteryCondition.Name = "txtCommentsBatteryCondition";
            this.txtCommentsBatteryCondition.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsBatteryCondition.TabIndex = 27;
            this.txtCommentsBatteryCondition.Leave += new System.EventHandler(this.txtCommentsBatteryCondition_Leave);
            this.txtCommentsBatteryCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsBatteryCondition_KeyPress);
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(601, 27);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(64, 13);
            this.lblComments.TabIndex = 24;
            this.lblComments.Text = "Comments";
            // 
            // lblAudibleNotificationAppliances
            // 
            this.lblAudibleNotificationAppliances.AutoSize = true;
            this.lblAudibleNotificationAppliances.Location = new System.Drawing.Point(11, 466);
            this.lblAudibleNotificationAppliances.Name = "lblAudibleNotificationAppliances";
            this.lblAudibleNotificationAppliances.Size = new System.Drawing.Size(42, 13);
            this.lblAudibleNotificationAppliances.TabIndex = 48;
            this.lblAudibleNotificationAppliances.Text = "Audible";
            // 
            // lblVisibleAudibleNotificationAppliances
            // 
            this.lblVisibleAudibleNotificationAppliances.AutoSize = true;
            this.lblVisibleAudibleNotificationAppliances.Location = new System.Drawing.Point(11, 511);
            this.lblVisibleAudibleNotificationAppliances.Name = "lblVisibleAudibleNotificationAppliances";
            this.lblVisibleAudibleNotificationAppliances.Size = new System.Drawing.Size(37, 13);
            this.lblVisibleAudibleNotificationAppliances.TabIndex = 52;
            this.lblVisibleAudibleNotificationAppliances.Text = "Visible";
            // 
            // lblSpeakers
            // 
            this.lblSpeakers.AutoSize = true;
            this.lblSpeakers.Location = new System.Drawing.Point(11, 554);
            this.lblSpeakers.Name = "lblSpeakers";
            this.lblSpeakers.Size = new System.Drawing.Size(52, 13);
            this.lblSpeakers.TabIndex = 56;
            this.lblSpeakers.Text = "Speakers";
            // 
            // lblVoiceClarity
            // 
            this.lblVoiceClarity.AutoSize = true;
            this.lblVoiceClarity.Location = new System.Drawing.Point(11, 601);
            this.lblVoiceClarity.Name = "lblVoiceClarity";
            this.lblVoiceClarity.Size = new System.Drawing.Size(65, 13);
            this.lblVoiceClarity.TabIndex = 60;
            this.lblVoiceClarity.Text = "Voice Clarity";
            // 
            // chkFunctionalRemoteAnnunciators
            // 
            this.chkFunctionalRemoteAnnunciators.AutoSize = true;
            this.chkFunctionalRemoteAnnunciators.Location = new System.Drawing.Point(317, 369);
            this.chkFunctionalRemoteAnnunciators.Name = "chkFunctionalRemoteAnnunciators";
            this.chkFunctionalRemoteAnnunciators.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalRemoteAnnunciators.TabIndex = 45;
            this.chkFunctionalRemoteAnnunciators.Text = "Functional";
            this.chkFunctionalRemoteAnnunciators.UseVisualStyleBackColor = true;
            this.chkFunctionalRemoteAnnunciators.CheckedChanged += new System.EventHandler(this.txtFunctionalRemoteAnnunciators_CheckedChanged);
            // 
            // chkFunctionalAudibleNotificationAppliances
            // 
            this.chkFunctionalAudibleNotificationAppliances.AutoSize = true;
            this.chkFunctionalAudibleNotificationAppliances.Location = new System.Drawing.Point(317, 464);
            this.chkFunctionalAudibleNotificationAppliances.Name = "chkFunctionalAudibleNotificationAppliances";
            this.chkFunctionalAudibleNotificationAppliances.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalAudibleNotificationAppliances.TabIndex = 50;
            this.chkFunctionalAudibleNotificationAppliances.Text = "Functional";
            this.chkFunctionalAudibleNotificationAppliances.UseVisualStyleBackColor = true;
            this.chkFunctionalAudibleNotificationAppliances.CheckedChanged += new System.EventHandler(this.chkFunctionalAudibleNotificationAppliances_CheckedChanged);
            // 
            // chkVisualAudibleNotificationAppliances
            // 
            this.chkVisualAudibleNotificationAppliances.AutoSize = true;
            this.chkVisualAudibleNotificationAppliances.Location = new System.Drawing.Point(215, 464);
            this.chkVisualAudibleNotificationAppliances.Name = "chkVisualAudibleNotificationAppliances";
            this.chkVisualAudibleNotificationAppliances.Size = new System.Drawing.Size(54, 17);
            this.chkVisualAudibleNotificationAppliances.TabIndex = 49;
            this.chkVisualAudibleNotificationAppliances.Text = "Visual";
            this.chkVisualAudibleNotificationAppliances.UseVisualStyleBackColor = true;
            this.chkVisualAudibleNotificationAppliances.CheckedChanged += new System.EventHandler(this.chkAudibleAudibleNotificationAppliances_CheckedChanged);
            // 
            // chkFunctionalVisbleNotificationAppliances
            // 
            this.chkFunctionalVisbleNotificationAppliances.AutoSize = true;
            this.chkFunctionalVisbleNotificationAppliances.Location = new System.Drawing.Point(317, 509);
            this.chkFunctionalVisbleNotificationAppliances.Name = "chkFunctionalVisbleNotificationAppliances";
            this.chkFunctionalVisbleNotificationAppliances.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalVisbleNotificationAppliances.TabIndex = 54;
            this.chkFunctionalVisbleNotificationAppliances.Text = "Functional";
            this.chkFunctionalVisbleNotificationAppliances.UseVisualStyleBackColor = true;
            this.chkFunctionalVisbleNotificationAppliances.CheckedChanged += new System.EventHandler(this.chkFunctionalVisbleNotificationAppliances_CheckedChanged);
            // 
            // chkVisualVisibleNotificationAppliances
            // 
            this.chkVisualVisibleNotificationAppliances.AutoSize = true;
            this.chkVisualVisibleNotificationAppliances.Location = new System.Drawing.Point(215, 509);
            this.chkVisualVisibleNotificationAppliances.Name = "chkVisualVisibleNotificationAppliances";
            this.chkVisualVisibleNotificationAppliances.Size = new System.Drawing.Size(54, 17);
            this.chkVisualVisibleNotificationAppliances.TabIndex = 53;
            this.chkVisualVisibleNotificationAppliances.Text = "Visual";
            this.chkVisualVisibleNotificationAppliances.UseVisualStyleBackColor = true;
            this.chkVisualVisibleNotificationAppliances.CheckedChanged += new System.EventHandler(this.chkVisualVisibleNotificationAppliances_CheckedChanged);
            // 
            // chkFunctionalSpeakers
            // 
            this.chkFunctionalSpeakers.AutoSize = true;
            this.chkFunctionalSpeakers.Location = new System.Drawing.Point(317, 552);
            this.chkFunctionalSpeakers.Name = "chkFunctionalSpeakers";
            this.chkFunctionalSpeakers.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalSpeakers.TabIndex = 58;
            this.chkFunctionalSpeakers.Text = "Functional";
            this.chkFunctionalSpeakers.UseVisualStyleBackColor = true;
            this.chkFunctionalSpeakers.CheckedChanged += new System.EventHandler(this.chkFunctionalSpeakers_CheckedChanged);
            // 
            // chkVisualSpeakers
            // 
            this.chkVisualSpeakers.AutoSize = true;
            this.chkVisualSpeakers.Location = new System.Drawing.Point(215, 552);
            this.chkVisualSpeakers.Name = "chkVisualSpeakers";
            this.chkVisualSpeakers.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpeakers.TabIndex = 57;
            this.chkVisualSpeakers.Text = "Visual";
            this.chkVisualSpeakers.UseVisualStyleBackColor = true;
            this.chkVisualSpeakers.CheckedChanged += new System.EventHandler(this.chkVisualSpeakers_CheckedChanged);
            // 
            // chkFunctionalVoiceClarity
            // 
            this.chkFunctionalVoiceClarity.AutoSize = true;
            this.chkFunctionalVoiceClarity.Location = new System.Drawing.Point(317, 599);
            this.chkFunctionalVoiceClarity.Name = "chkFunctionalVoiceClarity";
            this.chkFunctionalVoiceClarity.Size = new System.Drawing.Size(75, 17);
            this.chkFunctionalVoiceClarity.TabIndex = 62;
            this.chkFunctionalVoiceClarity.Text = "Functional";
            this.chkFunctionalVoiceClarity.UseVisualStyleBackColor = true;
            this.chkFunctionalVoiceClarity.CheckedChanged += new System.EventHandler(this.chkFunctionalVoiceClarity_CheckedChanged);
            // 
            // txtCommentsVoiceClarity
            // 
            this.txtCommentsVoiceClarity.Location = new System.Drawing.Point(441, 597);
            this.txtCommentsVoiceClarity.MaxLength = 30;
            this.txtCommentsVoiceClarity.Name = "txtCommentsVoiceClarity";
            this.txtCommentsVoiceClarity.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsVoiceClarity.TabIndex = 63;
            this.txtCommentsVoiceClarity.Leave += new System.EventHandler(this.txtCommentsVoiceClarity_Leave);
            this.txtCommentsVoiceClarity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsVoiceClarity_KeyPress);
            // 
            // txtCommentslSpeakers
            // 
            this.txtCommentslSpeakers.Location = new System.Drawing.Point(441, 552);
            this.txtCommentslSpeakers.MaxLength = 30;
            this.txtCommentslSpeakers.Name = "txtCommentslSpeakers";
            this.txtCommentslSpeakers.Size = new System.Drawing.Size(385, 20);
            this.txtCommentslSpeakers.TabIndex = 59;
            this.txtCommentslSpeakers.Leave += new System.EventHandler(this.txtCommentslSpeakers_Leave);
            this.txtCommentslSpeakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentslSpeakers_KeyPress);
            // 
            // txtCommentsVisibleNotificationAppliances
            // 
            this.txtCommentsVisibleNotificationAppliances.Location = new System.Drawing.Point(441, 507);
            this.txtCommentsVisibleNotificationAppliances.MaxLength = 30;
            this.txtCommentsVisibleNotificationAppliances.Name = "txtCommentsVisibleNotificationAppliances";
            this.txtCommentsVisibleNotificationAppliances.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsVisibleNotificationAppliances.TabIndex = 55;
            this.txtCommentsVisibleNotificationAppliances.Leave += new System.EventHandler(this.txtCommentsVisibleNotificationAppliances_Leave);
            this.txtCommentsVisibleNotificationAppliances.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsVisibleNotificationAppliances_KeyPress);
            // 
            // txCommentsAudibleNotificationAppliances
            // 
            this.txCommentsAudibleNotificationAppliances.Location = new System.Drawing.Point(441, 462);
            this.txCommentsAudibleNotificationAppliances.MaxLength = 30;
            this.txCommentsAudibleNotificationAppliances.Name = "txCommentsAudibleNotificationAppliances";
            this.txCommentsAudibleNotificationAppliances.Size = new System.Drawing.Size(385, 20);
            this.txCommentsAudibleNotificationAppliances.TabIndex = 51;
            this.txCommentsAudibleNotificationAppliances.Leave += new System.EventHandler(this.txCommentsAudibleNotificationAppliances_Leave);
            this.txCommentsAudibleNotificationAppliances.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txCommentsAudibleNotificationAppliances_KeyPress);
            // 
            // txtCommentsRemoteAnnunciators
            // 
            this.txtCommentsRemoteAnnunciators.Location = new System.Drawing.Point(441, 367);
            this.txtCommentsRemoteAnnunciators.MaxLength = 30;
            this.txtCommentsRemoteAnnunciators.Name = "txtCommentsRemoteAnnunciators";
            this.txtCommentsRemoteAnnunciators.Size = new System.Drawing.Size(385, 20);
            this.txtCommentsRemoteAnnunciators.TabIndex = 46;
            this.txtCommentsRemoteAnnunciators.Leave += new System.EventHandler(this.txtCommentsRemoteAnnunciators_Leave);
            this.txtCommentsRemoteAnnunciators.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommentsRemoteAnnunciators_KeyPress);
            // 
            // btnPrevSecondaryPower
            // 
            this.btnPrevSecondaryPower.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSecondaryPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSecondaryPower.Location = new System.Drawing.Point(761, 720);
            this.btnPrevSecondaryPower.Name = "btnPrevSecondaryPower";
            this.btnPrevSecondaryPower.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSecondaryPower.TabIndex = 64;
            this.btnPrevSecondaryPower.Text = "<< Prev";
            this.btnPrevSecondaryPower.UseVisualStyleBackColor = false;
            this.btnPrevSecondaryPower.Click += new System.EventHandler(this.btnPrevSecondaryPower_Click);
            // 
            // btnNextSecondaryPower
            // 
            this.btnNextSecondaryPower.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSecondaryPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSecondaryPower.Location = new System.Drawing.Point(858, 720);
            this.btnNextSecondaryPower.Name = "btnNextSecondaryPower";
            this.btnNextSecondaryPower.Size = new System.Drawing.Size(75, 23);
            this.btnNextSecondaryPower.TabIndex = 65;
            this.btnNextSecondaryPower.Text = "Next >>";
            this.btnNextSecondaryPower.UseVisualStyleBackColor = false;
            this.btnNextSecondaryPower.Click += new System.EventHandler(this.btnNextSecondaryPower_Click);
            // 
            // gbxSecondaryPower
            // 
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsRemoteAnnunciators);
            this.gbxSecondaryPower.Controls.Add(this.txCommentsAudibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsVoiceClarity);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentslSpeakers);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsVisibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalVoiceClarity);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalSpeakers);
            this.gbxSecondaryPower.Controls.Add(this.chkVisualSpeakers);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalVisbleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.chkVisualVisibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalAudibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.chkVisualAudibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalRemoteAnnunciators);
            this.gbxSecondaryPower.Controls.Add(this.lblVoiceClarity);
            this.gbxSecondaryPower.Controls.Add(this.lblSpeakers);
            this.gbxSecondaryPower.Controls.Add(this.lblVisibleAudibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.lblAudibleNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsTransientSuppressors);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentSpecificGravity);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsChargerTest);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsDischargeTest);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsLoadVoltage);
            this.gbxSecondaryPower.Controls.Add(this.txtCommentsBatteryCondition);
            this.gbxSecondaryPower.Controls.Add(this.lblComments);
            this.gbxSecondaryPower.Controls.Add(this.lblRemoteAnnunciators);
            this.gbxSecondaryPower.Controls.Add(this.chkVisualRemoteAnnunciators);
            this.gbxSecondaryPower.Controls.Add(this.chkVisualTransientSuppressors);
            this.gbxSecondaryPower.Controls.Add(this.lblTransientSuppressors);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalSpecificGravity);
            this.gbxSecondaryPower.Controls.Add(this.lblSpecificGravity);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalChargerTest);
            this.gbxSecondaryPower.Controls.Add(this.lblChargerTest);
            this.gbxSecondaryPower.Controls.Add(this.chkDischargeTest);
            this.gbxSecondaryPower.Controls.Add(this.lblDischargeTest);
            this.gbxSecondaryPower.Controls.Add(this.chkFunctionalLoadVoltage);
            this.gbxSecondaryPower.Controls.Add(this.ChkVisualBatteryCondition);
            this.gbxSecondaryPower.Controls.Add(this.lblNotificationAppliances);
            this.gbxSecondaryPower.Controls.Add(this.lblLoadVoltage);
            this.gbxSecondaryPower.Controls.Add(this.lblBatteryCondition);
            this.gbxSecondaryPower.Controls.Add(this.lblType);
            this.gbxSecondaryPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSecondaryPower.Location = new System.Drawing.Point(22, 44);
            this.gbxSecondaryPower.Name = "gbxSecondaryPower";
            this.gbxSecondaryPower.Size = new System.Drawing.Size(907, 632);
            this.gbxSecondaryPower.TabIndex = 63;
            this.gbxSecondaryPower.TabStop = false;
            this.gbxSecondaryPower.Text = "Secondary Power";
            // 
            // uctrlNFPAITSecondaryPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxSecondaryPower);
            this.Controls.Add(this.btnPrevSecondaryPower);
            this.Controls.Add(this.btnNextSecondaryPower);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITSecondaryPower";
            this.Size = new System.Drawing.Size(890, 691);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSecondaryPower_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxSecondaryPower.ResumeLayout(false);
            this.gbxSecondaryPower.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        

        #region public methods
        /// <summary>
        /// Resolution Helper
        /// </summary>
        public void ResolutionHelper(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // Computes a factor from the primary screen against a 1325 by 768 reference. On a 1920
            // by 1080 screen that is about 1.449 wide and 1.406 high, and on a 1325 by 768 screen
            // it is exactly 1. The width is converted with Convert.ToSingle before dividing, so
            // the division is in floating point: a 1024-pixel-wide screen gives about 0.773 rather
            // than 0.
            System.Drawing.SizeF scale = new System.Drawing.SizeF((Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)) / (1325), (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)) / (768));
            // Control.Scale multiplies this control's location and size, and those of all its
            // children, by the screen factor.
            this.Scale(scale);
            // Each direct child (group box, buttons and tool strip) is then scaled again by the
            // caller's size, on top of the screen factor. With a screen factor of 1.449 and a size
            // of 1.1, a child's width grows by about 1.594 overall.
            foreach (Control ctl in Controls)
                ctl.Scale(size);
            // Keeps the group box's position and height but takes 25 pixels off its scaled width;
            // for example, 1314 becomes 1289. Each call scales and trims again, so repeated calls
            // compound.
            gbxSecondaryPower.SetBounds(gbxSecondaryPower.Location.X, gbxSecondaryPower.Location.Y, gbxSecondaryPower.Width - 25, gbxSecondaryPower.Height);
        }
        /// <summary>
        /// Same steps as ResolutionHelper, but against a 1025-pixel-wide reference and with a
        /// 75-pixel trim. On a 1920 by 1080 screen the factors become about 1.873 wide and 1.406
        /// high, so this variant widens the page more.
        /// </summary>
        public void ResolutionHelperConv(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // 1920 / 1025 gives about 1.873 and 1080 / 768 gives 1.406. A screen narrower than
            // 1025 pixels gives a factor below 1 and shrinks the page.
            System.Drawing.SizeF scale = new System.Drawing.SizeF((Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)) / (1025), (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)) / (768));
            // As in the addressable variant, this scales the control and, through Control.Scale,
            // all of its children.
            this.Scale(scale);
            // Direct children then receive the caller's size factor a second time.
            foreach (Control ctl in Controls)
                ctl.Scale(size);
            // The trim here is 75 pixels, three times the addressable trim; for example, a scaled
            // width of 1699 becomes 1624.
            gbxSecondaryPower.SetBounds(gbxSecondaryPower.Location.X, gbxSecondaryPower.Location.Y, gbxSecondaryPower.Width - 75, gbxSecondaryPower.Height);


        }
        /// <summary>
        /// Copies the addressable panel's stored values into the page. A check box is set only when
        /// its string is non-null: it is ticked when the string equals strTrue and cleared
        /// otherwise, so a null entry leaves the box as an earlier fill left it. Setting Checked
        /// raises CheckedChanged only on a real change. That handler then writes into the static
        /// object chosen by bIsAddressable, not into the objFacp argument. objFacp is passed by ref
        /// but never reassigned.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP  objFacp)
        {
            // Any exception, such as a null secondaryPower or feature node, ends the copying at
            // that point and is swallowed. The controls after it keep whatever they showed before.
            try
            {
                bIsAddressable = true;
                //DataBinding
                if (objFacp.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureValue != null)
                {
                    // Ordinal comparison: "True" ticks the box, while "False", "true" or an empty
                    // string all clear it.
                    if (objFacp.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureValue == strTrue)
                    {
                        ChkVisualBatteryCondition.Checked = true;
                    }
                    else
                    {
                        ChkVisualBatteryCondition.Checked = false;
                    }
                }

                // The charger row is read second although it sits fourth on screen. Each block is
                // independent, so the order only matters for which controls are left untouched
                // when an exception stops the copying.
                if (objFacp.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalChargerTest.Checked = true;
                    }
                    else
                    {
                        chkFunctionalChargerTest.Checked = false;
                    }
                }

                // The load voltage row has only a functional value, matching its single Functional
                // box.
                if (objFacp.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalLoadVoltage.Checked = true;
                    }
                    else
                    {
                        chkFunctionalLoadVoltage.Checked = false;
                    }
                }

                // The discharge row is read from dischargeTest.functional into chkDischargeTest.
                if (objFacp.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureValue == strTrue)
                    {
                        chkDischargeTest.Checked = true;
                    }
                    else
                    {
                        chkDischargeTest.Checked = false;
                    }
                }

                // Specific gravity, like charger and load voltage, carries only a functional tick.
                if (objFacp.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSpecificGravity.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSpecificGravity.Checked = false;
                    }
                }

                // Transient suppressors carry only a visual tick, read from
                // transientSuppressors.visual.
                if (objFacp.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureValue == strTrue)
                    {
                        chkVisualTransientSuppressors.Checked = true;
                    }
                    else
                    {
                        chkVisualTransientSuppressors.Checked = false;
                    }
                }

                // Remote annunciators are the first row with two ticks; each is read and tested on
                // its own.
                if (objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureValue == strTrue)
                    {
                        chkVisualRemoteAnnunciators.Checked = true;
                    }
                    else
                    {
                        chkVisualRemoteAnnunciators.Checked = false;
                    }
                }

                // A null functional value leaves chkFunctionalRemoteAnnunciators as it was, even
                // when the visual value above was present.
                if (objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalRemoteAnnunciators.Checked = true;
                    }
                    else
                    {
                        chkFunctionalRemoteAnnunciators.Checked = false;
                    }
                }

                // The notification appliance groups sit one level deeper, under
                // notificationAppliances, and each holds its own visual, functional and comments
                // entries.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureValue == strTrue)
                    {
                        chkVisualAudibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkVisualAudibleNotificationAppliances.Checked = false;
                    }
                }

                // The audible functional tick is stored separately from the audible visual tick
                // read just above.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalAudibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkFunctionalAudibleNotificationAppliances.Checked = false;
                    }
                }

                // Speakers are read visual first, then functional, in the same way as the audible
                // group.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpeakers.Checked = true;
                    }
                    else
                    {
                        chkVisualSpeakers.Checked = false;
                    }
                }

                // A "False" or any other non-"True" string clears chkFunctionalSpeakers.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSpeakers.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSpeakers.Checked = false;
                    }
                }

                // Visible appliances use notificationAppliances.visible. The check box names spell
                // this group in two different ways.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureValue == strTrue)
                    {
                        chkVisualVisibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkVisualVisibleNotificationAppliances.Checked = false;
                    }
                }

                // The functional tick for visible appliances feeds
                // chkFunctionalVisbleNotificationAppliances.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalVisbleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkFunctionalVisbleNotificationAppliances.Checked = false;
                    }
                }

                // Voice clarity is read for its functional tick only, since the page has no visual
                // box for it.
                if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalVoiceClarity.Checked = true;
                    }
                    else
                    {
                        chkFunctionalVoiceClarity.Checked = false;
                    }
                }

                // Comments are copied after all the ticks, without null checks and without
                // inputChecker. A null becomes an empty box, and text longer than 30 characters is
                // still shown in full, because MaxLength only limits typing.
                txtCommentsBatteryCondition.Text = objFacp.inspectionTesting.secondaryPower.batteryCondition.comments.strFeatureValue;
                txtCommentsChargerTest.Text = objFacp.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureValue;
                txtCommentsDischargeTest.Text = objFacp.inspectionTesting.secondaryPower.dischargeTest.comments.strFeatureValue;
                txtCommentsLoadVoltage.Text = objFacp.inspectionTesting.secondaryPower.loadVoltage.comments.strFeatureValue;
                // The remote annunciator comment is copied here, ahead of specific gravity,
                // although those rows sit in a different order on screen.
                txtCommentsRemoteAnnunciators.Text = objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.comments.strFeatureValue;
                txtCommentSpecificGravity.Text = objFacp.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureValue;
                txtCommentsTransientSuppressors.Text = objFacp.inspectionTesting.secondaryPower.transientSuppressors.comments.strFeatureValue;
                // The audible comment goes into the box named with the tx prefix, which is the one
                // whose KeyPress and Leave handlers store notificationAppliances.audible.comments.
                txCommentsAudibleNotificationAppliances.Text = objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureValue;
                txtCommentslSpeakers.Text = objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.comments.strFeatureValue;
                txtCommentsVisibleNotificationAppliances.Text = objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.comments.strFeatureValue;
                txtCommentsVoiceClarity.Text = objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.comments.strFeatureValue;
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Runs even after an exception, so from here on every handler targets the
                // addressable objects, however far the copying got.
                bIsAddressable = true;
            }
        }
        /// <summary>
        /// Does the same copying as fillControlsAddr, but each read goes through a cast of
        /// objFacp.inspectionTesting to the InspectionTesting type. If that member holds another
        /// type, the first cast throws InvalidCastException, which the empty catch swallows before
        /// any control changes. Comment strings are copied unvalidated, just as in the addressable
        /// fill.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {

            // Exceptions from a null node or a failed cast are swallowed below, leaving the
            // remaining controls as they were.
            try
            {
                // Set before any box changes. Every CheckedChanged raised by the assignments below
                // therefore writes into PanelConfigutaion.udtFACPForDataPopulation and raises
                // boolValueUpdated only when bIsPanelLoading is false.
                bIsAddressable = false;
                //DataBinding
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.batteryCondition.visual.strFeatureValue != null)
                {
                    // The cast is repeated in every condition and assignment. Each one reads the
                    // live objFacp.inspectionTesting member rather than a saved local.
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.batteryCondition.visual.strFeatureValue == strTrue)
                    {
                        ChkVisualBatteryCondition.Checked = true;
                    }
                    else
                    {
                        ChkVisualBatteryCondition.Checked = false;
                    }
                }

                // The charger functional value is read in the same order as in the addressable
                // fill.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.chargerTest.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.chargerTest.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalChargerTest.Checked = true;
                    }
                    else
                    {
                        chkFunctionalChargerTest.Checked = false;
                    }
                }

                // Load voltage functional: null leaves the box alone, and "True" ticks it.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.loadVoltage.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.loadVoltage.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalLoadVoltage.Checked = true;
                    }
                    else
                    {
                        chkFunctionalLoadVoltage.Checked = false;
                    }
                }

                // The discharge test value maps to chkDischargeTest, just as on the addressable
                // path.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.dischargeTest.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.dischargeTest.functional.strFeatureValue == strTrue)
                    {
                        chkDischargeTest.Checked = true;
                    }
                    else
                    {
                        chkDischargeTest.Checked = false;
                    }
                }

                // Specific gravity functional value: any non-"True" string clears the box.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.specificGravity.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.specificGravity.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSpecificGravity.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSpecificGravity.Checked = false;
                    }
                }

                // Transient suppressors carry only a visual value on this side too.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.transientSuppressors.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.transientSuppressors.visual.strFeatureValue == strTrue)
                    {
                        chkVisualTransientSuppressors.Checked = true;
                    }
                    else
                    {
                        chkVisualTransientSuppressors.Checked = false;
                    }
                }

                // The remote annunciator visual and functional values below are tested
                // independently.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.remoteAnnunciators.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.remoteAnnunciators.visual.strFeatureValue == strTrue)
                    {
                        chkVisualRemoteAnnunciators.Checked = true;
                    }
                    else
                    {
                        chkVisualRemoteAnnunciators.Checked = false;
                    }
                }

                // A null functional value leaves chkFunctionalRemoteAnnunciators unchanged, even
                // after the visual box was set.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.remoteAnnunciators.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.remoteAnnunciators.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalRemoteAnnunciators.Checked = true;
                    }
                    else
                    {
                        chkFunctionalRemoteAnnunciators.Checked = false;
                    }
                }

                // The audible group is read from notificationAppliances.audible on the
                // conventional object.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.audible.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.audible.visual.strFeatureValue == strTrue)
                    {
                        chkVisualAudibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkVisualAudibleNotificationAppliances.Checked = false;
                    }
                }

                // The audible functional tick is separate from the audible visual tick read above.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.audible.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.audible.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalAudibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkFunctionalAudibleNotificationAppliances.Checked = false;
                    }
                }

                // The speaker visual value feeds chkVisualSpeakers.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.speakers.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.speakers.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpeakers.Checked = true;
                    }
                    else
                    {
                        chkVisualSpeakers.Checked = false;
                    }
                }

                // The speaker functional value feeds chkFunctionalSpeakers.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.speakers.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.speakers.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSpeakers.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSpeakers.Checked = false;
                    }
                }

                // The visible appliance visual value feeds chkVisualVisibleNotificationAppliances.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.visible.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.visible.visual.strFeatureValue == strTrue)
                    {
                        chkVisualVisibleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkVisualVisibleNotificationAppliances.Checked = false;
                    }
                }

                // The visible appliance functional value feeds
                // chkFunctionalVisbleNotificationAppliances.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.visible.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.visible.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalVisbleNotificationAppliances.Checked = true;
                    }
                    else
                    {
                        chkFunctionalVisbleNotificationAppliances.Checked = false;
                    }
                }

                // Voice clarity again has only a functional value.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalVoiceClarity.Checked = true;
                    }
                    else
                    {
                        chkFunctionalVoiceClarity.Checked = false;
                    }
                }

                // The comment copies follow the ticks. A null shows as an empty box, and text over
                // 30 characters is shown uncut.
                txtCommentsBatteryCondition.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.batteryCondition.comments.strFeatureValue;
                txtCommentsChargerTest.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.chargerTest.comments.strFeatureValue;
                txtCommentsDischargeTest.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.dischargeTest.comments.strFeatureValue;
                txtCommentsLoadVoltage.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.loadVoltage.comments.strFeatureValue;
                // The remote annunciator comment is placed in txtCommentsRemoteAnnunciators.
                txtCommentsRemoteAnnunciators.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.remoteAnnunciators.comments.strFeatureValue;
                txtCommentSpecificGravity.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.specificGravity.comments.strFeatureValue;
                txtCommentsTransientSuppressors.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.transientSuppressors.comments.strFeatureValue;
                // The audible comment goes into txCommentsAudibleNotificationAppliances.
                txCommentsAudibleNotificationAppliances.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.audible.comments.strFeatureValue;
                txtCommentslSpeakers.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.speakers.comments.strFeatureValue;
                txtCommentsVisibleNotificationAppliances.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.visible.comments.strFeatureValue;
                txtCommentsVoiceClarity.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.comments.strFeatureValue;

            }

            catch (System.Exception)
            {


            }

            finally
            {
                // Reasserts false on every exit, including after a swallowed exception, so later
                // edits go to the conventional object.
                bIsAddressable = false;
            }
        }
        #endregion   
    
        #region private methods
        private void btnNextSecondaryPower_Click(object sender, EventArgs e)
        {            
        }
        private void btnPrevSecondaryPower_Click(object sender, EventArgs e)
        {
        }
        #endregion            

        #region checkChanged
        /// <summary>
        /// This is the pattern every check box handler follows. It first raises the change flag on
        /// the side bIsAddressable selects, then stores strTrue or strFalse in that side's
        /// batteryCondition.visual. It runs both for user clicks and for Checked assignments made
        /// by the fill methods.
        /// </summary>
        private void ChkVisualBatteryCondition_CheckedChanged(object sender, EventArgs e)
        {
            // Addressable side: boolDataChange is raised only while bFirstTimeLoading is false. It
            // is never cleared here.
            if (bIsAddressable)
            {
                // While the addressable side reports it is still loading, the flag is left as it
                // was.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // Conventional side: boolValueUpdated is raised only while bIsPanelLoading is
                // false.
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A string, not a bool, is stored, because both fill methods read the value back by
            // comparing it with strTrue.
            if (ChkVisualBatteryCondition.Checked)
            {
                if (bIsAddressable)
                {
                    // The addressable target is the static SystemInformation.objFacp, not the
                    // object passed to fillControlsAddr.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.batteryCondition.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    // Unticking stores "False", which a later fill turns back into a cleared box.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.batteryCondition.visual.strFeatureValue = strFalse;
                }
            }


        }

        /// <summary>
        /// Raises the change flag first, then rejects any key that is not a letter, digit,
        /// whitespace or control character by setting Handled, which stops the TextBox from
        /// inserting it. Because control characters pass, Backspace and Ctrl+V still work. Pasted
        /// text is not filtered here and is checked only by the Leave handler.
        /// </summary>
        private void txtCommentsBatteryCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The change flag is raised even for a key that is rejected below.
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // For example, '-' and '.' are rejected as punctuation. A space, a digit or 'é' are
            // accepted, because char.IsLetterOrDigit accepts any Unicode letter.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                // Handled drops only this character. Text already in the box is untouched.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates the trimmed comment and stores it in batteryCondition.comments on the selected
        /// side. A blank box skips validation and stores an empty string, clearing any earlier
        /// comment. If inputChecker rejects the text, it has already shown its message; focus
        /// returns here, nothing is stored, and the model keeps its previous comment.
        /// </summary>
        private void txtCommentsBatteryCondition_Leave(object sender, EventArgs e)
        {

            int intValue;
            // Leaving the box raises the change flag even when the text was not edited.
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The trimmed length decides whether validation runs; a box of only spaces is stored
            // as an empty string.
            if (txtCommentsBatteryCondition.Text != null)
            {
                if (txtCommentsBatteryCondition.Text.Trim().Length > 0)
                {
                    // inputChecker returns 0 to accept and -1 to reject, and only -1 is tested.
                    intValue = inputChecker(txtCommentsBatteryCondition.Text.Trim());
                    if (intValue == -1)
                    {
                        // Select puts focus back into this box from inside its own Leave. Each
                        // later Leave repeats the check and the message until the text passes or
                        // is cleared.
                        txtCommentsBatteryCondition.Select();
                        return;
                    }
                    
                }
            }

            if (bIsAddressable)
            {
                // The text is trimmed again here, so leading and trailing whitespace is never
                // stored: "  low  " is saved as "low".
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.batteryCondition.comments.strFeatureValue = txtCommentsBatteryCondition.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.batteryCondition.comments.strFeatureValue = txtCommentsBatteryCondition.Text.Trim();
            }
        }
        /// <summary>
        /// Same keystroke filter as the battery comment box, applied to the load voltage comment.
        /// </summary>
        private void txtCommentsLoadVoltage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Rejected keys such as '/' or ':' set Handled and never reach the box. Letters,
            // digits, spaces and control keys pass.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stores the trimmed load voltage comment on the selected side once it passes
        /// inputChecker. Otherwise it returns focus here and stores nothing.
        /// </summary>
        private void txtCommentsLoadVoltage_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A blank box skips validation and falls through to store an empty string.
            if (txtCommentsLoadVoltage.Text != null)
            {
                if (txtCommentsLoadVoltage.Text.Trim().Length > 0)
                {
                    intValue = inputChecker(txtCommentsLoadVoltage.Text.Trim());
                    // On -1 the message has already appeared inside inputChecker, so this branch
                    // only refocuses the box and returns.
                    if (intValue == -1)
                    {
                        txtCommentsLoadVoltage.Select();
                        return;
                    }
                    
                }
            }

            if (bIsAddressable)
            {
                // Written into loadVoltage.comments of SystemInformation.objFacp when
                // bIsAddressable is true.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.loadVoltage.comments.strFeatureValue = txtCommentsLoadVoltage.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.loadVoltage.comments.strFeatureValue = txtCommentsLoadVoltage.Text.Trim();
            }
        }
        /// <summary>
        /// The discharge test comment box uses the same filter: letters, digits, whitespace and
        /// control characters only.
        /// </summary>
        private void txtCommentsDischargeTest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Handled stops insertion of punctuation and symbols typed into this box.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates and stores the discharge test comment. Both the refocus on rejection and the
        /// blank-to-empty behaviour match the other comment boxes.
        /// </summary>
        private void txtCommentsDischargeTest_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsDischargeTest.Text != null)
            {
                if (txtCommentsDischargeTest.Text.Trim().Length > 0)
                {
                    // Validation runs on the trimmed text, so a trailing space never triggers a
                    // rejection.
                    intValue = inputChecker(txtCommentsDischargeTest.Text.Trim());
                    if (intValue == -1)
                    {
                        // Focus stays in this box until its text passes or is emptied.
                        txtCommentsDischargeTest.Select();
                        return;
                    }
                    
                }
            }

            if (bIsAddressable)
            {
                // Addressable target: dischargeTest.comments under SystemInformation.objFacp.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.dischargeTest.comments.strFeatureValue = txtCommentsDischargeTest.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.dischargeTest.comments.strFeatureValue = txtCommentsDischargeTest.Text.Trim();
            }
        }
        /// <summary>
        /// The charger test comment box applies the same keystroke filter as the other comment
        /// boxes.
        /// </summary>
        private void txtCommentsChargerTest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Control characters pass here, which keeps Backspace, Delete handling and clipboard
            // shortcuts working.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stores the trimmed charger test comment after validation. A rejection leaves
        /// chargerTest.comments unchanged on both sides.
        /// </summary>
        private void txtCommentsChargerTest_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // TextBox.Text is never null, so this check always passes and the trimmed length
            // decides whether validation runs.
            if (txtCommentsChargerTest.Text != null)
            {
                if (txtCommentsChargerTest.Text.Trim().Length > 0)
                {
                    // Text containing '#', for example, is rejected with the shared message.
                    intValue = inputChecker(txtCommentsChargerTest.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentsChargerTest.Select();
                        return;
                    }
                    
                }
            }

            if (bIsAddressable)
            {
                // Writes chargerTest.comments on the addressable object.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureValue = txtCommentsChargerTest.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.chargerTest.comments.strFeatureValue = txtCommentsChargerTest.Text.Trim();
            }
        }
        /// <summary>
        /// The specific gravity comment box uses the same filter, so a typed decimal point is
        /// refused.
        /// </summary>
        private void txtCommentSpecificGravity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // For example, typing "1.25" leaves "125" in the box, because the '.' key is dropped.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stores the trimmed specific gravity comment in specificGravity.comments once
        /// inputChecker accepts it.
        /// </summary>
        private void txtCommentSpecificGravity_Leave(object sender, EventArgs e)
        {

            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentSpecificGravity.Text != null)
            {
                if (txtCommentSpecificGravity.Text.Trim().Length > 0)
                {
                    // Pasted text with punctuation, such as "1.215", is rejected here and focus
                    // returns to the box.
                    intValue = inputChecker(txtCommentSpecificGravity.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentSpecificGravity.Select();
                        return;
                    }
                    
                }
            }

            if (bIsAddressable)
            {
                // Addressable side: specificGravity.comments under SystemInformation.objFacp.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureValue = txtCommentSpecificGravity.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.specificGravity.comments.strFeatureValue = txtCommentSpecificGravity.Text.Trim();
            }

        }
        /// <summary>
        /// Same filter as the other comment boxes, applied to the transient suppressor comment.
        /// </summary>
        private void txtCommentsTransientSuppressors_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Keys outside letters, digits, whitespace and control characters are swallowed.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates the trimmed transient suppressor comment and stores it, or refocuses the box
        /// on rejection.
        /// </summary>
        private void txtCommentsTransientSuppressors_Leave(object sender, EventArgs e)
        {

            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsTransientSuppressors.Text != null)
            {
                if (txtCommentsTransientSuppressors.Text.Trim().Length > 0)
                {
                    // Only non-blank text is checked, so an emptied box always stores an empty
                    // string.
                    intValue = inputChecker(txtCommentsTransientSuppressors.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentsTransientSuppressors.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Stored in transientSuppressors.comments of the addressable panel.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.transientSuppressors.comments.strFeatureValue = txtCommentsTransientSuppressors.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.transientSuppressors.comments.strFeatureValue = txtCommentsTransientSuppressors.Text.Trim();
            }
        }




        /// <summary>
        /// The remote annunciator comment box uses the same filter as the others.
        /// </summary>
        private void txtCommentsRemoteAnnunciators_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Handled is set for any key that is not a letter, digit, whitespace or control
            // character.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Walks the string and, at the first character that is not a letter, digit, whitespace or
        /// control character, shows strMessageInvChar in a modal box and returns -1. Otherwise it
        /// returns 0. The character whose code is 92 is skipped and accepted, even though KeyPress
        /// refuses it when typed. An empty string returns 0 without looping, and a null argument
        /// throws in ToCharArray and returns -1 with no message.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                // A char array copy of the string; the loop reads it by index.
                char[] chrArray = strCheck.ToCharArray();
                int icount = chrArray.Length;
                for (int i = 0; i < icount; i++)
                {
                    // For example, "Bad-cell 3" fails at the '-' at index 3, and the message is
                    // shown once. "Cell 3 ok" passes all nine characters.
                    if (!(char.IsLetterOrDigit(chrArray[i]) || (char.IsWhiteSpace(chrArray[i]) || char.IsControl(chrArray[i]))))
                    {
                        // The char widens implicitly to its UTF-16 code unit as an int.
                        int chrNum = chrArray[i];
                        // Only this single code is let through; every other rejected character
                        // ends the check.
                        if (chrNum == 92)
                        {
                            continue;
                        }
                        else
                        {
                            // The message is shown here, so callers only need to react to -1. Only
                            // one message appears however many rejected characters the text holds.
                            System.Windows.Forms.MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }
                    }
                }
                // Reached only when every character passed or was the one accepted exception.
                return 0;
            }
            catch (Exception )
            {
                // Any exception counts as a rejection, but unlike a bad character it shows no
                // message.
                return -1;
            }
        }
        /// <summary>
        /// Stores the trimmed remote annunciator comment in remoteAnnunciators.comments after
        /// validation, or refocuses the box on rejection.
        /// </summary>
        private void txtCommentsRemoteAnnunciators_Leave(object sender, EventArgs e)
        {
            int intValue;

            // The change flag is raised on every Leave, before validation, so a rejected comment
            // still marks the data changed.
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsRemoteAnnunciators.Text != null)
            {
                if (txtCommentsRemoteAnnunciators.Text.Trim().Length > 0)
                {
                    // Text of up to 30 typed characters, or longer pasted text, is checked
                    // character by character.
                    intValue = inputChecker(txtCommentsRemoteAnnunciators.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentsRemoteAnnunciators.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Addressable target: remoteAnnunciators.comments under SystemInformation.objFacp.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.comments.strFeatureValue = txtCommentsRemoteAnnunciators.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.remoteAnnunciators.comments.strFeatureValue = txtCommentsRemoteAnnunciators.Text.Trim();
            }

        }

        /// <summary>
        /// The audible appliance comment box uses the same keystroke filter.
        /// </summary>
        private void txCommentsAudibleNotificationAppliances_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters, digits, whitespace and control keys pass; everything else is dropped.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;

            }
        }
        /// <summary>
        /// Stores the trimmed audible comment in notificationAppliances.audible.comments, or
        /// returns focus on rejection.
        /// </summary>
        private void txCommentsAudibleNotificationAppliances_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txCommentsAudibleNotificationAppliances.Text != null)
            {
                if (txCommentsAudibleNotificationAppliances.Text.Trim().Length > 0)
                {
                    // The trimmed text is checked, and a rejection leaves the stored comment
                    // unchanged.
                    intValue = inputChecker(txCommentsAudibleNotificationAppliances.Text.Trim());
                    if (intValue == -1)
                    {
                        txCommentsAudibleNotificationAppliances.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Written one level deeper than the secondary-power rows, under
                // notificationAppliances.audible.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureValue = txCommentsAudibleNotificationAppliances.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.audible.comments.strFeatureValue = txCommentsAudibleNotificationAppliances.Text.Trim();
            }
        }

        /// <summary>
        /// The speaker comment box uses the same keystroke filter.
        /// </summary>
        private void txtCommentslSpeakers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Any punctuation key is swallowed here before it reaches the text.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stores the trimmed speaker comment in notificationAppliances.speakers.comments once it
        /// passes inputChecker.
        /// </summary>
        private void txtCommentslSpeakers_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentslSpeakers.Text != null)
            {
                if (txtCommentslSpeakers.Text.Trim().Length > 0)
                {
                    // A failed check shows the message and returns focus here before anything is
                    // stored.
                    intValue = inputChecker(txtCommentslSpeakers.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentslSpeakers.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Addressable target: notificationAppliances.speakers.comments.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.comments.strFeatureValue = txtCommentslSpeakers.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.speakers.comments.strFeatureValue = txtCommentslSpeakers.Text.Trim();
            }
        }

        /// <summary>
        /// The voice clarity comment box uses the same keystroke filter.
        /// </summary>
        private void txtCommentsVoiceClarity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Handled is set for characters outside the allowed classes.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stores the trimmed voice clarity comment in
        /// notificationAppliances.voiceClarity.comments, or returns focus on rejection.
        /// </summary>
        private void txtCommentsVoiceClarity_Leave(object sender, EventArgs e)
        {
            int intValue;
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsVoiceClarity.Text != null)
            {
                if (txtCommentsVoiceClarity.Text.Trim().Length > 0)
                {
                    // Pasted symbols are caught here, since KeyPress only screened typed keys.
                    intValue = inputChecker(txtCommentsVoiceClarity.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentsVoiceClarity.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Addressable target: notificationAppliances.voiceClarity.comments.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.comments.strFeatureValue = txtCommentsVoiceClarity.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.comments.strFeatureValue = txtCommentsVoiceClarity.Text.Trim();
            }
        }

        /// <summary>
        /// Raises the change flag on the selected side, then writes strTrue or strFalse into
        /// notificationAppliances.voiceClarity.functional.
        /// </summary>
        private void chkFunctionalVoiceClarity_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Ticked stores "True" and cleared stores "False". Both fill methods read these exact
            // strings back.
            if (chkFunctionalVoiceClarity.Checked)
            {
                if (bIsAddressable)
                {
                    // Addressable side: SystemInformation.objFacp receives the value.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.voiceClarity.functional.strFeatureValue = strFalse;
                }
            }
        }

        private void chkVisualVoiceClarity_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Raises the change flag, then writes the speaker functional tick as a string on the
        /// selected side.
        /// </summary>
        private void chkFunctionalSpeakers_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The state is read from the control after the change, so the stored string always
            // matches what the box shows.
            if (chkFunctionalSpeakers.Checked)
            {
                if (bIsAddressable)
                {
                    // Written to notificationAppliances.speakers.functional of the addressable
                    // object.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.speakers.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.speakers.functional.strFeatureValue = strFalse;
                }
            }

        }
        /// <summary>
        /// Raises the change flag, then writes the speaker visual tick into
        /// notificationAppliances.speakers.visual on the selected side.
        /// </summary>
        private void chkVisualSpeakers_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Ticked stores strTrue; cleared stores strFalse.
            if (chkVisualSpeakers.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.speakers.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.speakers.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.speakers.visual.strFeatureValue = strFalse;
                }

            }

        }
        /// <summary>
        /// Handles chkVisualAudibleNotificationAppliances. It raises the change flag and stores the
        /// box's state in notificationAppliances.audible.visual.
        /// </summary>
        private void chkAudibleAudibleNotificationAppliances_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // Reads chkVisualAudibleNotificationAppliances, the box this handler is wired to.
            if (chkVisualAudibleNotificationAppliances.Checked)
            {
                if (bIsAddressable)
                {
                    // Addressable target for the audible visual tick.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.audible.visual.strFeatureValue = strTrue;
                }

            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.audible.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the audible functional tick in
        /// notificationAppliances.audible.functional.
        /// </summary>
        private void chkFunctionalAudibleNotificationAppliances_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // True stores "True" and false stores "False" on whichever side bIsAddressable
            // selects.
            if (chkFunctionalAudibleNotificationAppliances.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.audible.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.audible.functional.strFeatureValue = strFalse;
                }

            }
        }
        /// <summary>
        /// Wired to chkVisualRemoteAnnunciators. It raises the change flag and stores that box's
        /// state in remoteAnnunciators.visual.
        /// </summary>
        private void txtVisualRemoteAnnunciators_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The state comes from chkVisualRemoteAnnunciators.
            if (chkVisualRemoteAnnunciators.Checked)
            {
                if (bIsAddressable)
                {
                    // Addressable target for the remote annunciator visual tick.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.remoteAnnunciators.visual.strFeatureValue = strTrue;
                }

            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.remoteAnnunciators.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Wired to chkFunctionalRemoteAnnunciators. It raises the change flag and stores that
        /// box's state in remoteAnnunciators.functional.
        /// </summary>
        private void txtFunctionalRemoteAnnunciators_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The state comes from chkFunctionalRemoteAnnunciators.
            if (chkFunctionalRemoteAnnunciators.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.remoteAnnunciators.functional.strFeatureValue = strTrue;
                }

            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.remoteAnnunciators.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the specific gravity functional tick on the selected
        /// side.
        /// </summary>
        private void chkFunctionalSpecificGravity_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // Ticked stores strTrue in specificGravity.functional; cleared stores strFalse.
            if (chkFunctionalSpecificGravity.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureValue = strTrue;
                }

                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.specificGravity.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.specificGravity.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the transient suppressor visual tick in
        /// transientSuppressors.visual.
        /// </summary>
        private void chkVisualTransientSuppressors_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The state comes from chkVisualTransientSuppressors, the only tick on that row.
            if (chkVisualTransientSuppressors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.transientSuppressors.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.transientSuppressors.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the charger test functional tick in
        /// chargerTest.functional.
        /// </summary>
        private void chkFunctionalChargerTest_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // Ticked stores "True"; cleared stores "False".
            if (chkFunctionalChargerTest.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureValue = strTrue;
                }

                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.chargerTest.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.chargerTest.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores chkDischargeTest's state in
        /// dischargeTest.functional.
        /// </summary>
        private void chkDischargeTest_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The stored string follows the box state after the click or the assignment.
            if (chkDischargeTest.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureValue = strTrue;
                }

                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.dischargeTest.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.dischargeTest.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the load voltage functional tick in
        /// loadVoltage.functional.
        /// </summary>
        private void chkFunctionalLoadVoltage_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // Ticked stores strTrue; cleared stores strFalse.
            if (chkFunctionalLoadVoltage.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.loadVoltage.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.loadVoltage.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the visible appliance visual tick in
        /// notificationAppliances.visible.visual.
        /// </summary>
        private void chkVisualVisibleNotificationAppliances_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The state comes from chkVisualVisibleNotificationAppliances.
            if (chkVisualVisibleNotificationAppliances.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.visible.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.visible.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Raises the change flag, then stores the visible appliance functional tick in
        /// notificationAppliances.visible.functional.
        /// </summary>
        private void chkFunctionalVisbleNotificationAppliances_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }


            // The state comes from chkFunctionalVisbleNotificationAppliances.
            if (chkFunctionalVisbleNotificationAppliances.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.visible.functional.strFeatureValue = strTrue;

                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.visible.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Stores the trimmed visible appliance comment in notificationAppliances.visible.comments
        /// once inputChecker accepts it. Otherwise focus returns here and nothing is stored.
        /// </summary>
        private void txtCommentsVisibleNotificationAppliances_Leave(object sender, EventArgs e)
        {
            int intValue;

            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsVisibleNotificationAppliances.Text != null)
            {
                if (txtCommentsVisibleNotificationAppliances.Text.Trim().Length > 0)
                {
                    // A blank box skips this check and stores an empty string.
                    intValue = inputChecker(txtCommentsVisibleNotificationAppliances.Text.Trim());
                    if (intValue == -1)
                    {
                        txtCommentsVisibleNotificationAppliances.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Addressable target: notificationAppliances.visible.comments.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.comments.strFeatureValue = txtCommentsVisibleNotificationAppliances.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).secondaryPower.notificationAppliances.visible.comments.strFeatureValue = txtCommentsVisibleNotificationAppliances.Text.Trim();
            }
        }

        /// <summary>
        /// The visible appliance comment box uses the same keystroke filter as the other comment
        /// boxes.
        /// </summary>
        private void txtCommentsVisibleNotificationAppliances_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Keys outside letters, digits, whitespace and control characters are swallowed here.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }  
        #endregion        

        /// <summary>
        /// Opens this page's help topic when help is requested, for example with F1. On the
        /// addressable side it tests SystemInformation.objFacp against three panel subclasses in
        /// order, and the first match picks the help file and help id enum. If objFacp matches none
        /// of them, or is null, nothing opens and no message appears. The conventional side always
        /// uses CustomerDetail.strStaticHelpFile. Every path checks the file with fileExists first,
        /// and any exception is swallowed.
        /// </summary>
        private void uctrlNFPAITSecondaryPower_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

            try
            {
                int intValue;
                // bIsAddressable, set by the last fill, decides which help files are candidates.
                if (bIsAddressable)
                {
                    // The type tests run in order and only the first match is used.
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the page synchronously before the file check and before any
                        // message box or help window appears.
                        this.Refresh();
                        // fileExists returns -1 for a missing file; an empty or invalid path
                        // throws instead, and the outer catch absorbs that.
                        intValue = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (intValue == -1)
                        {
                            // The warning replaces the help window; the handler returns without
                            // trying any other help file.
                            System.Windows.Forms.MessageBox.Show(strMessage,"PS-Tools",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // The enum member is converted to its integer value and then to a
                            // decimal string, the form TopicId takes. A member whose value is 120
                            // would be passed as "120".
                            Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.SecondaryPower_ITM).ToString());
                        }
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {

                        this.Refresh();
                        // The second panel type has its own help file and its own help id enum.
                        intValue = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                        if (intValue == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage,"PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Same topic conversion, but using the second panel type's enum.
                            Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.SecondaryPower_ITM).ToString());
                        }

                    }

                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {

                        this.Refresh();
                        // The third panel type is checked last, with its own help file.
                        intValue = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                        if (intValue == -1)
                        {
                            System.Windows.Forms.MessageBox.Show(strMessage,"PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Same topic conversion, using the third panel type's enum.
                            Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.SecondaryPower_ITM).ToString());
                        }


                    }
                }
                else
                {
                    // The conventional side has a single help file, whatever the panel type.
                    this.Refresh();
                    intValue = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (intValue == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage,"PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // The topic id comes from the conventional help id enum, converted to a
                        // decimal string.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.SecondaryPower_ITM).ToString());
                    }

                }
            }
            catch (Exception )
            {
            }

        }
        /// <summary>
        /// Returns 0 when a file exists at the path and -1 otherwise. A directory path also gives
        /// -1, because FileInfo.Exists is false for directories. A null, empty or malformed path
        /// makes the FileInfo constructor throw instead of returning.
        /// </summary>
        public int fileExists(string strFileName)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(strFileName);
            // Exists is read from the file system at this moment, so a file removed later is not
            // detected here.
            if (file.Exists)
                return 0;
            else
                return -1;
        }
    }
}
