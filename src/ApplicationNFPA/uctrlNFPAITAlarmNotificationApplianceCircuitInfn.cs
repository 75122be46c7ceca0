/*
 * Edits the alarm notification appliance part of an inspection-and-testing record, for either an
 * addressable panel model (SystemInformation.objFacp) or a conventional one
 * (PanelConfigutaion.udtFACPForDataPopulation). The bIsAddressable flag chooses between them, and
 * fillControlsAddr or fillControlsConv must run first to set it and copy the stored strings into
 * the controls. After that, KeyPress handlers filter keys and mark the model changed. Each Leave
 * handler validates its text, clamps it to a panel limit, writes it straight into the model and
 * warns when tested exceeds installed plus NAC. Combo and radio handlers store their choice
 * immediately, and F1 opens a help topic chosen by mode and panel type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Keeps no appliance data of its own beyond the mode flag and message strings; every edit goes
    /// straight into the panel model when a box loses focus or a choice changes, so there is no
    /// separate save step on this control.
    /// </summary>
    public class uctrlNFPAITAlarmNotificationApplianceCircuitInfn : System.Windows.Forms.UserControl
    {
        #region Variables And components
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it; the child
        /// controls are released by the base Control.Dispose, which disposes everything in
        /// Controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;


        /// <summary>
        /// Each appliance row has an installed box (SLC column), a NAC box and a tested box, all
        /// with MaxLength 3, so typed values run from 0 to 999 before the panel limits cut them
        /// back.
        /// </summary>
        public System.Windows.Forms.TextBox txtQuantityOtherDevicesTested;
        public System.Windows.Forms.TextBox txtQuantityOtherDevicesInstlld;
        public System.Windows.Forms.Label lblOthers;
        public System.Windows.Forms.TextBox txtQuantitySpeakersTested;
        public System.Windows.Forms.TextBox txtQuantitySpeakersInstlld;
        public System.Windows.Forms.TextBox txtQuantityStrobesTested;
        public System.Windows.Forms.TextBox txtQuantityStrobesInstlld;
        public System.Windows.Forms.TextBox txtQuantityChimesTested;
        public System.Windows.Forms.TextBox txtQuantityChimesInstlld;
        public System.Windows.Forms.TextBox txtQuantityHornsTested;
        public System.Windows.Forms.TextBox txtQuantitHornsInstlld;
        public System.Windows.Forms.Label lblChimes;
        public System.Windows.Forms.Label lblStrobes;
        public System.Windows.Forms.Label lblSpeakers;
        public System.Windows.Forms.Label lblHorns;
        public System.Windows.Forms.TextBox txtQuantityBellsTested;
        public System.Windows.Forms.TextBox txtQuantityBellsInstlld;
        public System.Windows.Forms.Label lblQuantityAppliancesTested;
        public System.Windows.Forms.Label lblCircuitStyle;
        public System.Windows.Forms.Label lblQuantityApplianceInstlld;
        public System.Windows.Forms.Label lblBells;
        /// <summary>
        /// Holds the Yes/No pair for integrity monitoring; each button's handler writes its own
        /// model field, while the fill methods read only the Yes field to decide which button to
        /// check.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxCircuitsMonitored;
        public System.Windows.Forms.RadioButton radNo;
        public System.Windows.Forms.RadioButton radYes;
        public System.Windows.Forms.Button btnPrevITAlarmNotificationDevices;
        public System.Windows.Forms.Button btnNextITAlarmNotificationDevices;
        public System.Windows.Forms.GroupBox gbxAlarmNotificationAppliancesCircuitInfn;

        /// <summary>
        /// All six style combos are DropDownList with the items Style 4, Style 6 and Style 7, so a
        /// selected item is always one of those strings and is stored in the model unchanged.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbCircuitStyleOtherDevices;
        public System.Windows.Forms.ComboBox cmbCircuitStyleSpeakers;
        public System.Windows.Forms.ComboBox cmbCircuitStyleStrobes;
        public System.Windows.Forms.ComboBox cmbCircuitStyleChimmes;
        public System.Windows.Forms.ComboBox cmbCircuitStyleHorns;

        public System.Windows.Forms.ComboBox cmbCircuitStyleBells;

        /// <summary>
        /// Free-text name for the Other row, limited to 30 characters; its Leave handler stores the
        /// trimmed text only when it holds nothing but letters, digits and control characters.
        /// </summary>
        private TextBox txtOtherAlarmNotiDesc;

        /// <summary>
        /// Shown by every quantity and NAC Leave handler when IsQuantityTestedMoreInstalled reports
        /// more tested than available.
        /// </summary>
        private string strMsgTestInstallNotEql = "The number of tested devices is greater than the installed devices.";
        /// <summary>
        /// Shown by inputChecker and inputCheckerAlphaNumeric at the first disallowed character,
        /// and by ValidateInput.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports that the chosen help file is absent.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Chooses the model every handler writes to and the limits that apply. True means
        /// SystemInformation.objFacp, the SystemInformation change flags and per-panel limits;
        /// false means PanelConfigutaion.udtFACPForDataPopulation, the PanelConfigutaion flags and
        /// a flat limit of 200. It starts true, fillControlsConv sets it false, and
        /// fillControlsAddr sets it true when it finishes.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// These exact strings are stored in the integrity fields; the fill methods compare with ==
        /// against strTrue, so a stored value with any other spelling or casing loads as No.
        /// </summary>
        private string strTrue = "True";
        private string strFalse = "False";
        /// <summary>
        /// The NAC boxes sit between the installed and style columns; fnNumOfDevicesAllowedNACs
        /// limits each to 50, and the NAC count is added to the installed count when tested counts
        /// are checked.
        /// </summary>
        public TextBox txtNACOthers;
        public TextBox txtNACSpeakers;
        public TextBox txtNACStrobes;
        public TextBox txtNACChimes;
        public TextBox txtNACHorns;
        public TextBox txtNACBells;
        /// <summary>
        /// Caption over the installed (SLC) column; fillControlsConv hides it along with the
        /// installed boxes.
        /// </summary>
        private Label txtSLC;
        /// <summary>
        /// Caption over the NAC column; fillControlsConv moves it left together with the NAC boxes.
        /// </summary>
        private Label label1;
        private string strStyle4= "Style 4";
        private string strStyle6= "Style 6";

        #endregion

        #region Constructor
        /// <summary>
        /// Builds and wires all controls; until a fill method runs, bIsAddressable keeps its
        /// initial true, so any event raised before then reads and writes the SystemInformation
        /// side.
        /// </summary>
        public uctrlNFPAITAlarmNotificationApplianceCircuitInfn()
        {
            InitializeComponent();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the handle and the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Controls
        /// <summary>
        /// Creates the controls at fixed design coordinates and hooks every handler, with layout
        /// suspended until all properties are set. Each quantity and NAC box gets KeyPress and
        /// Leave, and only txtQuantityBellsTested also gets TextChanged. The style combos use the
        /// comboBox handlers in mixed order: 3 bells, 1 horns, 2 chimes, 4 strobes, 5 speakers, 6
        /// others. F1 pressed in a child without its own HelpRequested handler bubbles up to this
        /// control's handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtQuantityOtherDevicesTested = new System.Windows.Forms.TextBox();
            this.txtQuantityOtherDevicesInstlld = new System.Windows.Forms.TextBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.txtQuantitySpeakersTested = new System.Windows.Forms.TextBox();
            this.txtQuantitySpeakersInstlld = new System.Windows.Forms.TextBox();
            this.txtQuantityStrobesTested = new System.Windows.Forms.TextBox();
            this.txtQuantityStrobesInstlld = new System.Windows.Forms.TextBox();
            this.txtQuantityChimesTested = new System.Windows.Forms.TextBox();
            this.txtQuantityChimesInstlld = new System.Windows.Forms.TextBox();
            this.txtQuantityHornsTested = new System.Windows.Forms.TextBox();
            this.txtQuantitHornsInstlld = new System.Windows.Forms.TextBox();
            this.lblChimes = new System.Windows.Forms.Label();
            this.lblStrobes = new System.Windows.Forms.Label();
            this.lblSpeakers = new System.Windows.Forms.Label();
            this.lblHorns = new System.Windows.Forms.Label();
            this.txtQuantityBellsTested = new System.Windows.Forms.TextBox();
            this.txtQuantityBellsInstlld = new System.Windows.Forms.TextBox();
            this.lblQuantityAppliancesTested = new System.Windows.Forms.Label();
            this.lblCircuitStyle = new System.Windows.Forms.Label();
            this.lblQuantityApplianceInstlld = new System.Windows.Forms.Label();
            this.lblBells = new System.Windows.Forms.Label();
            this.gbxCircuitsMonitored = new System.Windows.Forms.GroupBox();
            this.radNo = new System.Windows.Forms.RadioButton();
            this.radYes = new System.Windows.Forms.RadioButton();
            this.btnPrevITAlarmNotificationDevices = new System.Windows.Forms.Button();
            this.btnNextITAlarmNotificationDevices = new System.Windows.Forms.Button();
            this.gbxAlarmNotificationAppliancesCircuitInfn = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSLC = new System.Windows.Forms.Label();
            this.txtNACOthers = new System.Windows.Forms.TextBox();
            this.txtNACSpeakers = new System.Windows.Forms.TextBox();
            this.txtNACStrobes = new System.Windows.Forms.TextBox();
            this.txtNACChimes = new System.Windows.Forms.TextBox();
            this.txtNACHorns = new System.Windows.Forms.TextBox();
            this.txtNACBells = new System.Windows.Forms.TextBox();
            this.txtOtherAlarmNotiDesc = new System.Windows.Forms.TextBox();
            this.cmbCircuitStyleOtherDevices = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleSpeakers = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleStrobes = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleChimmes = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleHorns = new System.Windows.Forms.ComboBox();
            this.cmbCircuitStyleBells = new System.Windows.Forms.ComboBox();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxCircuitsMonitored.SuspendLayout();
            this.gbxAlarmNotificationAppliancesCircuitInfn.SuspendLayout();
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
            this.toolStripFireAlarmSystemInfn.TabIndex = 18;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(591, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Signaling Line Circuit -> Alarm Notification Appliances " +
                "and Circuit Information";
            // 
            // txtQuantityOtherDevicesTested
            // 
            this.txtQuantityOtherDevicesTested.Location = new System.Drawing.Point(602, 336);
            this.txtQuantityOtherDevicesTested.MaxLength = 3;
            this.txtQuantityOtherDevicesTested.Name = "txtQuantityOtherDevicesTested";
            this.txtQuantityOtherDevicesTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityOtherDevicesTested.TabIndex = 28;
            this.txtQuantityOtherDevicesTested.Leave += new System.EventHandler(this.txtQuantityOtherDevicesTested_Leave);
            this.txtQuantityOtherDevicesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesTested_KeyPress);
            // 
            // txtQuantityOtherDevicesInstlld
            // 
            this.txtQuantityOtherDevicesInstlld.Location = new System.Drawing.Point(129, 336);
            this.txtQuantityOtherDevicesInstlld.MaxLength = 3;
            this.txtQuantityOtherDevicesInstlld.Name = "txtQuantityOtherDevicesInstlld";
            this.txtQuantityOtherDevicesInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantityOtherDevicesInstlld.TabIndex = 26;
            this.txtQuantityOtherDevicesInstlld.Leave += new System.EventHandler(this.txtQuantityOtherDevicesInstlld_Leave);
            this.txtQuantityOtherDevicesInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesInstlld_KeyPress);
            // 
            // lblOthers
            // 
            this.lblOthers.AutoSize = true;
            this.lblOthers.Location = new System.Drawing.Point(11, 317);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(83, 13);
            this.lblOthers.TabIndex = 25;
            this.lblOthers.Text = "Other (Specify) :";
            // 
            // txtQuantitySpeakersTested
            // 
            this.txtQuantitySpeakersTested.Location = new System.Drawing.Point(602, 281);
            this.txtQuantitySpeakersTested.MaxLength = 3;
            this.txtQuantitySpeakersTested.Name = "txtQuantitySpeakersTested";
            this.txtQuantitySpeakersTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitySpeakersTested.TabIndex = 24;
            this.txtQuantitySpeakersTested.Leave += new System.EventHandler(this.txtQuantitySpeakersTested_Leave);
            this.txtQuantitySpeakersTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySpeakersTested_KeyPress);
            // 
            // txtQuantitySpeakersInstlld
            // 
            this.txtQuantitySpeakersInstlld.Location = new System.Drawing.Point(129, 282);
            this.txtQuantitySpeakersInstlld.MaxLength = 3;
            this.txtQuantitySpeakersInstlld.Name = "txtQuantitySpeakersInstlld";
            this.txtQuantitySpeakersInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantitySpeakersInstlld.TabIndex = 22;
            this.txtQuantitySpeakersInstlld.Leave += new System.EventHandler(this.txtQuantitySpeakersInstlld_Leave);
            this.txtQuantitySpeakersInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySpeakersInstlld_KeyPress);
            // 
            // txtQuantityStrobesTested
            // 
            this.txtQuantityStrobesTested.Location = new System.Drawing.Point(602, 237);
            this.txtQuantityStrobesTested.MaxLength = 3;
            this.txtQuantityStrobesTested.Name = "txtQuantityStrobesTested";
            this.txtQuantityStrobesTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityStrobesTested.TabIndex = 20;
            this.txtQuantityStrobesTested.Leave += new System.EventHandler(this.txtQuantityStrobesTested_Leave);
            this.txtQuantityStrobesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityStrobesTested_KeyPress);
            // 
            // txtQuantityStrobesInstlld
            // 
            this.txtQuantityStrobesInstlld.Location = new System.Drawing.Point(129, 237);
            this.txtQuantityStrobesInstlld.MaxLength = 3;
            this.txtQuantityStrobesInstlld.Name = "txtQuantityStrobesInstlld";
            this.txtQuantityStrobesInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantityStrobesInstlld.TabIndex = 18;
            this.txtQuantityStrobesInstlld.Leave += new System.EventHandler(this.txtQuantityStrobesInstlld_Leave);
            this.txtQuantityStrobesInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityStrobesInstlld_KeyPress);
            // 
            // txtQuantityChimesTested
            // 
            this.txtQuantityChimesTested.Location = new System.Drawing.Point(602, 188);
            this.txtQuantityChimesTested.MaxLength = 3;
            this.txtQuantityChimesTested.Name = "txtQuantityChimesTested";
            this.txtQuantityChimesTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityChimesTested.TabIndex = 16;
            this.txtQuantityChimesTested.Leave += new System.EventHandler(this.txtQuantityChimesTested_Leave);
            this.txtQuantityChimesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityChimesTested_KeyPress);
            // 
            // txtQuantityChimesInstlld
            // 
            this.txtQuantityChimesInstlld.Location = new System.Drawing.Point(129, 188);
            this.txtQuantityChimesInstlld.MaxLength = 3;
            this.txtQuantityChimesInstlld.Name = "txtQuantityChimesInstlld";
            this.txtQuantityChimesInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantityChimesInstlld.TabIndex = 14;
            this.txtQuantityChimesInstlld.Leave += new System.EventHandler(this.txtQuantityChimesInstlld_Leave);
            this.txtQuantityChimesInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityChimesInstlld_KeyPress);
            // 
            // txtQuantityHornsTested
            // 
            this.txtQuantityHornsTested.Location = new System.Drawing.Point(602, 139);
            this.txtQuantityHornsTested.MaxLength = 3;
            this.txtQuantityHornsTested.Name = "txtQuantityHornsTested";
            this.txtQuantityHornsTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityHornsTested.TabIndex = 12;
            this.txtQuantityHornsTested.Leave += new System.EventHandler(this.txtQuantityHornsTested_Leave);
            this.txtQuantityHornsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityHornsTested_KeyPress);
            // 
            // txtQuantitHornsInstlld
            // 
            this.txtQuantitHornsInstlld.Location = new System.Drawing.Point(129, 139);
            this.txtQuantitHornsInstlld.MaxLength = 3;
            this.txtQuantitHornsInstlld.Name = "txtQuantitHornsInstlld";
            this.txtQuantitHornsInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantitHornsInstlld.TabIndex = 10;
            this.txtQuantitHornsInstlld.Leave += new System.EventHandler(this.txtQuantitHornsInstlld_Leave);
            this.txtQuantitHornsInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitHornsInstlld_KeyPress);
            // 
            // lblChimes
            // 
            this.lblChimes.AutoSize = true;
            this.lblChimes.Location = new System.Drawing.Point(11, 191);
            this.lblChimes.Name = "lblChimes";
            this.lblChimes.Size = new System.Drawing.Size(41, 13);
            this.lblChimes.TabIndex = 13;
            this.lblChimes.Text = "Chimes";
            // 
            // lblStrobes
            // 
            this.lblStrobes.AutoSize = true;
            this.lblStrobes.Location = new System.Drawing.Point(11, 240);
            this.lblStrobes.Name = "lblStrobes";
            this.lblStrobes.Size = new System.Drawing.Size(43, 13);
            this.lblStrobes.TabIndex = 17;
            this.lblStrobes.Text = "Strobes";
            // 
            // lblSpeakers
            // 
            this.lblSpeakers.AutoSize = true;
            this.lblSpeakers.Location = new System.Drawing.Point(11, 289);
            this.lblSpeakers.Name = "lblSpeakers";
            this.lblSpeakers.Size = new System.Drawing.Size(52, 13);
            this.lblSpeakers.TabIndex = 21;
            this.lblSpeakers.Text = "Speakers";
            // 
            // lblHorns
            // 
            this.lblHorns.AutoSize = true;
            this.lblHorns.Location = new System.Drawing.Point(11, 142);
            this.lblHorns.Name = "lblHorns";
            this.lblHorns.Size = new System.Drawing.Size(35, 13);
            this.lblHorns.TabIndex = 9;
            this.lblHorns.Text = "Horns";
            // 
            // txtQuantityBellsTested
            // 
            this.txtQuantityBellsTested.Location = new System.Drawing.Point(602, 89);
            this.txtQuantityBellsTested.MaxLength = 3;
            this.txtQuantityBellsTested.Name = "txtQuantityBellsTested";
            this.txtQuantityBellsTested.Size = new System.Drawing.Size(175, 20);
            this.txtQuantityBellsTested.TabIndex = 8;
            this.txtQuantityBellsTested.TextChanged += new System.EventHandler(this.txtQuantityBellsTested_TextChanged);
            this.txtQuantityBellsTested.Leave += new System.EventHandler(this.txtQuantityBellsTested_Leave);
            this.txtQuantityBellsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBellsTested_KeyPress);
            // 
            // txtQuantityBellsInstlld
            // 
            this.txtQuantityBellsInstlld.Location = new System.Drawing.Point(129, 89);
            this.txtQuantityBellsInstlld.MaxLength = 3;
            this.txtQuantityBellsInstlld.Name = "txtQuantityBellsInstlld";
            this.txtQuantityBellsInstlld.Size = new System.Drawing.Size(77, 20);
            this.txtQuantityBellsInstlld.TabIndex = 6;
            this.txtQuantityBellsInstlld.Leave += new System.EventHandler(this.txtQuantityBellsInstlld_Leave);
            this.txtQuantityBellsInstlld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBellsInstlld_KeyPress);
            // 
            // lblQuantityAppliancesTested
            // 
            this.lblQuantityAppliancesTested.AutoSize = true;
            this.lblQuantityAppliancesTested.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantityAppliancesTested.Location = new System.Drawing.Point(600, 37);
            this.lblQuantityAppliancesTested.Name = "lblQuantityAppliancesTested";
            this.lblQuantityAppliancesTested.Size = new System.Drawing.Size(178, 13);
            this.lblQuantityAppliancesTested.TabIndex = 4;
            this.lblQuantityAppliancesTested.Text = "Quantity of Appliances Tested";
            // 
            // lblCircuitStyle
            // 
            this.lblCircuitStyle.AutoSize = true;
            this.lblCircuitStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCircuitStyle.Location = new System.Drawing.Point(406, 37);
            this.lblCircuitStyle.Name = "lblCircuitStyle";
            this.lblCircuitStyle.Size = new System.Drawing.Size(75, 13);
            this.lblCircuitStyle.TabIndex = 3;
            this.lblCircuitStyle.Text = "Circuit Style";
            // 
            // lblQuantityApplianceInstlld
            // 
            this.lblQuantityApplianceInstlld.AutoSize = true;
            this.lblQuantityApplianceInstlld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantityApplianceInstlld.Location = new System.Drawing.Point(123, 37);
            this.lblQuantityApplianceInstlld.Name = "lblQuantityApplianceInstlld";
            this.lblQuantityApplianceInstlld.Size = new System.Drawing.Size(187, 13);
            this.lblQuantityApplianceInstlld.TabIndex = 2;
            this.lblQuantityApplianceInstlld.Text = "Quantity of Appliances Installed";
            //            
            // lblBells
            // 
            this.lblBells.AutoSize = true;
            this.lblBells.Location = new System.Drawing.Point(11, 93);
            this.lblBells.Name = "lblBells";
            this.lblBells.Size = new System.Drawing.Size(29, 13);
            this.lblBells.TabIndex = 5;
            this.lblBells.Text = "Bells";
            // 
            // gbxCircuitsMonitored
            // 
            this.gbxCircuitsMonitored.Controls.Add(this.radNo);
            this.gbxCircuitsMonitored.Controls.Add(this.radYes);
            this.gbxCircuitsMonitored.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCircuitsMonitored.Location = new System.Drawing.Point(22, 429);
            this.gbxCircuitsMonitored.Name = "gbxCircuitsMonitored";
            this.gbxCircuitsMonitored.Size = new System.Drawing.Size(284, 80);
            this.gbxCircuitsMonitored.TabIndex = 29;
            this.gbxCircuitsMonitored.TabStop = false;
            this.gbxCircuitsMonitored.Text = "Circuits monitored for integrity";
            // 
            // radNo
            // 
            this.radNo.AutoSize = true;
            this.radNo.Location = new System.Drawing.Point(185, 36);
            this.radNo.Name = "radNo";
            this.radNo.Size = new System.Drawing.Size(39, 17);
            this.radNo.TabIndex = 1;
            this.radNo.TabStop = true;
            this.radNo.Text = "No";
            this.radNo.UseVisualStyleBackColor = true;
            this.radNo.CheckedChanged += new System.EventHandler(this.radNo_CheckedChanged);
            // 
            // radYes
            // 
            this.radYes.AutoSize = true;
            this.radYes.Location = new System.Drawing.Point(62, 36);
            this.radYes.Name = "radYes";
            this.radYes.Size = new System.Drawing.Size(43, 17);
            this.radYes.TabIndex = 0;
            this.radYes.TabStop = true;
            this.radYes.Text = "Yes";
            this.radYes.UseVisualStyleBackColor = true;
            this.radYes.CheckedChanged += new System.EventHandler(this.radYes_CheckedChanged);
            // 
            // btnPrevITAlarmNotificationDevices
            // 
            this.btnPrevITAlarmNotificationDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevITAlarmNotificationDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevITAlarmNotificationDevices.Location = new System.Drawing.Point(676, 584);
            this.btnPrevITAlarmNotificationDevices.Name = "btnPrevITAlarmNotificationDevices";
            this.btnPrevITAlarmNotificationDevices.Size = new System.Drawing.Size(75, 23);
            this.btnPrevITAlarmNotificationDevices.TabIndex = 30;
            this.btnPrevITAlarmNotificationDevices.Text = "<< Prev";
            this.btnPrevITAlarmNotificationDevices.UseVisualStyleBackColor = false;
            this.btnPrevITAlarmNotificationDevices.Click += new System.EventHandler(this.btnPrevITAlarmNotificationDevices_Click);
            // 
            // btnNextITAlarmNotificationDevices
            // 
            this.btnNextITAlarmNotificationDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextITAlarmNotificationDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextITAlarmNotificationDevices.Location = new System.Drawing.Point(774, 584);
            this.btnNextITAlarmNotificationDevices.Name = "btnNextITAlarmNotificationDevices";
            this.btnNextITAlarmNotificationDevices.Size = new System.Drawing.Size(75, 23);
            this.btnNextITAlarmNotificationDevices.TabIndex = 31;
            this.btnNextITAlarmNotificationDevices.Text = "Next >>";
            this.btnNextITAlarmNotificationDevices.UseVisualStyleBackColor = false;
            this.btnNextITAlarmNotificationDevices.Click += new System.EventHandler(this.btnNextITAlarmNotificationDevices_Click);
            // 
            // gbxAlarmNotificationAppliancesCircuitInfn
            // 
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.label1);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtSLC);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACOthers);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACSpeakers);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACStrobes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACChimes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACHorns);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtNACBells);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtOtherAlarmNotiDesc);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleOtherDevices);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleSpeakers);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleStrobes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleChimmes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleHorns);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.cmbCircuitStyleBells);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityOtherDevicesTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityOtherDevicesInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblOthers);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantitySpeakersTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantitySpeakersInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityStrobesTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityStrobesInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityChimesTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityChimesInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityHornsTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantitHornsInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblChimes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblStrobes);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblSpeakers);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblHorns);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityBellsTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.txtQuantityBellsInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblQuantityAppliancesTested);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblCircuitStyle);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblQuantityApplianceInstlld);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Controls.Add(this.lblBells);
            this.gbxAlarmNotificationAppliancesCircuitInfn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxAlarmNotificationAppliancesCircuitInfn.Location = new System.Drawing.Point(22, 44);
            this.gbxAlarmNotificationAppliancesCircuitInfn.Name = "gbxAlarmNotificationAppliancesCircuitInfn";
            this.gbxAlarmNotificationAppliancesCircuitInfn.Size = new System.Drawing.Size(807, 379);
            this.gbxAlarmNotificationAppliancesCircuitInfn.TabIndex = 2;
            this.gbxAlarmNotificationAppliancesCircuitInfn.TabStop = false;
            this.gbxAlarmNotificationAppliancesCircuitInfn.Text = "Alarm Notification Appliances and Circuit Information";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "NAC";
            // 
            // txtSLC
            // 
            this.txtSLC.AutoSize = true;
            this.txtSLC.Location = new System.Drawing.Point(151, 64);
            this.txtSLC.Name = "txtSLC";
            this.txtSLC.Size = new System.Drawing.Size(27, 13);
            this.txtSLC.TabIndex = 36;
            this.txtSLC.Text = "SLC";
            // 
            // txtNACOthers
            // 
            this.txtNACOthers.Location = new System.Drawing.Point(227, 336);
            this.txtNACOthers.MaxLength = 3;
            this.txtNACOthers.Name = "txtNACOthers";
            this.txtNACOthers.Size = new System.Drawing.Size(77, 20);
            this.txtNACOthers.TabIndex = 27;
            this.txtNACOthers.Leave += new System.EventHandler(this.txtNACOthers_Leave);
            this.txtNACOthers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACOthers_KeyPress);
            // 
            // txtNACSpeakers
            // 
            this.txtNACSpeakers.Location = new System.Drawing.Point(227, 282);
            this.txtNACSpeakers.MaxLength = 3;
            this.txtNACSpeakers.Name = "txtNACSpeakers";
            this.txtNACSpeakers.Size = new System.Drawing.Size(77, 20);
            this.txtNACSpeakers.TabIndex = 23;
            this.txtNACSpeakers.Leave += new System.EventHandler(this.txtNACSpeakers_Leave);
            this.txtNACSpeakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACSpeakers_KeyPress);
            // 
            // txtNACStrobes
            // 
            this.txtNACStrobes.Location = new System.Drawing.Point(227, 237);
            this.txtNACStrobes.MaxLength = 3;
            this.txtNACStrobes.Name = "txtNACStrobes";
            this.txtNACStrobes.Size = new System.Drawing.Size(77, 20);
            this.txtNACStrobes.TabIndex = 19;
            this.txtNACStrobes.Leave += new System.EventHandler(this.txtNACStrobes_Leave);
            this.txtNACStrobes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACStrobes_KeyPress);
            // 
            // txtNACChimes
            // 
            this.txtNACChimes.Location = new System.Drawing.Point(227, 188);
            this.txtNACChimes.MaxLength = 3;
            this.txtNACChimes.Name = "txtNACChimes";
            this.txtNACChimes.Size = new System.Drawing.Size(77, 20);
            this.txtNACChimes.TabIndex = 15;
            this.txtNACChimes.Leave += new System.EventHandler(this.txtNACChimes_Leave);
            this.txtNACChimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACChimes_KeyPress);
            // 
            // txtNACHorns
            // 
            this.txtNACHorns.Location = new System.Drawing.Point(227, 139);
            this.txtNACHorns.MaxLength = 3;
            this.txtNACHorns.Name = "txtNACHorns";
            this.txtNACHorns.Size = new System.Drawing.Size(77, 20);
            this.txtNACHorns.TabIndex = 11;
            this.txtNACHorns.Leave += new System.EventHandler(this.txtNACHorns_Leave);
            this.txtNACHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACHorns_KeyPress);
            // 
            // txtNACBells
            // 
            this.txtNACBells.Location = new System.Drawing.Point(227, 89);
            this.txtNACBells.MaxLength = 3;
            this.txtNACBells.Name = "txtNACBells";
            this.txtNACBells.Size = new System.Drawing.Size(77, 20);
            this.txtNACBells.TabIndex = 7;
            this.txtNACBells.Leave += new System.EventHandler(this.txtNACBells_Leave);
            this.txtNACBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACBells_KeyPress);
            // 
            // txtOtherAlarmNotiDesc
            // 
            this.txtOtherAlarmNotiDesc.Location = new System.Drawing.Point(14, 336);
            this.txtOtherAlarmNotiDesc.MaxLength = 30;
            this.txtOtherAlarmNotiDesc.Name = "txtOtherAlarmNotiDesc";
            this.txtOtherAlarmNotiDesc.Size = new System.Drawing.Size(109, 20);
            this.txtOtherAlarmNotiDesc.TabIndex = 26;
            this.txtOtherAlarmNotiDesc.Leave += new System.EventHandler(this.txtOtherAlarmNotiDesc_Leave);
            this.txtOtherAlarmNotiDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherAlarmNotiDesc_KeyPress);
            // 
            // cmbCircuitStyleOtherDevices
            // 
            this.cmbCircuitStyleOtherDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleOtherDevices.FormattingEnabled = true;
            this.cmbCircuitStyleOtherDevices.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleOtherDevices.Location = new System.Drawing.Point(354, 336);
            this.cmbCircuitStyleOtherDevices.Name = "cmbCircuitStyleOtherDevices";
            this.cmbCircuitStyleOtherDevices.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleOtherDevices.TabIndex = 27;
            this.cmbCircuitStyleOtherDevices.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // cmbCircuitStyleSpeakers
            // 
            this.cmbCircuitStyleSpeakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleSpeakers.FormattingEnabled = true;
            this.cmbCircuitStyleSpeakers.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleSpeakers.Location = new System.Drawing.Point(354, 281);
            this.cmbCircuitStyleSpeakers.Name = "cmbCircuitStyleSpeakers";
            this.cmbCircuitStyleSpeakers.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleSpeakers.TabIndex = 23;
            this.cmbCircuitStyleSpeakers.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // cmbCircuitStyleStrobes
            // 
            this.cmbCircuitStyleStrobes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleStrobes.FormattingEnabled = true;
            this.cmbCircuitStyleStrobes.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleStrobes.Location = new System.Drawing.Point(354, 237);
            this.cmbCircuitStyleStrobes.Name = "cmbCircuitStyleStrobes";
            this.cmbCircuitStyleStrobes.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleStrobes.TabIndex = 19;
            this.cmbCircuitStyleStrobes.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // cmbCircuitStyleChimmes
            // 
            this.cmbCircuitStyleChimmes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleChimmes.FormattingEnabled = true;
            this.cmbCircuitStyleChimmes.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleChimmes.Location = new System.Drawing.Point(354, 188);
            this.cmbCircuitStyleChimmes.Name = "cmbCircuitStyleChimmes";
            this.cmbCircuitStyleChimmes.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleChimmes.TabIndex = 15;
            this.cmbCircuitStyleChimmes.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // cmbCircuitStyleHorns
            // 
            this.cmbCircuitStyleHorns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleHorns.FormattingEnabled = true;
            this.cmbCircuitStyleHorns.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleHorns.Location = new System.Drawing.Point(354, 138);
            this.cmbCircuitStyleHorns.Name = "cmbCircuitStyleHorns";
            this.cmbCircuitStyleHorns.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleHorns.TabIndex = 11;
            this.cmbCircuitStyleHorns.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cmbCircuitStyleBells
            // 
            this.cmbCircuitStyleBells.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircuitStyleBells.FormattingEnabled = true;
            this.cmbCircuitStyleBells.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbCircuitStyleBells.Location = new System.Drawing.Point(354, 88);
            this.cmbCircuitStyleBells.Name = "cmbCircuitStyleBells";
            this.cmbCircuitStyleBells.Size = new System.Drawing.Size(183, 21);
            this.cmbCircuitStyleBells.TabIndex = 7;
            this.cmbCircuitStyleBells.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // uctrlNFPAITAlarmNotificationApplianceCircuitInfn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxAlarmNotificationAppliancesCircuitInfn);
            this.Controls.Add(this.btnPrevITAlarmNotificationDevices);
            this.Controls.Add(this.btnNextITAlarmNotificationDevices);
            this.Controls.Add(this.gbxCircuitsMonitored);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITAlarmNotificationApplianceCircuitInfn";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxCircuitsMonitored.ResumeLayout(false);
            this.gbxCircuitsMonitored.PerformLayout();
            this.gbxAlarmNotificationAppliancesCircuitInfn.ResumeLayout(false);
            this.gbxAlarmNotificationAppliancesCircuitInfn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Resolution Handlers

        //Resolution Helper Conventional and Addressable
        public void ResolutionHelper(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // Scales the whole control by the ratio of the primary screen to a 1350 by 768 layout,
            // then scales each direct child again by the caller's size. On a 1920 by 1080 screen
            // the first factor is 1920/1350 ≈ 1.42 wide and 1080/768 ≈ 1.41 high. Control.Scale
            // also scales child controls, so each child receives both factors.
            SizeF temp = new System.Drawing.SizeF((((float)Screen.PrimaryScreen.Bounds.Width) / 1350), ((float)Screen.PrimaryScreen.Bounds.Height) / (float)(768));
            this.Scale(temp);
            // Only direct children are visited here; the group boxes pass the extra factor on to
            // their own contents through Scale.
            foreach (Control c in Controls)
                c.Scale(size);
        }

        //Resolution Helper Conventional
        public void ResolutionHelperConv(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // Same two-step scaling as ResolutionHelper but against a 1025-pixel-wide base, so the
            // width factor is larger: a 1366 by 768 screen gives about 1.33 wide and 1.0 high.
            SizeF temp = new System.Drawing.SizeF((((float)Screen.PrimaryScreen.Bounds.Width) / 1025), ((float)Screen.PrimaryScreen.Bounds.Height) / (float)(768));
            this.Scale(temp);
            foreach (Control c in Controls)
                c.Scale(size);
        }
        #endregion

        #region Number of Devices Helper

        /// <summary>
        /// Returns the entered installed count unchanged, or an empty string when it is over the
        /// limit for the current mode and panel, so the caller clears both the box and the stored
        /// value. Callers pass only non-empty text that inputChecker accepted; text that
        /// Convert.ToInt32 cannot parse throws back into the caller's catch.
        /// </summary>
        private string fnNumOfDevicesAllowed( string strNumOfDevicesEntered)
        {
            if (bIsAddressable)
            {
                // Addressable limits depend on the runtime type of the shared panel object: 318,
                // 99 and 50 for the three types tested. Any other type matches no branch and keeps
                // its value with no limit. For example, 120 on a Facp9200 panel is over 99 and
                // comes back empty, while 99 is kept.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                    {
                        strNumOfDevicesEntered = "";
                    }

                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 99)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
            }
            else
            {
                // Conventional panels share one limit of 200 for every appliance kind: 200 is kept
                // and 201 is cleared.
                if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// Same shape as fnNumOfDevicesAllowed, but with the higher limits used for tested counts.
        /// So a tested value can pass here and still trigger the tested-versus-installed warning:
        /// on a Facp9050 panel with installed 50 and no NAC count, tested 80 is kept because it is
        /// within 100, then warns because 80 &gt; 50.
        /// </summary>
        private string fnNumOfDevicesAllowedTested(string strNumOfDevicesEntered)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    // Example: on a Facp9600 panel a tested count of 368 is kept and 369 returns
                    // an empty string.
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 368)
                    {
                        strNumOfDevicesEntered = "";
                    }

                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 149)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 100)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
            }
            else
            {
                // Conventional tested counts use the same 200 ceiling as installed counts.
                if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            return strNumOfDevicesEntered;
        }

        #endregion

        #region Input Checker
        /// <summary>
        /// Returns 0 when every character is a Unicode number or a control character, otherwise
        /// shows the invalid-character message once and returns -1. Since KeyPress already blocks
        /// such keys, this mostly catches pasted text. A null argument makes ToCharArray throw and
        /// yields -1 with no message. Example: "12" gives 0; "1a" shows the message and gives -1.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] tempArray = strCheck.ToCharArray();
                int iLength = tempArray.Length;
                for (int iCounter = 0; iCounter < iLength; iCounter++)
                {
                    // char.IsNumber accepts any Unicode numeric character, not only 0 to 9; such
                    // text passes here, then Convert.ToInt32 throws in the limit helper and the
                    // Leave handler's catch drops the edit.
                    if (!char.IsNumber(tempArray[iCounter]) && !char.IsControl(tempArray[iCounter]))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
       
        #endregion

        #region Populating Fields
        /*******************************************************************************
         * FUNCTION:                 fillControlsAddr
         *
         * DESCRIPTION:              This function is responsible to initialize all te parameters in the Circuits Information screen
         *
         * PARAMETERS:               Nil
         * 
         * GLOBAL VARIABLES REFERED: All local controls on IT Alarm Notification Appliance Circuit Infn form
         *******************************************************************************/
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFACP)
        {
            // Copies every stored string of the given addressable panel into the controls:
            // installed counts, circuit styles, tested counts, the integrity pair, the Other
            // description, then NAC counts. These assignments raise the controls' own events, so
            // the combo and radio handlers write the values back into the model of the current
            // mode. txtQuantityBellsTested's TextChanged marks data changed unless a loading flag
            // is set. Because bIsAddressable is only set in finally, those handlers use the mode
            // in force before this call.
            try
            {
                // A null strFeatureValue shows as an empty box, because assigning null to
                // TextBox.Text clears it.
                txtQuantityBellsInstlld.Text            =   objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            bells.quantityDevInstlld.strFeatureValue;
                txtQuantitHornsInstlld.Text             =   objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            horns.quantityDevInstlld.strFeatureValue;
                txtQuantityChimesInstlld.Text            =	objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            chimes.quantityDevInstlld.strFeatureValue;
                txtQuantityStrobesInstlld.Text           =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            strobes.quantityDevInstlld.strFeatureValue;
                txtQuantitySpeakersInstlld.Text         =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            speakers.quantityDevInstlld.strFeatureValue;
                txtQuantityOtherDevicesInstlld.Text     =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue;

                // A missing style falls back to the first item, Style 4. When this changes the
                // selection, SelectedIndexChanged fires and the matching comboBox handler writes
                // Style 4 into the model as well.
                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                     bells.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleBells.SelectedItem    =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            bells.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleBells.SelectedIndex  = 0;

                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                     horns.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleHorns.SelectedItem   = objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            horns.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleHorns.SelectedIndex = 0;

                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                    chimes.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleChimmes.SelectedItem =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            chimes.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleChimmes.SelectedIndex = 0;

                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                    strobes.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleStrobes.SelectedItem =   objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            strobes.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleStrobes.SelectedIndex = 0;
                
                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                     otherAlarmNotificationAppliances.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleOtherDevices.SelectedItem =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            otherAlarmNotificationAppliances.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleOtherDevices.SelectedIndex = 0;

                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                    speakers.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSpeakers.SelectedItem =    objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            speakers.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSpeakers.SelectedIndex = 0;

                // Assigning this text raises txtQuantityBellsTested_TextChanged; the other text
                // boxes have no TextChanged handler, so their assignments raise no event.
                txtQuantityBellsTested.Text             =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            bells.quantityDevTested.strFeatureValue;
                txtQuantityHornsTested.Text             =   objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            horns.quantityDevTested.strFeatureValue;
                txtQuantityChimesTested.Text            =	objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            chimes.quantityDevTested.strFeatureValue;
                txtQuantityStrobesTested.Text           =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            strobes.quantityDevTested.strFeatureValue;
                txtQuantitySpeakersTested.Text         =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            speakers.quantityDevTested.strFeatureValue;
                txtQuantityOtherDevicesTested.Text     =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue;
                // Only the Yes field decides the radio state: exactly "True" checks Yes, and
                // anything else, including null, checks No. When the checked button changes, both
                // CheckedChanged handlers run and rewrite the Yes and No fields to match.
                if (objFACP.inspectionTesting.alarmNotificationAppliance.
                        circuitsMonitoredIntegrityYes.strFeatureValue == strTrue)
                {
                    radYes.Checked                      = true;
                }
                else
                {
                    radNo.Checked                       = true;
                }
                txtOtherAlarmNotiDesc.Text              =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            otherAlarmNotificationAppliancesDesc.strFeatureValue;

                // NAC counts are loaded last and are not checked against the 50 limit or the
                // tested counts here; that only happens in the Leave handlers.
                txtNACBells.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtyBells.strFeatureValue;
                txtNACChimes.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtychimes.strFeatureValue;
                txtNACHorns.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtyhorns.strFeatureValue;
                txtNACOthers.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtyotherAlarmNotificationAppliances.strFeatureValue;
                txtNACSpeakers.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtyspeakers.strFeatureValue;
                txtNACStrobes.Text =  objFACP.inspectionTesting.alarmNotificationAppliance.
                                                            nacQtystrobes.strFeatureValue;
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs even if the copy stopped part-way, so the form always ends in addressable
                // mode. The empty catch swallows the error, and controls after the failing step
                // keep their earlier contents.
                bIsAddressable=true;
            }
        }

        /*******************************************************************************
        * FUNCTION:                 fillControlsConv
        *
        * DESCRIPTION:              This function is responsible to initialize all te parameters in the Circuits Information screen
        *
        * PARAMETERS:               Nil
        * 
        * GLOBAL VARIABLES REFERED: All local controls on IT Alarm Notification Appliance Circuit Infn form
        *******************************************************************************/
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFACP)
        {
            // Loads a conventional panel. It switches to conventional mode, hides the SLC caption
            // and the installed boxes, moves the NAC column left and retitles the tool strip, then
            // copies the same fields as fillControlsAddr through a cast to the NFPA
            // InspectionTesting type. bIsAddressable is cleared before anything is assigned, so
            // every event raised while filling writes into
            // PanelConfigutaion.udtFACPForDataPopulation and checks
            // PanelConfigutaion.bIsPanelLoading.
            try
            {

                // Each NAC control moves 30 pixels left and grows 30 pixels wider into the room of
                // the hidden installed column: txtNACBells goes from X 227, width 77 to X 197,
                // width 107, and the NAC caption from X 250 to 220.
                const int controlOffset             = 30;
                const int controlWidthOffset        = 30;
                bIsAddressable                      = false;
                txtSLC.Visible                      =   false;
                txtQuantityBellsInstlld.Visible      =   false;
                txtQuantityChimesInstlld.Visible     =   false;
                txtQuantitHornsInstlld.Visible       =   false;
                txtQuantityOtherDevicesInstlld.Visible =   false;
                txtQuantitySpeakersInstlld.Visible   =   false;
                txtQuantityStrobesInstlld.Visible    =   false;

                // The shift runs only while txtNACBells still has its design Y of 89; once a
                // resolution helper has moved it to another Y, the NAC controls keep their
                // positions.
                if(txtNACBells.Location.Y.Equals(89))
                {
                    label1.SetBounds(label1.Location.X - controlOffset, label1.Location.Y, label1.Width, label1.Height);
                    txtNACBells.SetBounds(txtNACBells.Location.X - controlOffset, txtNACBells.Location.Y, txtNACBells.Width + controlWidthOffset, txtNACBells.Height);
                    txtNACHorns.SetBounds(txtNACHorns.Location.X - controlOffset, txtNACHorns.Location.Y, txtNACHorns.Width + controlWidthOffset, txtNACHorns.Height);
                    txtNACChimes.SetBounds(txtNACChimes.Location.X - controlOffset, txtNACChimes.Location.Y, txtNACChimes.Width + controlWidthOffset, txtNACChimes.Height);
                    txtNACStrobes.SetBounds(txtNACStrobes.Location.X - controlOffset, txtNACStrobes.Location.Y, txtNACStrobes.Width + controlWidthOffset, txtNACStrobes.Height);
                    txtNACSpeakers.SetBounds(txtNACSpeakers.Location.X - controlOffset, txtNACSpeakers.Location.Y, txtNACSpeakers.Width + controlWidthOffset, txtNACSpeakers.Height);
                    txtNACOthers.SetBounds(txtNACOthers.Location.X - controlOffset, txtNACOthers.Location.Y, txtNACOthers.Width + controlWidthOffset, txtNACOthers.Height);

                }
                // Replaces the designer caption, which follows the Signaling Line Circuit path,
                // with the Zones path shown for conventional panels.
                this.toolStripLabel1.Text = "Inspection and Testing -> Zones -> Alarm Notification Appliances and Circuit Information";

                // If the model's inspectionTesting is not the NFPA InspectionTesting type, this
                // cast throws into the empty catch and nothing further is loaded. The hidden
                // installed boxes are still filled, but in conventional mode the tested check
                // ignores them and uses the NAC counts instead.
                txtQuantityBellsInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                    bells.quantityDevInstlld.strFeatureValue;
                txtQuantitHornsInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                    horns.quantityDevInstlld.strFeatureValue;
                txtQuantityChimesInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                chimes.quantityDevInstlld.strFeatureValue;
                txtQuantityStrobesInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                strobes.quantityDevInstlld.strFeatureValue;
                txtQuantitySpeakersInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                speakers.quantityDevInstlld.strFeatureValue;
                txtQuantityOtherDevicesInstlld.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue;

                // Same Style 4 fallback as the addressable fill; the selection event now writes
                // into the conventional model because the mode was switched first.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                     bells.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleBells.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        bells.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleBells.SelectedIndex = 0;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                     horns.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleHorns.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        horns.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleHorns.SelectedIndex = 0;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                    chimes.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleChimmes.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        chimes.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleChimmes.SelectedIndex = 0;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                    strobes.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleStrobes.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        strobes.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleStrobes.SelectedIndex = 0;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                     otherAlarmNotificationAppliances.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleOtherDevices.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        otherAlarmNotificationAppliances.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleOtherDevices.SelectedIndex = 0;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                    speakers.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSpeakers.SelectedItem = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                        speakers.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSpeakers.SelectedIndex = 0;

                // Loaded into the tested boxes, which remain visible and editable in conventional
                // mode.
                txtQuantityBellsTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                    bells.quantityDevTested.strFeatureValue;
                txtQuantityHornsTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                    horns.quantityDevTested.strFeatureValue;
                txtQuantityChimesTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                chimes.quantityDevTested.strFeatureValue;
                txtQuantityStrobesTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                strobes.quantityDevTested.strFeatureValue;
                txtQuantitySpeakersTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                speakers.quantityDevTested.strFeatureValue;
                txtQuantityOtherDevicesTested.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue;
                // As in the addressable fill, the radio state comes from the Yes field alone.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                        circuitsMonitoredIntegrityYes.strFeatureValue == strTrue)
                {
                    radYes.Checked = true;
                }
                else
                {
                    radNo.Checked = true;
                }
                txtOtherAlarmNotiDesc.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                otherAlarmNotificationAppliancesDesc.strFeatureValue;

                txtNACBells.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtyBells.strFeatureValue;
                txtNACChimes.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtychimes.strFeatureValue;
                txtNACHorns.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtyhorns.strFeatureValue;
                txtNACOthers.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtyotherAlarmNotificationAppliances.strFeatureValue;
                txtNACSpeakers.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtyspeakers.strFeatureValue;
                txtNACStrobes.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(objFACP.inspectionTesting)).alarmNotificationAppliance.
                                                nacQtystrobes.strFeatureValue;
            }
            catch (Exception)
            {

            }
            finally
            {
                // Repeats the mode set at the start, so the form stays conventional even if the
                // copy stopped part-way.
                bIsAddressable = false;
            }
        }

        #endregion

        #region Quantity Tested Handlers

        /*******************************************************************************
        * FUNCTION:                 txtQuantityBellsTested_TextChanged
        *
        * DESCRIPTION:              This event handler invoked when there is a change in the text in Quantity of Bell devices Tested text box
        *
        * PARAMETERS:               object sender
        *                           Event args
        * 
        * GLOBAL VARIABLES REFERED: NIL
        * ********************************************************************************/
        private void txtQuantityBellsTested_TextChanged(object sender, EventArgs e)
        {
            // Marks the model as changed when the bells tested text changes, using the flag pair
            // of the current mode. The loading flags keep fill-time assignments from counting as
            // user edits.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                // PanelConfigutaion.bIsPanelLoading plays the part for conventional panels that
                // SystemInformation.bFirstTimeLoading plays for addressable ones.
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
        }

        #endregion
        #region Next Prev Button
        private void btnNextITAlarmNotificationDevices_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevITAlarmNotificationDevices_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Events
        #region KeyPress
        /// <summary>
        /// Marks data changed on every key, even one that is then rejected, and blocks any
        /// character that is neither a Unicode number nor a control character. Control characters
        /// pass so Backspace and Ctrl shortcuts still work; pasted text is checked again in the
        /// Leave handler.
        /// </summary>
        private void txtQuantityBellsInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            // Setting Handled keeps the character out of the box; the change flag has already been
            // set at this point.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same change marking and key filter as the bells installed box, applied to the horns
        /// installed box.
        /// </summary>
        private void txtQuantitHornsInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Chimes installed box: marks data changed and lets through only numbers and control
        /// characters.
        /// </summary>
        private void txtQuantityChimesInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Strobes installed box: same key handling; the count itself is validated and limited
        /// later, on Leave.
        /// </summary>
        private void txtQuantityStrobesInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

           
        }

        /// <summary>
        /// Speakers installed box: same key handling as the other installed boxes.
        /// </summary>
        private void txtQuantitySpeakersInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Installed box of the Other row: digits only, unlike the description box beside it.
        /// </summary>
        private void txtQuantityOtherDevicesInstlld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bells tested box: same key filter; this box's TextChanged handler also marks data
        /// changed on each edit.
        /// </summary>
        private void txtQuantityBellsTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Check Input Validation
        /// <summary>
        /// Returns false and shows the invalid-character message at the first character outside 0
        /// to 9, capital A to F and the character with code 8, so lower-case a to f are rejected.
        /// An empty string returns true with no message. Example: "1F" is accepted, while "1f" and
        /// "-1" are rejected.
        /// </summary>
        public bool ValidateInput(string strValue)
        {
            char[] temp = strValue.ToCharArray();

            for (int x = 0; x < temp.Length; x++)
            {
                if ((temp[x] != '0' && temp[x] != '1' && temp[x] != '5' && temp[x] != '4' && temp[x] != '3' && temp[x] != '2' && temp[x] != 'F' && temp[x] != 'E' && temp[x] != 'D' && temp[x] != 'C' && temp[x] != 'B' && temp[x] != 'A' && temp[x] != '6' && temp[x] != '7' && temp[x] != '8' && temp[x] != '9' && temp[x] != 8) || temp[x] == '-')
                {
                    MessageBox.Show(strMessageInvChar, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else
                    strValue.ToUpper();
            }

            return true;
        }

        #endregion
        #region Leave Events
        /// <summary>
        /// Runs when focus leaves the bells installed box, and marks data changed even if nothing
        /// was edited. It rejects non-numeric text, clamps the value with fnNumOfDevicesAllowed,
        /// stores it in the model of the current mode, and then warns if the bells tested count now
        /// exceeds what is available. Any exception is swallowed; one thrown before the store
        /// leaves the model as it was.
        /// </summary>
        private void txtQuantityBellsInstlld_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if(bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }

                // Blank text skips validation and is later stored as empty. Text of spaces only
                // passes this test and then fails in Convert.ToInt32, so the catch ends the
                // handler.
                if (txtQuantityBellsInstlld.Text != null)
                {
                    if (txtQuantityBellsInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityBellsInstlld.Text.Trim());
                        // On invalid text, focus goes back to the box and the handler stops before
                        // the store, so the model keeps its old value while the box still shows
                        // the bad text.
                        if (inputCheck == -1)
                        {
                            txtQuantityBellsInstlld.Select();
                            return;
                        }
                    }
                }
                // An empty box skips clamping, since Convert.ToInt32 throws on an empty string. An
                // over-limit value comes back empty, which clears both the box and the stored
                // value.
                if (txtQuantityBellsInstlld.Text != "")
                    txtQuantityBellsInstlld.Text = fnNumOfDevicesAllowed(txtQuantityBellsInstlld.Text);
                // The value is stored before the tested check, so a count that triggers the
                // warning is still kept in the model.
                if(bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    bells.quantityDevInstlld.strFeatureValue = 
                                                               txtQuantityBellsInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    bells.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityBellsInstlld.Text;
                }
                // Addressable panels compare tested with installed plus NAC. In conventional mode
                // the installed boxes are hidden, so the NAC count alone is passed as the
                // installed figure.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text,txtQuantityBellsInstlld.Text,txtQuantityBellsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text,txtQuantityBellsTested.Text);
                }
                // The warning undoes nothing; it shows the message and returns focus to this box.
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityBellsInstlld.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence as the bells installed handler, but for horns, comparing tested with
        /// installed plus txtNACHorns. Example on a Facp9200 panel: installed 40, NAC 10 and tested
        /// 55 trigger the warning, because 55 &gt; 50.
        /// </summary>
        private void txtQuantitHornsInstlld_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantitHornsInstlld.Text != null)
                {
                    if (txtQuantitHornsInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantitHornsInstlld.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantitHornsInstlld.Select();
                            return;
                        }
                    }
                }
                // Example: on a conventional panel, entering 250 clears the box and the stored
                // value, since 250 is over 200.
                if (txtQuantitHornsInstlld.Text != "")
                    txtQuantitHornsInstlld.Text = fnNumOfDevicesAllowed(txtQuantitHornsInstlld.Text);
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    horns.quantityDevInstlld.strFeatureValue =
                                                               txtQuantitHornsInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    horns.quantityDevInstlld.strFeatureValue =
                                                               txtQuantitHornsInstlld.Text;
                }

                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantitHornsInstlld.Text, txtQuantityHornsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantityHornsTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitHornsInstlld.Select();
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Chimes version of the installed Leave sequence. Example on a Facp9050 panel: entering 60
        /// is over 50, so the box and chimes.quantityDevInstlld become empty, and installed counts
        /// as 0 in the check that follows.
        /// </summary>
        private void txtQuantityChimesInstlld_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityChimesInstlld.Text != null)
                {
                    if (txtQuantityChimesInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityChimesInstlld.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityChimesInstlld.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityChimesInstlld.Text != "")
                    txtQuantityChimesInstlld.Text = fnNumOfDevicesAllowed(txtQuantityChimesInstlld.Text);

                // Stored under chimes in whichever model the current mode selects.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    chimes.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityChimesInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    chimes.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityChimesInstlld.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesInstlld.Text, txtQuantityChimesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityChimesInstlld.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Strobes version of the installed Leave sequence. Example on a Facp9600 panel: 300 is
        /// kept, and with an empty NAC box a strobes tested count of 301 triggers the warning.
        /// </summary>
        private void txtQuantityStrobesInstlld_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityStrobesInstlld.Text != null)
                {
                    if (txtQuantityStrobesInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityStrobesInstlld.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityStrobesInstlld.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityStrobesInstlld.Text != "")
                    txtQuantityStrobesInstlld.Text = fnNumOfDevicesAllowed(txtQuantityStrobesInstlld.Text);

                // Stored under strobes.quantityDevInstlld before the comparison runs.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                     strobes.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityStrobesInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                     strobes.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityStrobesInstlld.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesInstlld.Text, txtQuantityStrobesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityStrobesInstlld.Select();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Speakers version of the installed Leave sequence. With installed and NAC both empty or
        /// 0, any speakers tested count above 0 triggers the warning.
        /// </summary>
        private void txtQuantitySpeakersInstlld_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantitySpeakersInstlld.Text != null)
                {
                    if (txtQuantitySpeakersInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantitySpeakersInstlld.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantitySpeakersInstlld.Select();
                            return;
                        }
                    }
                }
                if (txtQuantitySpeakersInstlld.Text != "")
                    txtQuantitySpeakersInstlld.Text = fnNumOfDevicesAllowed(txtQuantitySpeakersInstlld.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    speakers.quantityDevInstlld.strFeatureValue =
                                                                 txtQuantitySpeakersInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    speakers.quantityDevInstlld.strFeatureValue =
                                                               txtQuantitySpeakersInstlld.Text;
                }

                // Compares with txtNACSpeakers and txtQuantitySpeakersTested from the same row.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersInstlld.Text, txtQuantitySpeakersTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySpeakersInstlld.Select();
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Installed Leave handler for the Other row. The row's description is stored separately by
        /// txtOtherAlarmNotiDesc_Leave, and this handler neither reads nor requires it.
        /// </summary>
        private void txtQuantityOtherDevicesInstlld_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityOtherDevicesInstlld.Text != null)
                {
                    if (txtQuantityOtherDevicesInstlld.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityOtherDevicesInstlld.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityOtherDevicesInstlld.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityOtherDevicesInstlld.Text != "")
                    txtQuantityOtherDevicesInstlld.Text = fnNumOfDevicesAllowed(txtQuantityOtherDevicesInstlld.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue =
                                                                 txtQuantityOtherDevicesInstlld.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue =
                                                               txtQuantityOtherDevicesInstlld.Text;
                }
                // Uses txtNACOthers and txtQuantityOtherDevicesTested from the same row.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesInstlld.Text, txtQuantityOtherDevicesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityOtherDevicesInstlld.Select();
                }

            }
            catch (Exception)
            {
            }

        }

        //Quantity tested

        private void txtQuantityBellsTested_Leave(object sender, EventArgs e)
        {
            // Tested counterpart of the installed handler: same validation and store order, but
            // clamped by the higher limits of fnNumOfDevicesAllowedTested and written to
            // quantityDevTested. Example on a Facp9200 panel: 149 is kept and 150 is cleared. With
            // installed 100 and NAC 20, tested 130 is kept but warns, because 130 > 120.
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityBellsTested.Text != null)
                {
                    if (txtQuantityBellsTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityBellsTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityBellsTested.Select();
                            return;
                        }
                    }
                }
                // Clearing an over-limit tested value makes the check below compare 0 with the
                // available count, so no warning follows the clearing.
                if (txtQuantityBellsTested.Text != "")
                    txtQuantityBellsTested.Text = fnNumOfDevicesAllowedTested(txtQuantityBellsTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                       bells.quantityDevTested.strFeatureValue = txtQuantityBellsTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    bells.quantityDevTested.strFeatureValue = txtQuantityBellsTested.Text;
                }

                // This is the same check the installed and NAC handlers run, so editing any of the
                // three numbers of a row re-runs it.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text,txtQuantityBellsInstlld.Text,txtQuantityBellsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text,txtQuantityBellsTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityBellsTested.Select();
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when tested exceeds installed plus NAC, treating a null or empty string as
        /// 0. Example: installed 10, NAC 5 and tested 16 give true; tested 15 gives false. If any
        /// string fails to convert, the catch returns false, so unparsable text never raises the
        /// warning.
        /// </summary>
        private bool IsQuantityTestedMoreInstalled(string strQuantityNAC, string strQuantityInstalled, string strQuantityTested)
        {
            try
            {
                int quantityTested      = 0;
                int quantityInstalled   = 0;
                int quantityNAC = 0;

                if (strQuantityNAC != null && strQuantityNAC != "")
                {
                    quantityNAC = Convert.ToInt32(strQuantityNAC);
                }

                if (strQuantityTested != null && strQuantityTested != "")
                {
                    quantityTested = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    quantityInstalled = Convert.ToInt32(strQuantityInstalled);
                }

                // Equal counts pass; only strictly more tested than available is reported.
                if (quantityTested > (quantityInstalled + quantityNAC))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Conventional form of the check with no NAC term; the callers pass the NAC count as
        /// strQuantityInstalled. Example: NAC 20 and tested 25 give true, and an empty NAC with any
        /// tested count above 0 also gives true, because empty counts as 0.
        /// </summary>
        private bool IsQuantityTestedMoreInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            try
            {
                int quantityTested = 0;
                int quantityInstalled = 0;

                if (strQuantityTested != null && strQuantityTested != "")
                {
                    quantityTested = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    quantityInstalled = Convert.ToInt32(strQuantityInstalled);
                }

                // Equal counts give false, so tested 20 against 20 is accepted.
                if (quantityTested > quantityInstalled)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Horns tested box: same change marking and digit-only filter as the installed boxes.
        /// </summary>
        private void txtQuantityHornsTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Horns tested Leave handler. It validates, clamps with fnNumOfDevicesAllowedTested,
        /// stores horns.quantityDevTested, then rechecks against txtQuantitHornsInstlld plus
        /// txtNACHorns. Example on a conventional panel: tested 201 is cleared, and tested 30 with
        /// NAC 25 warns.
        /// </summary>
        private void txtQuantityHornsTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;

                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityHornsTested.Text != null)
                {
                    if (txtQuantityHornsTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityHornsTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityHornsTested.Select();
                            return;
                        }
                    }
                }
                // Uses the tested limits, not the installed ones, so 150 on a Facp9050 panel is
                // cleared here (over 100) even though it would also be over the installed limit of
                // 50.
                if (txtQuantityHornsTested.Text != "")
                    txtQuantityHornsTested.Text = fnNumOfDevicesAllowedTested(txtQuantityHornsTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    horns.quantityDevTested.strFeatureValue = txtQuantityHornsTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    horns.quantityDevTested.strFeatureValue = txtQuantityHornsTested.Text;
                }

                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantitHornsInstlld.Text, txtQuantityHornsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantityHornsTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityHornsTested.Select();
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Chimes tested box: same key handling as the other tested boxes.
        /// </summary>
        private void txtQuantityChimesTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Chimes tested Leave handler, stored under chimes.quantityDevTested. Example on a
        /// Facp9050 panel: 100 is kept and 101 is cleared. With installed 40 and NAC 50, tested 100
        /// warns because 100 &gt; 90.
        /// </summary>
        private void txtQuantityChimesTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityChimesTested.Text != null)
                {
                    if (txtQuantityChimesTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityChimesTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityChimesTested.Select();
                            return;
                        }
                    }
                }

                if (txtQuantityChimesTested.Text != "")
                    txtQuantityChimesTested.Text = fnNumOfDevicesAllowedTested(txtQuantityChimesTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
               chimes.quantityDevTested.strFeatureValue = txtQuantityChimesTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    chimes.quantityDevTested.strFeatureValue = txtQuantityChimesTested.Text;
                }

                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesInstlld.Text, txtQuantityChimesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityChimesTested.Select();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Strobes tested box: same change marking and key filter.
        /// </summary>
        private void txtQuantityStrobesTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Strobes tested Leave handler. Example on a Facp9600 panel: installed 300, NAC 50 and
        /// tested 360 are all within their limits, but 360 &gt; 350 triggers the warning.
        /// </summary>
        private void txtQuantityStrobesTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityStrobesTested.Text != null)
                {
                    if (txtQuantityStrobesTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityStrobesTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityStrobesTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityStrobesTested.Text != "")
                    txtQuantityStrobesTested.Text = fnNumOfDevicesAllowedTested(txtQuantityStrobesTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                  strobes.quantityDevTested.strFeatureValue = txtQuantityStrobesTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    strobes.quantityDevTested.strFeatureValue = txtQuantityStrobesTested.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesInstlld.Text, txtQuantityStrobesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityStrobesTested.Select();
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Speakers tested box: same change marking and key filter as the others, here wrapped in a
        /// try whose catch ignores any error.
        /// </summary>
        private void txtQuantitySpeakersTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }


                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Speakers tested Leave handler, stored under speakers.quantityDevTested and compared with
        /// the speakers installed and NAC boxes. Example on a conventional panel: NAC 10 and tested
        /// 10 pass, while tested 11 warns.
        /// </summary>
        private void txtQuantitySpeakersTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantitySpeakersTested.Text != null)
                {
                    if (txtQuantitySpeakersTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantitySpeakersTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantitySpeakersTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantitySpeakersTested.Text != "")
                    txtQuantitySpeakersTested.Text = fnNumOfDevicesAllowedTested(txtQuantitySpeakersTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                 speakers.quantityDevTested.strFeatureValue = txtQuantitySpeakersTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    speakers.quantityDevTested.strFeatureValue = txtQuantitySpeakersTested.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersInstlld.Text, txtQuantitySpeakersTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySpeakersTested.Select();
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Tested box of the Other row: digits and control characters only.
        /// </summary>
        private void txtQuantityOtherDevicesTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tested Leave handler for the Other row, stored under
        /// otherAlarmNotificationAppliances.quantityDevTested and compared with
        /// txtQuantityOtherDevicesInstlld plus txtNACOthers.
        /// </summary>
        private void txtQuantityOtherDevicesTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtQuantityOtherDevicesTested.Text != null)
                {
                    if (txtQuantityOtherDevicesTested.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtQuantityOtherDevicesTested.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtQuantityOtherDevicesTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityOtherDevicesTested.Text != "")
                    txtQuantityOtherDevicesTested.Text = fnNumOfDevicesAllowedTested(txtQuantityOtherDevicesTested.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                 otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesInstlld.Text, txtQuantityOtherDevicesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityOtherDevicesTested.Select();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleBells, whatever its number. It marks data changed and stores the
        /// chosen style text in bells.circuitStyle of the current mode's model. It calls
        /// SelectedItem.ToString() with no null test, so an item must be selected when it runs.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureValue = cmbCircuitStyleBells.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.bells.circuitStyle.strFeatureValue = cmbCircuitStyleBells.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleHorns; stores the selected style text in horns.circuitStyle
        /// after marking data changed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureValue = cmbCircuitStyleHorns.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.horns.circuitStyle.strFeatureValue = cmbCircuitStyleHorns.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleChimmes; stores the selected style in chimes.circuitStyle.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue = cmbCircuitStyleChimmes.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue = cmbCircuitStyleChimmes.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleStrobes; stores the selected style in strobes.circuitStyle.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue = cmbCircuitStyleStrobes.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue = cmbCircuitStyleStrobes.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleSpeakers; stores the selected style in speakers.circuitStyle.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue = cmbCircuitStyleSpeakers.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue = cmbCircuitStyleSpeakers.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Wired to cmbCircuitStyleOtherDevices; stores the selected style in
        /// otherAlarmNotificationAppliances.circuitStyle.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue = cmbCircuitStyleOtherDevices.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue = cmbCircuitStyleOtherDevices.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Runs both when Yes becomes checked and when it is unchecked because No was chosen, so
        /// after any change circuitsMonitoredIntegrityYes holds "True" or "False" to match the
        /// button. radNo_CheckedChanged runs for the same click and keeps the separate No field.
        /// </summary>
        private void radYes_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // Checked writes strTrue and unchecked writes strFalse, both to the Yes field of the
            // current mode's model.
            if (radYes.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue = strFalse;
                }
            }
        }

        /*******************************************************************************
        * FUNCTION:                 radNo_CheckedChanged
        *
        * DESCRIPTION:              This function is a helper function to evaluate the state of radio button in the model
        *
        * PARAMETERS:               NIL
        * 
        * GLOBAL VARIABLES REFERED: IT Alarm Notification Appliance Circuit Infn Radio Buttons - Yes, No
        *******************************************************************************/
        private void radNo_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of radYes_CheckedChanged for circuitsMonitoredIntegrityNo, so after a toggle
            // the No field is the opposite of the Yes field. The fill methods never read this
            // field, only the Yes one.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // Checked stores strTrue and unchecked stores strFalse in the No field.
            if (radNo.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue = strFalse;
                }
            }
        }

        #endregion
        #endregion

        #region Help Request
        /*******************************************************************************
                         * FUNCTION:                 uctrlNFPAITAlarmNotificationApplianceCircuitInfn_HelpRequested
                         *
                         * DESCRIPTION:              This event handler is invoked when help (F1 or through menu) is requested
                         *                                   Based on the boollean flags it opens help file in either Addressable/Conventional 
                         *                                   Based on the flags it chooses the appropriate HlpId and loads the value
                         *
                         * PARAMETERS:               Event args
                         *                           Object sender
                         * 
                         * GLOBAL VARIABLES REFERED: NIL
                         *******************************************************************************/
        private void uctrlNFPAITAlarmNotificationApplianceCircuitInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Picks a help file and topic from the mode and the panel type, confirms the file
            // exists with fileExists, and opens the topic with Help.ShowHelp. An addressable panel
            // of any other type gets no help, and any exception is swallowed.
            try
            {
                int iCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Forces an immediate repaint of the control before the message box or
                        // help window opens.
                        this.Refresh();
                        iCheck = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);

                        // A missing file shows the reinstall message and stops before ShowHelp is
                        // called.
                        if (iCheck == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Converting the enum member with Convert.ToInt32 gives its underlying
                        // number, which is turned back into text because ShowHelp takes the topic
                        // as a string.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.SIT_064).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        iCheck = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);

                        if (iCheck == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.ZON_ALARM_NOTI_APPNCS_CIRCT_INFN).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        iCheck = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);

                        if (iCheck == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.ZON_ALARM_NOTI_APPNCS_CIRCT_INFN).ToString());
                    }
                    
                }
                else
                {
                    // Conventional panels use one common help file and topic, whatever the panel
                    // type.
                    this.Refresh();
                    iCheck = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);

                    if (iCheck == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.SIT_026).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise, including when it names
        /// a directory. The FileInfo constructor throws on a null or malformed path, and the help
        /// handler's catch absorbs that.
        /// </summary>
        public int fileExists(string strFileName)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(strFileName);
            if (file.Exists)
                return (0);
            else
                return (-1);
        }
        #endregion

        private void txtOtherAlarmNotiDesc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks data changed for every key typed in the description box, like the numeric
            // boxes do.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if ((!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks data changed, rejects a description containing anything other than letters, digits
        /// and control characters, and otherwise stores the trimmed text in
        /// otherAlarmNotificationAppliancesDesc of the current mode. Unlike the numeric Leave
        /// handlers it has no try block.
        /// </summary>
        private void txtOtherAlarmNotiDesc_Leave(object sender, EventArgs e)
        {
            int inputCheck;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // An empty or all-space description skips the check and is stored as an empty string
            // after Trim.
            if (txtOtherAlarmNotiDesc.Text.Trim().Length > 0)
            {
                inputCheck = inputCheckerAlphaNumeric(txtOtherAlarmNotiDesc.Text.Trim());
                // On rejection, focus returns to the box and the stored description keeps its
                // previous value.
                if (inputCheck == -1)
                {
                    txtOtherAlarmNotiDesc.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliancesDesc.strFeatureValue
                                                               = txtOtherAlarmNotiDesc.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.otherAlarmNotificationAppliancesDesc.strFeatureValue
                                                              = txtOtherAlarmNotiDesc.Text.Trim();
            }
        }

        /// <summary>
        /// Like inputChecker, but accepts any Unicode letter or digit as well as control
        /// characters, so spaces are rejected. Example: "Gong2" returns 0, while "Gong 2" shows the
        /// message and returns -1, because the inner space survives Trim.
        /// </summary>
        private int inputCheckerAlphaNumeric(string strCheck)
        {
            try
            {
                char[] tempArray = strCheck.ToCharArray();
                int iLength = tempArray.Length;
                for (int iCounter = 0; iCounter < iLength; iCounter++)
                {
                    if (!char.IsLetterOrDigit(tempArray[iCounter]) && !char.IsControl(tempArray[iCounter]))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// NAC box of the Other row: digits and control characters only.
        /// </summary>
        private void txtNACOthers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the Other row's NAC box. It validates, clamps to 50 with
        /// fnNumOfDevicesAllowedNACs, stores nacQtyotherAlarmNotificationAppliances, then rechecks
        /// the row's tested count, because the NAC count is part of the available total.
        /// </summary>
        private void txtNACOthers_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACOthers.Text != null)
                {
                    if (txtNACOthers.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACOthers.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACOthers.Select();
                            return;
                        }
                    }
                }
                if (txtNACOthers.Text != "")
                    txtNACOthers.Text = fnNumOfDevicesAllowedNACs(txtNACOthers.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtyotherAlarmNotificationAppliances.strFeatureValue =
                                                                 txtNACOthers.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtyotherAlarmNotificationAppliances.strFeatureValue =
                                                               txtNACOthers.Text;
                }
                if (bIsAddressable)
                {
                    // Addressable example: installed 10, NAC 0 and tested 12 warn; raising NAC to
                    // 2 here gives 12 ≤ 12, and no warning appears.
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesInstlld.Text, txtQuantityOtherDevicesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACOthers.Text, txtQuantityOtherDevicesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACOthers.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bells NAC box: same change marking and digit-only filter.
        /// </summary>
        private void txtNACBells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bells NAC Leave handler: limited to 50, stored in nacQtyBells, then the bells row is
        /// rechecked. Example on a conventional panel: NAC 30 and tested 31 warn; entering 60
        /// clears the NAC box, so any bells tested count above 0 then warns.
        /// </summary>
        private void txtNACBells_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACBells.Text != null)
                {
                    if (txtNACBells.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACBells.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACBells.Select();
                            return;
                        }
                    }
                }
                // NAC counts use fnNumOfDevicesAllowedNACs, whose limit does not depend on mode or
                // panel type.
                if (txtNACBells.Text != "")
                    txtNACBells.Text = fnNumOfDevicesAllowedNACs(txtNACBells.Text);
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtyBells.strFeatureValue =
                                                               txtNACBells.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtyBells.strFeatureValue =
                                                               txtNACBells.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text, txtQuantityBellsInstlld.Text, txtQuantityBellsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACBells.Text, txtQuantityBellsTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACBells.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies one limit of 50 to every NAC count, whatever the mode or panel type: 50 is kept
        /// and 51 returns an empty string, so the box and the model are cleared. Like the other
        /// limit helpers, it expects non-empty numeric text and lets Convert.ToInt32 throw
        /// otherwise.
        /// </summary>
        private string fnNumOfDevicesAllowedNACs(string strNumOfDevicesEntered)
        {
            if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
            {
                strNumOfDevicesEntered = "";
            }
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// Horns NAC box: same key handling as the other NAC boxes.
        /// </summary>
        private void txtNACHorns_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Horns NAC Leave handler: limited to 50, stored in nacQtyhorns, then compared with the
        /// horns installed and tested boxes.
        /// </summary>
        private void txtNACHorns_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACHorns.Text != null)
                {
                    if (txtNACHorns.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACHorns.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACHorns.Select();
                            return;
                        }
                    }
                }
                if (txtNACHorns.Text != "")
                    txtNACHorns.Text = fnNumOfDevicesAllowedNACs(txtNACHorns.Text);
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtyhorns.strFeatureValue =
                                                               txtNACHorns.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtyhorns.strFeatureValue =
                                                               txtNACHorns.Text;
                }

                // In addressable mode installed and NAC are added: installed 20, NAC 15 and tested
                // 36 warn.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantitHornsInstlld.Text, txtQuantityHornsTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACHorns.Text, txtQuantityHornsTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACHorns.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chimes NAC box: same key handling as the other NAC boxes.
        /// </summary>
        private void txtNACChimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Chimes NAC Leave handler: limited to 50, stored in nacQtychimes, then compared with the
        /// chimes installed and tested boxes.
        /// </summary>
        private void txtNACChimes_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACChimes.Text != null)
                {
                    if (txtNACChimes.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACChimes.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACChimes.Select();
                            return;
                        }
                    }
                }
                if (txtNACChimes.Text != "")
                    txtNACChimes.Text = fnNumOfDevicesAllowedNACs(txtNACChimes.Text);
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtychimes.strFeatureValue =
                                                               txtNACChimes.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtychimes.strFeatureValue =
                                                               txtNACChimes.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesInstlld.Text, txtQuantityChimesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACChimes.Text, txtQuantityChimesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACChimes.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Strobes NAC box: same key handling as the other NAC boxes.
        /// </summary>
        private void txtNACStrobes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Strobes NAC Leave handler: limited to 50, stored in nacQtystrobes, then compared with
        /// the strobes installed and tested boxes.
        /// </summary>
        private void txtNACStrobes_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACStrobes.Text != null)
                {
                    if (txtNACStrobes.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACStrobes.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACStrobes.Select();
                            return;
                        }
                    }
                }
                if (txtNACStrobes.Text != "")
                    txtNACStrobes.Text = fnNumOfDevicesAllowedNACs(txtNACStrobes.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtystrobes.strFeatureValue =
                                                               txtNACStrobes.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtystrobes.strFeatureValue =
                                                               txtNACStrobes.Text;
                }
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesInstlld.Text, txtQuantityStrobesTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACStrobes.Text, txtQuantityStrobesTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACStrobes.Select();
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Speakers NAC box: same key handling as the other NAC boxes.
        /// </summary>
        private void txtNACSpeakers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Speakers NAC Leave handler: limited to 50, stored in nacQtyspeakers, then compared with
        /// the speakers installed and tested boxes.
        /// </summary>
        private void txtNACSpeakers_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsError = false;
                int inputCheck;
                if (bIsAddressable)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                        SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                        PanelConfigutaion.boolValueUpdated = true;
                }
                if (txtNACSpeakers.Text != null)
                {
                    if (txtNACSpeakers.Text.Trim().Length > 0)
                    {
                        inputCheck = inputChecker(txtNACSpeakers.Text.Trim());
                        if (inputCheck == -1)
                        {
                            txtNACSpeakers.Select();
                            return;
                        }
                    }
                }
                if (txtNACSpeakers.Text != "")
                    txtNACSpeakers.Text = fnNumOfDevicesAllowedNACs(txtNACSpeakers.Text);

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.alarmNotificationAppliance.
                    nacQtyspeakers.strFeatureValue =
                                                                 txtNACSpeakers.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)(PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting)).alarmNotificationAppliance.
                    nacQtyspeakers.strFeatureValue =
                                                               txtNACSpeakers.Text;
                }

                // On a conventional panel this NAC count is the whole available figure: NAC 50
                // with speakers tested 51 warns, even though both values are within their own
                // limits.
                if (bIsAddressable)
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersInstlld.Text, txtQuantitySpeakersTested.Text);
                }
                else
                {
                    bIsError = IsQuantityTestedMoreInstalled(txtNACSpeakers.Text, txtQuantitySpeakersTested.Text);
                }
                if (bIsError)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNACSpeakers.Select();
                }

            }
            catch (Exception)
            {

            }
        }
    }

}
