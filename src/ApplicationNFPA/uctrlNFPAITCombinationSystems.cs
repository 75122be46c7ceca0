/*
 * Binds one inspection-and-testing page of a fire alarm report to a shared panel model in one of
 * two modes, held in bIsAddressable. fillControlsAddr or fillControlsConv copies stored
 * "True"/"False" strings and typed names from the model into 30 check boxes and 8 text boxes, and
 * fixes the mode. After that, each CheckedChanged handler writes "True" or "False" back, and each
 * Leave handler validates the text and stores it trimmed. Writes go to SystemInformation.objFacp
 * when addressable and to PanelConfigutaion.udtFACPForDataPopulation otherwise. Every edit event
 * also raises that mode's data-changed flag unless that mode's loading flag is set. A help request
 * opens a topic chosen by mode and panel type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPlus;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Hosted as one page of a larger editor. The host must call one of the fill methods before the
    /// user edits, so that the mode flag and the control states match the model the handlers write
    /// to. The controls are public fields, so other code can read or set them directly. Setting a
    /// check box's Checked from outside still runs that box's handler, which writes to the model
    /// and may raise a dirty flag.
    /// </summary>
    public class uctrlNFPAITCombinationSystems : UserControl
    {
        /// <summary>
        /// Shown by inputChecker at the first character it rejects. The Leave handler that called
        /// it then puts focus back in the offending box and stores nothing.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports that the help file for the current
        /// mode or panel type is absent. The ShowHelp call is then skipped.
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Mode switch read by every handler: true routes model writes and dirty flags through
        /// SystemInformation, false through PanelConfigutaion. It starts true, so a page used
        /// before any fill method behaves as addressable. fillControlsConv sets it false at its
        /// start. fillControlsAddr sets it true at its start, so change events raised while that
        /// method fills the controls run in addressable mode.
        /// </summary>
        bool bIsAddressable = true;
        /// <summary>
        /// Stored form of a ticked box. Loading compares stored values against it with ==, which is
        /// ordinal and case-sensitive, so a stored "true" or "TRUE" loads as unticked.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Stored form of an unticked box. Loading never compares against it, so any non-null
        /// stored value other than strTrue, including an empty string, unticks the box.
        /// </summary>
        string strFalse = "False";
        /// <summary>
        /// Only builds the designer layout; no model is read here. Every box therefore starts empty
        /// and unticked until fillControlsAddr or fillControlsConv runs.
        /// </summary>
        public uctrlNFPAITCombinationSystems()
        {
            // InitializeComponent subscribes every handler but assigns no Checked value and no
            // text box Text, so constructing the page runs none of the handlers, raises no dirty
            // flag and touches neither SystemInformation.objFacp nor
            // PanelConfigutaion.udtFACPForDataPopulation. The boxes stay unticked and the name
            // boxes empty until a fill method or the user changes them.
            InitializeComponent();
        }
        /// <summary>
        /// Releases the designer component container when disposing from code, then lets the base
        /// UserControl dispose the child controls in its Controls collection. When called from a
        /// finalizer (disposing false), only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the Dispose check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region "Component Designer generated code"
        /// <summary>
        /// Creates the page in three parts: a title strip, a group box of eight rows, and a special
        /// procedure box beneath the group. The rows are fire extinguisher monitoring, carbon
        /// monoxide, one free row, three interface equipment rows and three special hazard rows.
        /// Each row has Visual, Device Operation and Simulated Operation boxes at x 383, 510 and
        /// 661, and a name box at x 125 capped at 30 characters. It also subscribes every handler
        /// below, so renaming a handler means changing its subscription here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxCombinationSystems = new System.Windows.Forms.GroupBox();
            this.chkSimualtedOpnSpecifySpecialHazardSystems3 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOperationSpecifySpecialHazardSystems3 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifySpecialHazardSystems3 = new System.Windows.Forms.CheckBox();
            this.chkSimualtedOpnSpecifySpecialHazardSystems2 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOperationSpecifySpecialHazardSystems2 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifySpecialHazardSystems2 = new System.Windows.Forms.CheckBox();
            this.chkSimualtedOpnSpecifySpecialHazardSystems1 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOperationSpecifySpecialHazardSystems1 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifySpecialHazardSystems1 = new System.Windows.Forms.CheckBox();
            this.txtSpecifySpecialHazardSystems3 = new System.Windows.Forms.TextBox();
            this.lblSpecifySpecialHazardSystems3 = new System.Windows.Forms.Label();
            this.txtSpecifySpecialHazardSystems2 = new System.Windows.Forms.TextBox();
            this.txtSpecifySpecialHazardSystems1 = new System.Windows.Forms.TextBox();
            this.lblSpecifySpecialHazardSystems2 = new System.Windows.Forms.Label();
            this.lblSpecifySpecialHazardSystems1 = new System.Windows.Forms.Label();
            this.chkSimulatedOpnSpecifyInterfaceEquipment3 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOpnSpecifyInterfaceEquipment3 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifyInterfaceEquipment3 = new System.Windows.Forms.CheckBox();
            this.chkSimulatedOpnSpecifyInterfaceEquipment2 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOpnSpecifyInterfaceEquipment2 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifyInterfaceEquipment2 = new System.Windows.Forms.CheckBox();
            this.chkSimulatedOpnSpecifyInterfaceEquipment1 = new System.Windows.Forms.CheckBox();
            this.chkDeviceOpnSpecifyInterfaceEquipment1 = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecifyInterfaceEquipment1 = new System.Windows.Forms.CheckBox();
            this.txtSpecifyInterfaceEquipment3 = new System.Windows.Forms.TextBox();
            this.lblSpecifyInterfaceEquipment3 = new System.Windows.Forms.Label();
            this.txtSpecifyInterfaceEquipment2 = new System.Windows.Forms.TextBox();
            this.txtSpecifyInterfaceEquipment1 = new System.Windows.Forms.TextBox();
            this.chkSimulatedOpnSpecify = new System.Windows.Forms.CheckBox();
            this.chkDeviceOpnSpecify = new System.Windows.Forms.CheckBox();
            this.chkVisualSpecify = new System.Windows.Forms.CheckBox();
            this.txtSpecify = new System.Windows.Forms.TextBox();
            this.chkSimulatedOpnCODetectorSystem = new System.Windows.Forms.CheckBox();
            this.chkDeviceOperationCODetectorSystem = new System.Windows.Forms.CheckBox();
            this.chkVisualCODetectorSystem = new System.Windows.Forms.CheckBox();
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice = new System.Windows.Forms.CheckBox();
            this.chkDeviceOperationFireExtinguisherMonitoringDevice = new System.Windows.Forms.CheckBox();
            this.chkVisualFireExtinguisherMonitoringDevice = new System.Windows.Forms.CheckBox();
            this.lblSpecialHazardSystems = new System.Windows.Forms.Label();
            this.lblSpecifyInterfaceEquipment2 = new System.Windows.Forms.Label();
            this.lblSpecifyInterfaceEquipment1 = new System.Windows.Forms.Label();
            this.lblInterfaceEquipment = new System.Windows.Forms.Label();
            this.lblSpecify = new System.Windows.Forms.Label();
            this.lblCODetectorSystem = new System.Windows.Forms.Label();
            this.lblFireExtinguisherMonitoringDevice = new System.Windows.Forms.Label();
            this.txtSpecialProcedure = new System.Windows.Forms.TextBox();
            this.lblSpecialProcedure = new System.Windows.Forms.Label();
            this.btnPrevCombinationSystems = new System.Windows.Forms.Button();
            this.btnNextCombinationSystems = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxCombinationSystems.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(878, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 24;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(279, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Combination Systems";
            // 
            // gbxCombinationSystems
            // 
            this.gbxCombinationSystems.Controls.Add(this.chkSimualtedOpnSpecifySpecialHazardSystems3);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOperationSpecifySpecialHazardSystems3);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifySpecialHazardSystems3);
            this.gbxCombinationSystems.Controls.Add(this.chkSimualtedOpnSpecifySpecialHazardSystems2);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOperationSpecifySpecialHazardSystems2);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifySpecialHazardSystems2);
            this.gbxCombinationSystems.Controls.Add(this.chkSimualtedOpnSpecifySpecialHazardSystems1);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOperationSpecifySpecialHazardSystems1);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifySpecialHazardSystems1);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifySpecialHazardSystems3);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifySpecialHazardSystems3);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifySpecialHazardSystems2);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifySpecialHazardSystems1);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifySpecialHazardSystems2);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifySpecialHazardSystems1);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOpnSpecifyInterfaceEquipment3);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOpnSpecifyInterfaceEquipment3);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifyInterfaceEquipment3);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOpnSpecifyInterfaceEquipment2);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOpnSpecifyInterfaceEquipment2);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifyInterfaceEquipment2);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOpnSpecifyInterfaceEquipment1);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOpnSpecifyInterfaceEquipment1);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecifyInterfaceEquipment1);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifyInterfaceEquipment3);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifyInterfaceEquipment3);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifyInterfaceEquipment2);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecifyInterfaceEquipment1);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOpnSpecify);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOpnSpecify);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualSpecify);
            this.gbxCombinationSystems.Controls.Add(this.txtSpecify);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOpnCODetectorSystem);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOperationCODetectorSystem);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualCODetectorSystem);
            this.gbxCombinationSystems.Controls.Add(this.chkSimulatedOperationFireExtinguisherMonitoringDevice);
            this.gbxCombinationSystems.Controls.Add(this.chkDeviceOperationFireExtinguisherMonitoringDevice);
            this.gbxCombinationSystems.Controls.Add(this.chkVisualFireExtinguisherMonitoringDevice);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecialHazardSystems);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifyInterfaceEquipment2);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecifyInterfaceEquipment1);
            this.gbxCombinationSystems.Controls.Add(this.lblInterfaceEquipment);
            this.gbxCombinationSystems.Controls.Add(this.lblSpecify);
            this.gbxCombinationSystems.Controls.Add(this.lblCODetectorSystem);
            this.gbxCombinationSystems.Controls.Add(this.lblFireExtinguisherMonitoringDevice);
            this.gbxCombinationSystems.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCombinationSystems.Location = new System.Drawing.Point(22, 44);
            this.gbxCombinationSystems.Name = "gbxCombinationSystems";
            this.gbxCombinationSystems.Size = new System.Drawing.Size(824, 566);
            this.gbxCombinationSystems.TabIndex = 25;
            this.gbxCombinationSystems.TabStop = false;
            this.gbxCombinationSystems.Text = "Combination Systems";
            this.gbxCombinationSystems.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // chkSimualtedOpnSpecifySpecialHazardSystems3
            // 
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.AutoSize = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.Location = new System.Drawing.Point(661, 524);
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.Name = "chkSimualtedOpnSpecifySpecialHazardSystems3";
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.Size = new System.Drawing.Size(121, 17);
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.TabIndex = 53;
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.Text = "Simulated Operation";
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.UseVisualStyleBackColor = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems3.CheckedChanged += new System.EventHandler(this.chkSimualtedOpnSpecifySpecialHazardSystems3_CheckedChanged);
            // 
            // chkDeviceOperationSpecifySpecialHazardSystems3
            // 
            this.chkDeviceOperationSpecifySpecialHazardSystems3.AutoSize = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems3.Location = new System.Drawing.Point(510, 524);
            this.chkDeviceOperationSpecifySpecialHazardSystems3.Name = "chkDeviceOperationSpecifySpecialHazardSystems3";
            this.chkDeviceOperationSpecifySpecialHazardSystems3.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOperationSpecifySpecialHazardSystems3.TabIndex = 52;
            this.chkDeviceOperationSpecifySpecialHazardSystems3.Text = "Device Operation";
            this.chkDeviceOperationSpecifySpecialHazardSystems3.UseVisualStyleBackColor = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems3.CheckedChanged += new System.EventHandler(this.chkDeviceOperationSpecifySpecialHazardSystems3_CheckedChanged);
            // 
            // chkVisualSpecifySpecialHazardSystems3
            // 
            this.chkVisualSpecifySpecialHazardSystems3.AutoSize = true;
            this.chkVisualSpecifySpecialHazardSystems3.Location = new System.Drawing.Point(383, 524);
            this.chkVisualSpecifySpecialHazardSystems3.Name = "chkVisualSpecifySpecialHazardSystems3";
            this.chkVisualSpecifySpecialHazardSystems3.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifySpecialHazardSystems3.TabIndex = 51;
            this.chkVisualSpecifySpecialHazardSystems3.Text = "Visual";
            this.chkVisualSpecifySpecialHazardSystems3.UseVisualStyleBackColor = true;
            this.chkVisualSpecifySpecialHazardSystems3.CheckedChanged += new System.EventHandler(this.chkVisualSpecifySpecialHazardSystems3_CheckedChanged);
            // 
            // chkSimualtedOpnSpecifySpecialHazardSystems2
            // 
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.AutoSize = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.Location = new System.Drawing.Point(661, 474);
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.Name = "chkSimualtedOpnSpecifySpecialHazardSystems2";
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.Size = new System.Drawing.Size(121, 17);
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.TabIndex = 48;
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.Text = "Simulated Operation";
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.UseVisualStyleBackColor = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems2.CheckedChanged += new System.EventHandler(this.chkSimualtedOpnSpecifySpecialHazardSystems2_CheckedChanged);
            // 
            // chkDeviceOperationSpecifySpecialHazardSystems2
            // 
            this.chkDeviceOperationSpecifySpecialHazardSystems2.AutoSize = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems2.Location = new System.Drawing.Point(510, 474);
            this.chkDeviceOperationSpecifySpecialHazardSystems2.Name = "chkDeviceOperationSpecifySpecialHazardSystems2";
            this.chkDeviceOperationSpecifySpecialHazardSystems2.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOperationSpecifySpecialHazardSystems2.TabIndex = 47;
            this.chkDeviceOperationSpecifySpecialHazardSystems2.Text = "Device Operation";
            this.chkDeviceOperationSpecifySpecialHazardSystems2.UseVisualStyleBackColor = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems2.CheckedChanged += new System.EventHandler(this.chkDeviceOperationSpecifySpecialHazardSystems2_CheckedChanged);
            // 
            // chkVisualSpecifySpecialHazardSystems2
            // 
            this.chkVisualSpecifySpecialHazardSystems2.AutoSize = true;
            this.chkVisualSpecifySpecialHazardSystems2.Location = new System.Drawing.Point(383, 474);
            this.chkVisualSpecifySpecialHazardSystems2.Name = "chkVisualSpecifySpecialHazardSystems2";
            this.chkVisualSpecifySpecialHazardSystems2.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifySpecialHazardSystems2.TabIndex = 46;
            this.chkVisualSpecifySpecialHazardSystems2.Text = "Visual";
            this.chkVisualSpecifySpecialHazardSystems2.UseVisualStyleBackColor = true;
            this.chkVisualSpecifySpecialHazardSystems2.CheckedChanged += new System.EventHandler(this.chkVisualSpecifySpecialHazardSystems2_CheckedChanged);
            // 
            // chkSimualtedOpnSpecifySpecialHazardSystems1
            // 
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.AutoSize = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.Location = new System.Drawing.Point(661, 428);
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.Name = "chkSimualtedOpnSpecifySpecialHazardSystems1";
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.Size = new System.Drawing.Size(121, 17);
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.TabIndex = 43;
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.Text = "Simulated Operation";
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.UseVisualStyleBackColor = true;
            this.chkSimualtedOpnSpecifySpecialHazardSystems1.CheckedChanged += new System.EventHandler(this.chkSimualtedOpnSpecifySpecialHazardSystems1_CheckedChanged);
            // 
            // chkDeviceOperationSpecifySpecialHazardSystems1
            // 
            this.chkDeviceOperationSpecifySpecialHazardSystems1.AutoSize = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems1.Location = new System.Drawing.Point(510, 428);
            this.chkDeviceOperationSpecifySpecialHazardSystems1.Name = "chkDeviceOperationSpecifySpecialHazardSystems1";
            this.chkDeviceOperationSpecifySpecialHazardSystems1.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOperationSpecifySpecialHazardSystems1.TabIndex = 42;
            this.chkDeviceOperationSpecifySpecialHazardSystems1.Text = "Device Operation";
            this.chkDeviceOperationSpecifySpecialHazardSystems1.UseVisualStyleBackColor = true;
            this.chkDeviceOperationSpecifySpecialHazardSystems1.CheckedChanged += new System.EventHandler(this.chkDeviceOperationSpecifySpecialHazardSystems1_CheckedChanged);
            // 
            // chkVisualSpecifySpecialHazardSystems1
            // 
            this.chkVisualSpecifySpecialHazardSystems1.AutoSize = true;
            this.chkVisualSpecifySpecialHazardSystems1.Location = new System.Drawing.Point(383, 428);
            this.chkVisualSpecifySpecialHazardSystems1.Name = "chkVisualSpecifySpecialHazardSystems1";
            this.chkVisualSpecifySpecialHazardSystems1.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifySpecialHazardSystems1.TabIndex = 41;
            this.chkVisualSpecifySpecialHazardSystems1.Text = "Visual";
            this.chkVisualSpecifySpecialHazardSystems1.UseVisualStyleBackColor = true;
            this.chkVisualSpecifySpecialHazardSystems1.CheckedChanged += new System.EventHandler(this.chkVisualSpecifySpecialHazardSystems1_CheckedChanged);
            // 
            // txtSpecifySpecialHazardSystems3
            // 
            this.txtSpecifySpecialHazardSystems3.Location = new System.Drawing.Point(125, 522);
            this.txtSpecifySpecialHazardSystems3.MaxLength = 30;
            this.txtSpecifySpecialHazardSystems3.Name = "txtSpecifySpecialHazardSystems3";
            this.txtSpecifySpecialHazardSystems3.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifySpecialHazardSystems3.TabIndex = 50;
            this.txtSpecifySpecialHazardSystems3.Leave += new System.EventHandler(this.txtSpecifySpecialHazardSystems3_Leave);
            this.txtSpecifySpecialHazardSystems3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifySpecialHazardSystems3_KeyPress);
            // 
            // lblSpecifySpecialHazardSystems3
            // 
            this.lblSpecifySpecialHazardSystems3.AutoSize = true;
            this.lblSpecifySpecialHazardSystems3.Location = new System.Drawing.Point(11, 525);
            this.lblSpecifySpecialHazardSystems3.Name = "lblSpecifySpecialHazardSystems3";
            this.lblSpecifySpecialHazardSystems3.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifySpecialHazardSystems3.TabIndex = 49;
            this.lblSpecifySpecialHazardSystems3.Text = "(Specify)";
            // 
            // txtSpecifySpecialHazardSystems2
            // 
            this.txtSpecifySpecialHazardSystems2.Location = new System.Drawing.Point(125, 472);
            this.txtSpecifySpecialHazardSystems2.MaxLength = 30;
            this.txtSpecifySpecialHazardSystems2.Name = "txtSpecifySpecialHazardSystems2";
            this.txtSpecifySpecialHazardSystems2.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifySpecialHazardSystems2.TabIndex = 45;
            this.txtSpecifySpecialHazardSystems2.Leave += new System.EventHandler(this.txtSpecifySpecialHazardSystems2_Leave);
            this.txtSpecifySpecialHazardSystems2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifySpecialHazardSystems2_KeyPress);
            // 
            // txtSpecifySpecialHazardSystems1
            // 
            this.txtSpecifySpecialHazardSystems1.Location = new System.Drawing.Point(125, 426);
            this.txtSpecifySpecialHazardSystems1.MaxLength = 30;
            this.txtSpecifySpecialHazardSystems1.Name = "txtSpecifySpecialHazardSystems1";
            this.txtSpecifySpecialHazardSystems1.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifySpecialHazardSystems1.TabIndex = 40;
            this.txtSpecifySpecialHazardSystems1.Leave += new System.EventHandler(this.txtSpecifySpecialHazardSystems1_Leave);
            this.txtSpecifySpecialHazardSystems1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifySpecialHazardSystems1_KeyPress);
            // 
            // lblSpecifySpecialHazardSystems2
            // 
            this.lblSpecifySpecialHazardSystems2.AutoSize = true;
            this.lblSpecifySpecialHazardSystems2.Location = new System.Drawing.Point(11, 476);
            this.lblSpecifySpecialHazardSystems2.Name = "lblSpecifySpecialHazardSystems2";
            this.lblSpecifySpecialHazardSystems2.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifySpecialHazardSystems2.TabIndex = 44;
            this.lblSpecifySpecialHazardSystems2.Text = "(Specify)";
            // 
            // lblSpecifySpecialHazardSystems1
            // 
            this.lblSpecifySpecialHazardSystems1.AutoSize = true;
            this.lblSpecifySpecialHazardSystems1.Location = new System.Drawing.Point(11, 429);
            this.lblSpecifySpecialHazardSystems1.Name = "lblSpecifySpecialHazardSystems1";
            this.lblSpecifySpecialHazardSystems1.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifySpecialHazardSystems1.TabIndex = 39;
            this.lblSpecifySpecialHazardSystems1.Text = "(Specify)";
            // 
            // chkSimulatedOpnSpecifyInterfaceEquipment3
            // 
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.AutoSize = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.Location = new System.Drawing.Point(661, 333);
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.Name = "chkSimulatedOpnSpecifyInterfaceEquipment3";
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.TabIndex = 37;
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.Text = "Simulated Operation";
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.UseVisualStyleBackColor = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment3.CheckedChanged += new System.EventHandler(this.chkSimulatedOpnSpecifyInterfaceEquipment3_CheckedChanged);
            // 
            // chkDeviceOpnSpecifyInterfaceEquipment3
            // 
            this.chkDeviceOpnSpecifyInterfaceEquipment3.AutoSize = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment3.Location = new System.Drawing.Point(510, 333);
            this.chkDeviceOpnSpecifyInterfaceEquipment3.Name = "chkDeviceOpnSpecifyInterfaceEquipment3";
            this.chkDeviceOpnSpecifyInterfaceEquipment3.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOpnSpecifyInterfaceEquipment3.TabIndex = 36;
            this.chkDeviceOpnSpecifyInterfaceEquipment3.Text = "Device Operation";
            this.chkDeviceOpnSpecifyInterfaceEquipment3.UseVisualStyleBackColor = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment3.CheckedChanged += new System.EventHandler(this.chkDeviceOpnSpecifyInterfaceEquipment3_CheckedChanged);
            // 
            // chkVisualSpecifyInterfaceEquipment3
            // 
            this.chkVisualSpecifyInterfaceEquipment3.AutoSize = true;
            this.chkVisualSpecifyInterfaceEquipment3.Location = new System.Drawing.Point(383, 333);
            this.chkVisualSpecifyInterfaceEquipment3.Name = "chkVisualSpecifyInterfaceEquipment3";
            this.chkVisualSpecifyInterfaceEquipment3.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifyInterfaceEquipment3.TabIndex = 35;
            this.chkVisualSpecifyInterfaceEquipment3.Text = "Visual";
            this.chkVisualSpecifyInterfaceEquipment3.UseVisualStyleBackColor = true;
            this.chkVisualSpecifyInterfaceEquipment3.CheckedChanged += new System.EventHandler(this.chkVisualSpecifyInterfaceEquipment3_CheckedChanged);
            // 
            // chkSimulatedOpnSpecifyInterfaceEquipment2
            // 
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.AutoSize = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.Location = new System.Drawing.Point(661, 283);
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.Name = "chkSimulatedOpnSpecifyInterfaceEquipment2";
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.TabIndex = 32;
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.Text = "Simulated Operation";
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.UseVisualStyleBackColor = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment2.CheckedChanged += new System.EventHandler(this.chkSimulatedOpnSpecifyInterfaceEquipment2_CheckedChanged);
            // 
            // chkDeviceOpnSpecifyInterfaceEquipment2
            // 
            this.chkDeviceOpnSpecifyInterfaceEquipment2.AutoSize = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment2.Location = new System.Drawing.Point(510, 283);
            this.chkDeviceOpnSpecifyInterfaceEquipment2.Name = "chkDeviceOpnSpecifyInterfaceEquipment2";
            this.chkDeviceOpnSpecifyInterfaceEquipment2.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOpnSpecifyInterfaceEquipment2.TabIndex = 31;
            this.chkDeviceOpnSpecifyInterfaceEquipment2.Text = "Device Operation";
            this.chkDeviceOpnSpecifyInterfaceEquipment2.UseVisualStyleBackColor = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment2.CheckedChanged += new System.EventHandler(this.chkDeviceOpnSpecifyInterfaceEquipment2_CheckedChanged);
            // 
            // chkVisualSpecifyInterfaceEquipment2
            // 
            this.chkVisualSpecifyInterfaceEquipment2.AutoSize = true;
            this.chkVisualSpecifyInterfaceEquipment2.Location = new System.Drawing.Point(383, 283);
            this.chkVisualSpecifyInterfaceEquipment2.Name = "chkVisualSpecifyInterfaceEquipment2";
            this.chkVisualSpecifyInterfaceEquipment2.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifyInterfaceEquipment2.TabIndex = 30;
            this.chkVisualSpecifyInterfaceEquipment2.Text = "Visual";
            this.chkVisualSpecifyInterfaceEquipment2.UseVisualStyleBackColor = true;
            this.chkVisualSpecifyInterfaceEquipment2.CheckedChanged += new System.EventHandler(this.chkVisualSpecifyInterfaceEquipment2_CheckedChanged);
            // 
            // chkSimulatedOpnSpecifyInterfaceEquipment1
            // 
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.AutoSize = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.Location = new System.Drawing.Point(661, 237);
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.Name = "chkSimulatedOpnSpecifyInterfaceEquipment1";
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.TabIndex = 27;
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.Text = "Simulated Operation";
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.UseVisualStyleBackColor = true;
            this.chkSimulatedOpnSpecifyInterfaceEquipment1.CheckedChanged += new System.EventHandler(this.chkSimulatedOpnSpecifyInterfaceEquipment1_CheckedChanged);
            // 
            // chkDeviceOpnSpecifyInterfaceEquipment1
            // 
            this.chkDeviceOpnSpecifyInterfaceEquipment1.AutoSize = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment1.Location = new System.Drawing.Point(510, 237);
            this.chkDeviceOpnSpecifyInterfaceEquipment1.Name = "chkDeviceOpnSpecifyInterfaceEquipment1";
            this.chkDeviceOpnSpecifyInterfaceEquipment1.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOpnSpecifyInterfaceEquipment1.TabIndex = 26;
            this.chkDeviceOpnSpecifyInterfaceEquipment1.Text = "Device Operation";
            this.chkDeviceOpnSpecifyInterfaceEquipment1.UseVisualStyleBackColor = true;
            this.chkDeviceOpnSpecifyInterfaceEquipment1.CheckedChanged += new System.EventHandler(this.chkDeviceOpnSpecifyInterfaceEquipment1_CheckedChanged);
            // 
            // chkVisualSpecifyInterfaceEquipment1
            // 
            this.chkVisualSpecifyInterfaceEquipment1.AutoSize = true;
            this.chkVisualSpecifyInterfaceEquipment1.Location = new System.Drawing.Point(383, 237);
            this.chkVisualSpecifyInterfaceEquipment1.Name = "chkVisualSpecifyInterfaceEquipment1";
            this.chkVisualSpecifyInterfaceEquipment1.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecifyInterfaceEquipment1.TabIndex = 25;
            this.chkVisualSpecifyInterfaceEquipment1.Text = "Visual";
            this.chkVisualSpecifyInterfaceEquipment1.UseVisualStyleBackColor = true;
            this.chkVisualSpecifyInterfaceEquipment1.CheckedChanged += new System.EventHandler(this.chkVisualSpecifyInterfaceEquipment1_CheckedChanged);
            // 
            // txtSpecifyInterfaceEquipment3
            // 
            this.txtSpecifyInterfaceEquipment3.Location = new System.Drawing.Point(125, 331);
            this.txtSpecifyInterfaceEquipment3.MaxLength = 30;
            this.txtSpecifyInterfaceEquipment3.Name = "txtSpecifyInterfaceEquipment3";
            this.txtSpecifyInterfaceEquipment3.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifyInterfaceEquipment3.TabIndex = 34;
            this.txtSpecifyInterfaceEquipment3.Leave += new System.EventHandler(this.txtSpecifyInterfaceEquipment3_Leave);
            this.txtSpecifyInterfaceEquipment3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifyInterfaceEquipment3_KeyPress);
            // 
            // lblSpecifyInterfaceEquipment3
            // 
            this.lblSpecifyInterfaceEquipment3.AutoSize = true;
            this.lblSpecifyInterfaceEquipment3.Location = new System.Drawing.Point(11, 334);
            this.lblSpecifyInterfaceEquipment3.Name = "lblSpecifyInterfaceEquipment3";
            this.lblSpecifyInterfaceEquipment3.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifyInterfaceEquipment3.TabIndex = 33;
            this.lblSpecifyInterfaceEquipment3.Text = "(Specify)";
            // 
            // txtSpecifyInterfaceEquipment2
            // 
            this.txtSpecifyInterfaceEquipment2.Location = new System.Drawing.Point(125, 281);
            this.txtSpecifyInterfaceEquipment2.MaxLength = 30;
            this.txtSpecifyInterfaceEquipment2.Name = "txtSpecifyInterfaceEquipment2";
            this.txtSpecifyInterfaceEquipment2.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifyInterfaceEquipment2.TabIndex = 29;
            this.txtSpecifyInterfaceEquipment2.Leave += new System.EventHandler(this.txtSpecifyInterfaceEquipment2_Leave);
            this.txtSpecifyInterfaceEquipment2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifyInterfaceEquipment2_KeyPress);
            // 
            // txtSpecifyInterfaceEquipment1
            // 
            this.txtSpecifyInterfaceEquipment1.Location = new System.Drawing.Point(125, 235);
            this.txtSpecifyInterfaceEquipment1.MaxLength = 30;
            this.txtSpecifyInterfaceEquipment1.Name = "txtSpecifyInterfaceEquipment1";
            this.txtSpecifyInterfaceEquipment1.Size = new System.Drawing.Size(198, 20);
            this.txtSpecifyInterfaceEquipment1.TabIndex = 24;
            this.txtSpecifyInterfaceEquipment1.Leave += new System.EventHandler(this.txtSpecifyInterfaceEquipment1_Leave);
            this.txtSpecifyInterfaceEquipment1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecifyInterfaceEquipment1_KeyPress);
            // 
            // chkSimulatedOpnSpecify
            // 
            this.chkSimulatedOpnSpecify.AutoSize = true;
            this.chkSimulatedOpnSpecify.Location = new System.Drawing.Point(661, 139);
            this.chkSimulatedOpnSpecify.Name = "chkSimulatedOpnSpecify";
            this.chkSimulatedOpnSpecify.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOpnSpecify.TabIndex = 21;
            this.chkSimulatedOpnSpecify.Text = "Simulated Operation";
            this.chkSimulatedOpnSpecify.UseVisualStyleBackColor = true;
            this.chkSimulatedOpnSpecify.CheckedChanged += new System.EventHandler(this.chkSimulatedOpnSpecify_CheckedChanged);
            // 
            // chkDeviceOpnSpecify
            // 
            this.chkDeviceOpnSpecify.AutoSize = true;
            this.chkDeviceOpnSpecify.Location = new System.Drawing.Point(510, 139);
            this.chkDeviceOpnSpecify.Name = "chkDeviceOpnSpecify";
            this.chkDeviceOpnSpecify.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOpnSpecify.TabIndex = 20;
            this.chkDeviceOpnSpecify.Text = "Device Operation";
            this.chkDeviceOpnSpecify.UseVisualStyleBackColor = true;
            this.chkDeviceOpnSpecify.CheckedChanged += new System.EventHandler(this.chkDeviceOpnSpecify_CheckedChanged);
            // 
            // chkVisualSpecify
            // 
            this.chkVisualSpecify.AutoSize = true;
            this.chkVisualSpecify.Location = new System.Drawing.Point(383, 139);
            this.chkVisualSpecify.Name = "chkVisualSpecify";
            this.chkVisualSpecify.Size = new System.Drawing.Size(54, 17);
            this.chkVisualSpecify.TabIndex = 19;
            this.chkVisualSpecify.Text = "Visual";
            this.chkVisualSpecify.UseVisualStyleBackColor = true;
            this.chkVisualSpecify.CheckedChanged += new System.EventHandler(this.chkVisualSpecify_CheckedChanged);
            // 
            // txtSpecify
            // 
            this.txtSpecify.Location = new System.Drawing.Point(125, 136);
            this.txtSpecify.MaxLength = 30;
            this.txtSpecify.Name = "txtSpecify";
            this.txtSpecify.Size = new System.Drawing.Size(198, 20);
            this.txtSpecify.TabIndex = 18;
            this.txtSpecify.Leave += new System.EventHandler(this.txtSpecify_Leave);
            this.txtSpecify.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecify_KeyPress);
            // 
            // chkSimulatedOpnCODetectorSystem
            // 
            this.chkSimulatedOpnCODetectorSystem.AutoSize = true;
            this.chkSimulatedOpnCODetectorSystem.Location = new System.Drawing.Point(661, 97);
            this.chkSimulatedOpnCODetectorSystem.Name = "chkSimulatedOpnCODetectorSystem";
            this.chkSimulatedOpnCODetectorSystem.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOpnCODetectorSystem.TabIndex = 16;
            this.chkSimulatedOpnCODetectorSystem.Text = "Simulated Operation";
            this.chkSimulatedOpnCODetectorSystem.UseVisualStyleBackColor = true;
            this.chkSimulatedOpnCODetectorSystem.CheckedChanged += new System.EventHandler(this.chkSimulatedOpnCODetectorSystem_CheckedChanged);
            // 
            // chkDeviceOperationCODetectorSystem
            // 
            this.chkDeviceOperationCODetectorSystem.AutoSize = true;
            this.chkDeviceOperationCODetectorSystem.Location = new System.Drawing.Point(510, 97);
            this.chkDeviceOperationCODetectorSystem.Name = "chkDeviceOperationCODetectorSystem";
            this.chkDeviceOperationCODetectorSystem.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOperationCODetectorSystem.TabIndex = 15;
            this.chkDeviceOperationCODetectorSystem.Text = "Device Operation";
            this.chkDeviceOperationCODetectorSystem.UseVisualStyleBackColor = true;
            this.chkDeviceOperationCODetectorSystem.CheckedChanged += new System.EventHandler(this.chkDeviceOperationCODetectorSystem_CheckedChanged);
            // 
            // chkVisualCODetectorSystem
            // 
            this.chkVisualCODetectorSystem.AutoSize = true;
            this.chkVisualCODetectorSystem.Location = new System.Drawing.Point(383, 97);
            this.chkVisualCODetectorSystem.Name = "chkVisualCODetectorSystem";
            this.chkVisualCODetectorSystem.Size = new System.Drawing.Size(54, 17);
            this.chkVisualCODetectorSystem.TabIndex = 14;
            this.chkVisualCODetectorSystem.Text = "Visual";
            this.chkVisualCODetectorSystem.UseVisualStyleBackColor = true;
            this.chkVisualCODetectorSystem.CheckedChanged += new System.EventHandler(this.chkVisualCODetectorSystem_CheckedChanged);
            // 
            // chkSimulatedOperationFireExtinguisherMonitoringDevice
            // 
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.AutoSize = true;
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.Location = new System.Drawing.Point(661, 52);
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.Name = "chkSimulatedOperationFireExtinguisherMonitoringDevice";
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.Size = new System.Drawing.Size(121, 17);
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.TabIndex = 12;
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.Text = "Simulated Operation";
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.UseVisualStyleBackColor = true;
            this.chkSimulatedOperationFireExtinguisherMonitoringDevice.CheckedChanged += new System.EventHandler(this.chkSimulatedOperationFireExtinguisherMonitoringDevice_CheckedChanged);
            // 
            // chkDeviceOperationFireExtinguisherMonitoringDevice
            // 
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.AutoSize = true;
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.Location = new System.Drawing.Point(510, 52);
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.Name = "chkDeviceOperationFireExtinguisherMonitoringDevice";
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.Size = new System.Drawing.Size(109, 17);
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.TabIndex = 11;
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.Text = "Device Operation";
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.UseVisualStyleBackColor = true;
            this.chkDeviceOperationFireExtinguisherMonitoringDevice.CheckedChanged += new System.EventHandler(this.chkDeviceOperationFireExtinguisherMonitoringDevice_CheckedChanged);
            // 
            // chkVisualFireExtinguisherMonitoringDevice
            // 
            this.chkVisualFireExtinguisherMonitoringDevice.AutoSize = true;
            this.chkVisualFireExtinguisherMonitoringDevice.Location = new System.Drawing.Point(383, 52);
            this.chkVisualFireExtinguisherMonitoringDevice.Name = "chkVisualFireExtinguisherMonitoringDevice";
            this.chkVisualFireExtinguisherMonitoringDevice.Size = new System.Drawing.Size(54, 17);
            this.chkVisualFireExtinguisherMonitoringDevice.TabIndex = 10;
            this.chkVisualFireExtinguisherMonitoringDevice.Text = "Visual";
            this.chkVisualFireExtinguisherMonitoringDevice.UseVisualStyleBackColor = true;
            this.chkVisualFireExtinguisherMonitoringDevice.CheckedChanged += new System.EventHandler(this.chkVisualFireExtinguisherMonitoringDevice_CheckedChanged);
            // 
            // lblSpecialHazardSystems
            // 
            this.lblSpecialHazardSystems.AutoSize = true;
            this.lblSpecialHazardSystems.Location = new System.Drawing.Point(11, 382);
            this.lblSpecialHazardSystems.Name = "lblSpecialHazardSystems";
            this.lblSpecialHazardSystems.Size = new System.Drawing.Size(121, 13);
            this.lblSpecialHazardSystems.TabIndex = 38;
            this.lblSpecialHazardSystems.Text = "Special Hazard Systems";
            // 
            // lblSpecifyInterfaceEquipment2
            // 
            this.lblSpecifyInterfaceEquipment2.AutoSize = true;
            this.lblSpecifyInterfaceEquipment2.Location = new System.Drawing.Point(11, 285);
            this.lblSpecifyInterfaceEquipment2.Name = "lblSpecifyInterfaceEquipment2";
            this.lblSpecifyInterfaceEquipment2.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifyInterfaceEquipment2.TabIndex = 28;
            this.lblSpecifyInterfaceEquipment2.Text = "(Specify)";
            // 
            // lblSpecifyInterfaceEquipment1
            // 
            this.lblSpecifyInterfaceEquipment1.AutoSize = true;
            this.lblSpecifyInterfaceEquipment1.Location = new System.Drawing.Point(11, 238);
            this.lblSpecifyInterfaceEquipment1.Name = "lblSpecifyInterfaceEquipment1";
            this.lblSpecifyInterfaceEquipment1.Size = new System.Drawing.Size(48, 13);
            this.lblSpecifyInterfaceEquipment1.TabIndex = 23;
            this.lblSpecifyInterfaceEquipment1.Text = "(Specify)";
            // 
            // lblInterfaceEquipment
            // 
            this.lblInterfaceEquipment.AutoSize = true;
            this.lblInterfaceEquipment.Location = new System.Drawing.Point(11, 191);
            this.lblInterfaceEquipment.Name = "lblInterfaceEquipment";
            this.lblInterfaceEquipment.Size = new System.Drawing.Size(102, 13);
            this.lblInterfaceEquipment.TabIndex = 22;
            this.lblInterfaceEquipment.Text = "Interface Equipment";
            // 
            // lblSpecify
            // 
            this.lblSpecify.AutoSize = true;
            this.lblSpecify.Location = new System.Drawing.Point(11, 139);
            this.lblSpecify.Name = "lblSpecify";
            this.lblSpecify.Size = new System.Drawing.Size(51, 13);
            this.lblSpecify.TabIndex = 17;
            this.lblSpecify.Text = "(Specify) ";
            // 
            // lblCODetectorSystem
            // 
            this.lblCODetectorSystem.AutoSize = true;
            this.lblCODetectorSystem.Location = new System.Drawing.Point(11, 97);
            this.lblCODetectorSystem.Name = "lblCODetectorSystem";
            this.lblCODetectorSystem.Size = new System.Drawing.Size(173, 13);
            this.lblCODetectorSystem.TabIndex = 13;
            this.lblCODetectorSystem.Text = "Carbon Monoxide Detector/System";
            // 
            // lblFireExtinguisherMonitoringDevice
            // 
            this.lblFireExtinguisherMonitoringDevice.AutoSize = true;
            this.lblFireExtinguisherMonitoringDevice.Location = new System.Drawing.Point(11, 53);
            this.lblFireExtinguisherMonitoringDevice.Name = "lblFireExtinguisherMonitoringDevice";
            this.lblFireExtinguisherMonitoringDevice.Size = new System.Drawing.Size(212, 13);
            this.lblFireExtinguisherMonitoringDevice.TabIndex = 9;
            this.lblFireExtinguisherMonitoringDevice.Text = "Fire Extinguisher Monitoring Device/System";
            // 
            // txtSpecialProcedure
            // 
            this.txtSpecialProcedure.Location = new System.Drawing.Point(145, 653);
            this.txtSpecialProcedure.MaxLength = 50;
            this.txtSpecialProcedure.Name = "txtSpecialProcedure";
            this.txtSpecialProcedure.Size = new System.Drawing.Size(649, 20);
            this.txtSpecialProcedure.TabIndex = 55;
            this.txtSpecialProcedure.Leave += new System.EventHandler(this.txtSpecialProcedure_Leave);
            this.txtSpecialProcedure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecialProcedure_KeyPress);
            // 
            // lblSpecialProcedure
            // 
            this.lblSpecialProcedure.AutoSize = true;
            this.lblSpecialProcedure.Location = new System.Drawing.Point(22, 656);
            this.lblSpecialProcedure.Name = "lblSpecialProcedure";
            this.lblSpecialProcedure.Size = new System.Drawing.Size(100, 13);
            this.lblSpecialProcedure.TabIndex = 54;
            this.lblSpecialProcedure.Text = "Special Procedure :";
            // 
            // btnPrevCombinationSystems
            // 
            this.btnPrevCombinationSystems.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevCombinationSystems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevCombinationSystems.Location = new System.Drawing.Point(687, 719);
            this.btnPrevCombinationSystems.Name = "btnPrevCombinationSystems";
            this.btnPrevCombinationSystems.Size = new System.Drawing.Size(75, 23);
            this.btnPrevCombinationSystems.TabIndex = 56;
            this.btnPrevCombinationSystems.Text = "<< Prev";
            this.btnPrevCombinationSystems.UseVisualStyleBackColor = false;
            this.btnPrevCombinationSystems.Click += new System.EventHandler(this.btnPrevCombinationSystems_Click);
            // 
            // btnNextCombinationSystems
            // 
            this.btnNextCombinationSystems.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextCombinationSystems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextCombinationSystems.Location = new System.Drawing.Point(784, 719);
            this.btnNextCombinationSystems.Name = "btnNextCombinationSystems";
            this.btnNextCombinationSystems.Size = new System.Drawing.Size(75, 23);
            this.btnNextCombinationSystems.TabIndex = 57;
            this.btnNextCombinationSystems.Text = "Next >>";
            this.btnNextCombinationSystems.UseVisualStyleBackColor = false;
            this.btnNextCombinationSystems.Click += new System.EventHandler(this.btnNextCombinationSystems_Click);
            // 
            // uctrlNFPAITCombinationSystems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevCombinationSystems);
            this.Controls.Add(this.btnNextCombinationSystems);
            this.Controls.Add(this.lblSpecialProcedure);
            this.Controls.Add(this.txtSpecialProcedure);
            this.Controls.Add(this.gbxCombinationSystems);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITCombinationSystems";
            this.Size = new System.Drawing.Size(878, 741);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITCombinationSystems_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxCombinationSystems.ResumeLayout(false);
            this.gbxCombinationSystems.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Public designer fields. Other pages or the host can reach them directly, so renaming one
        /// can affect code beyond this class.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        /// <summary>
        /// Its caption is the page's fixed breadcrumb, set once in InitializeComponent in bold
        /// 8.25-point Tahoma on a strip coloured AppWorkspace. Nothing in this class changes it
        /// when the mode changes, so conventional and addressable pages show the same title.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Focus entering any control inside this box first raises its Enter event, which
        /// groupBox1_Enter uses to raise the dirty flag. The special procedure box, its caption and
        /// the two buttons are added to the page itself rather than to this box, so moving focus
        /// among them never goes through that step.
        /// </summary>
        public System.Windows.Forms.GroupBox gbxCombinationSystems;
        /// <summary>
        /// Static caption for the first row at x 11, y 53. No label on this page has a handler, so
        /// captions never reach either model, and rewording one changes neither what is stored nor
        /// how it is loaded.
        /// </summary>
        public System.Windows.Forms.Label lblFireExtinguisherMonitoringDevice;
        /// <summary>
        /// Its designer text, "(Specify) ", ends in a space that the other (Specify) captions lack,
        /// which is why its size is 51 pixels wide against their 48.
        /// </summary>
        public System.Windows.Forms.Label lblSpecify;
        public System.Windows.Forms.Label lblCODetectorSystem;
        /// <summary>
        /// The special hazard heading sits at y 382, above the three special hazard rows whose name
        /// boxes sit at y 426, 472 and 522; the rows are spaced unevenly, 46 and then 50 pixels
        /// apart.
        /// </summary>
        public System.Windows.Forms.Label lblSpecialHazardSystems;
        public System.Windows.Forms.Label lblSpecifyInterfaceEquipment2;
        /// <summary>
        /// The interface equipment (Specify) captions sit at x 11, to the left of the name boxes at
        /// x 125, on rows whose captions are at y 238, 285 and 334.
        /// </summary>
        public System.Windows.Forms.Label lblSpecifyInterfaceEquipment1;
        /// <summary>
        /// In each row, the Visual box maps to the model's visual member, the Device Operation box
        /// to functional, and the Simulated Operation box to comments, as the fill methods and
        /// handlers show.
        /// </summary>
        public System.Windows.Forms.CheckBox chkVisualFireExtinguisherMonitoringDevice;
        /// <summary>
        /// This box's name spells SimulatedOperation out in full, unlike the Opn and Simualted
        /// forms in the other rows; its handler,
        /// chkSimulatedOperationFireExtinguisherMonitoringDevice_CheckedChanged, uses the same full
        /// form, and the designer subscription has to match it exactly.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSimulatedOperationFireExtinguisherMonitoringDevice;
        /// <summary>
        /// The extinguisher boxes carry TabIndex 10 to 12 in the order Visual, Device Operation,
        /// Simulated Operation, the same order in which they sit left to right, so Tab walks the
        /// row from left to right.
        /// </summary>
        public System.Windows.Forms.CheckBox chkDeviceOperationFireExtinguisherMonitoringDevice;
        /// <summary>
        /// The carbon monoxide boxes sit at y 97, level with their caption, and their three
        /// handlers write only under combinationSytems.carbonMonoxideDetSystem, so changing them
        /// never alters the extinguisher row or the free row.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSimulatedOpnCODetectorSystem;
        public System.Windows.Forms.CheckBox chkDeviceOperationCODetectorSystem;
        public System.Windows.Forms.CheckBox chkVisualCODetectorSystem;
        /// <summary>
        /// Name box of the free combination row. Its text is stored in
        /// combinationSytems.combinationalSystem1.entity.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecify;
        /// <summary>
        /// The free row's boxes sit at y 139, level with txtSpecify at y 136; their handlers store
        /// the row's states under combinationalSystem1, the same node whose entity member holds the
        /// name typed into txtSpecify.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSimulatedOpnSpecify;
        /// <summary>
        /// The free row's tab order runs txtSpecify at TabIndex 18, then Visual, Device Operation
        /// and Simulated Operation at 19 to 21, so pressing Tab out of the name box lands on its
        /// Visual box and runs txtSpecify_Leave on the way.
        /// </summary>
        public System.Windows.Forms.CheckBox chkDeviceOpnSpecify;
        public System.Windows.Forms.CheckBox chkVisualSpecify;
        /// <summary>
        /// Interface equipment name boxes. Rows 1, 2 and 3 store their text in
        /// interfaceEquipment.nameEquipmentType1, 2 and 3.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecifyInterfaceEquipment3;
        public System.Windows.Forms.Label lblSpecifyInterfaceEquipment3;
        public System.Windows.Forms.TextBox txtSpecifyInterfaceEquipment2;
        /// <summary>
        /// Row 1's name box has TabIndex 24, ahead of its three boxes at 25 to 27, so each
        /// interface equipment row is tabbed through name first, and the Leave check on the name
        /// runs before any of that row's boxes gains focus.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecifyInterfaceEquipment1;
        /// <summary>
        /// Interface equipment row 3 sits at y 333. Its boxes store under propertiesEquipmentType3,
        /// while its name box stores under the sibling node nameEquipmentType3, so the states and
        /// the name of one row live in two separate nodes.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSimulatedOpnSpecifyInterfaceEquipment3;
        public System.Windows.Forms.CheckBox chkDeviceOpnSpecifyInterfaceEquipment3;
        public System.Windows.Forms.CheckBox chkVisualSpecifyInterfaceEquipment3;
        public System.Windows.Forms.CheckBox chkSimulatedOpnSpecifyInterfaceEquipment2;
        public System.Windows.Forms.CheckBox chkDeviceOpnSpecifyInterfaceEquipment2;
        public System.Windows.Forms.CheckBox chkVisualSpecifyInterfaceEquipment2;
        public System.Windows.Forms.CheckBox chkSimulatedOpnSpecifyInterfaceEquipment1;
        public System.Windows.Forms.CheckBox chkDeviceOpnSpecifyInterfaceEquipment1;
        public System.Windows.Forms.CheckBox chkVisualSpecifyInterfaceEquipment1;
        /// <summary>
        /// Heading at y 191 for the interface equipment block. Like the special hazard heading it
        /// labels no row, so no model member corresponds to it and nothing on the page writes
        /// anything for it.
        /// </summary>
        public System.Windows.Forms.Label lblInterfaceEquipment;
        /// <summary>
        /// The Simualted spelling is part of these three field names and of their handler names.
        /// The designer subscriptions use the same spelling, so a rename must change the field, the
        /// handler and the subscription together.
        /// </summary>
        public System.Windows.Forms.CheckBox chkSimualtedOpnSpecifySpecialHazardSystems3;
        /// <summary>
        /// Special hazard rows use the DeviceOperation spelling, while interface equipment rows use
        /// DeviceOpn. Each handler name follows its own control's spelling, so a change to Device
        /// Operation behaviour across the page has to be searched for under both forms.
        /// </summary>
        public System.Windows.Forms.CheckBox chkDeviceOperationSpecifySpecialHazardSystems3;
        public System.Windows.Forms.CheckBox chkVisualSpecifySpecialHazardSystems3;
        public System.Windows.Forms.CheckBox chkSimualtedOpnSpecifySpecialHazardSystems2;
        public System.Windows.Forms.CheckBox chkDeviceOperationSpecifySpecialHazardSystems2;
        public System.Windows.Forms.CheckBox chkVisualSpecifySpecialHazardSystems2;
        public System.Windows.Forms.CheckBox chkSimualtedOpnSpecifySpecialHazardSystems1;
        public System.Windows.Forms.CheckBox chkDeviceOperationSpecifySpecialHazardSystems1;
        public System.Windows.Forms.CheckBox chkVisualSpecifySpecialHazardSystems1;
        /// <summary>
        /// Special hazard name boxes. Rows 1, 2 and 3 store their text in
        /// specialHazardSystem.nameSpecialHazardSystem1, 2 and 3.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecifySpecialHazardSystems3;
        public System.Windows.Forms.Label lblSpecifySpecialHazardSystems3;
        public System.Windows.Forms.TextBox txtSpecifySpecialHazardSystems2;
        /// <summary>
        /// Special hazard row 1's name box has TabIndex 40 and its boxes 41 to 43; rows 2 and 3
        /// follow at 45 to 48 and 50 to 53, so tab order runs rows 1, 2, 3 even though the fill
        /// methods load them 1, 3, 2.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecifySpecialHazardSystems1;
        public System.Windows.Forms.Label lblSpecifySpecialHazardSystems2;
        /// <summary>
        /// The (Specify) captions also carry TabIndex values, but labels cannot take focus, so Tab
        /// passes over them and they never raise Enter or Leave.
        /// </summary>
        public System.Windows.Forms.Label lblSpecifySpecialHazardSystems1;
        /// <summary>
        /// Accepts up to 50 characters and sits outside the group box, so focusing it does not
        /// raise the group box Enter handler. Its text is stored directly under
        /// inspectionTesting.specialProcedure, not under any combination node.
        /// </summary>
        public System.Windows.Forms.TextBox txtSpecialProcedure;
        /// <summary>
        /// Caption at x 22, y 656, outside the group box, beside the special procedure box at x
        /// 145, y 653. The page's AutoScroll lets both be reached when the page, 741 pixels high,
        /// does not fit its host.
        /// </summary>
        public System.Windows.Forms.Label lblSpecialProcedure;
        public System.Windows.Forms.Button btnPrevCombinationSystems;
        /// <summary>
        /// Tab from the special procedure box at TabIndex 55 reaches the Prev button at 56 and then
        /// Next at 57, so leaving the note by Tab runs txtSpecialProcedure_Leave, and with it the
        /// character check, before either button gains focus.
        /// </summary>
        public System.Windows.Forms.Button btnNextCombinationSystems;

        #region "ResolutionHelper"
        /// <summary>
        /// ResolutionHelper - to resize the form according to user's screen resolution
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // Divides the primary screen's width by 1325 and its height by 768. For example, a
            // 1920 by 1080 screen gives about 1.449 by 1.406, and a 1325 by 768 screen gives
            // exactly 1 by 1, which leaves the layout unchanged. The font argument plays no part
            // in the calculation.
            SizeF scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // Control.Scale resizes this page together with all nested controls, moving their
            // positions and changing their sizes by the same factors.
            this.Scale(scale);
            // Scale works from current bounds, so a second call scales the already-scaled layout
            // again. Two calls on a 1920 by 1080 screen widen the page by about 1.449 twice over,
            // roughly 2.1 times in all, and the caller's size is applied to the children on each
            // call as well.
            foreach (Control c in this.Controls)
            {
                // Each direct child (the title strip, the group box, the special procedure label
                // and box, and the two buttons) is scaled a second time by the caller's size.
                // Those children therefore end up at the product of both factors, and the check
                // boxes inside the group box follow their parent. A size of 1 by 1 makes this loop
                // change nothing.
                c.Scale(size);
            }
        }
        /// <summary>
        /// Same two-step scaling as ResolutionHelper, except that the width is divided by 1025. On
        /// a 1024 by 768 screen this gives about 0.999 by 1, nearly unchanged, while
        /// ResolutionHelper on the same screen gives about 0.773 by 1.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // Worked case: a 1280 by 1024 screen gives about 1.249 by 1.333, and a 1025 by 768
            // screen gives exactly 1 by 1. The two helpers share the 768 divisor, so they differ
            // only in width.
            SizeF scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(scale);
            foreach (Control c in this.Controls)
            {
                // The font argument is never read here either; only the primary screen's bounds
                // and the caller's size decide the result, and a size of 1 by 1 leaves the
                // children at the screen scaling alone.
                c.Scale(size);
            }
        }
        #endregion
        #region "General"
        /// <summary>
        /// Runs when focus enters the group box, before any control inside it has changed. Simply
        /// clicking or tabbing into the group therefore marks the report as changed, unless a load
        /// is in progress.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
            // This dirty-flag step opens every handler below. In addressable mode it raises
            // SystemInformation.boolDataChange unless SystemInformation.bFirstTimeLoading is true;
            // in conventional mode it raises PanelConfigutaion.boolValueUpdated unless
            // PanelConfigutaion.bIsPanelLoading is true. Nothing in this class clears either flag,
            // so once raised it stays raised until other code resets it.
            if (bIsAddressable == true)
            {
                // While the host keeps bFirstTimeLoading true, focus moving into the group during
                // a load leaves boolDataChange untouched, so only entry after loading counts.
                // SystemInformation here is the alias declared at the top of the file for the
                // PKPlus class, not System.Windows.Forms.SystemInformation, which the file also
                // imports; without the alias the bare name would be ambiguous.
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    // boolDataChange is reached through the type, so it is static and shared: once
                    // this page raises it, every reader of SystemInformation.boolDataChange sees
                    // the report as changed, whichever page made the edit.
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // The conventional branch changes only boolValueUpdated, so a conventional page
                // never raises the addressable flag and an addressable page never raises the
                // conventional one.
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    // boolValueUpdated is likewise reached through its type, so it is one static
                    // flag shared by every page that reads or sets
                    // PanelConfigutaion.boolValueUpdated; nothing records which page raised it.
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        private void btnNextCombinationSystems_Click(object sender, EventArgs e)
        {
        }
        private void btnPrevCombinationSystems_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loads the addressable model into the page, section by section. Each check box follows
        /// one stored string: null leaves the box as it was, strTrue ticks it, and anything else
        /// unticks it. Each name is copied straight into its text box, and a null name shows as an
        /// empty box. Changing Checked raises that box's handler, which writes the value back and
        /// may set a dirty flag; assigning Text raises neither KeyPress nor Leave.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception, for example a NullReferenceException from a null node along one of
            // these long paths, stops loading at that point and is swallowed. Controls already set
            // keep their new values, the rest keep their old ones, and the caller is not told.
            try
            {
                // Setting it at the start also undoes an earlier fillControlsConv on the same
                // page, so a page reused for an addressable panel switches its write target before
                // the first box moves and its handler runs.
                bIsAddressable = true;
                #region "Section-1 Combination System"
                // Worked case: a stored visual of "True" ticks the Visual box, "False" or ""
                // unticks it, and null keeps whatever the box showed before, which may be a value
                // left over from a panel loaded earlier.
                if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue == strTrue)
                    {
                        // If the box was unticked, this assignment runs the Visual handler at
                        // once, which writes strTrue into SystemInformation.objFacp and, unless
                        // bFirstTimeLoading is set, raises boolDataChange. If the box was already
                        // ticked, Checked does not change, no event fires and nothing is written
                        // or marked.
                        chkVisualFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        // Unticking a ticked box likewise runs its handler, which writes strFalse.
                        // When objFacp is SystemInformation.objFacp, a stored empty string is
                        // therefore rewritten as "False" during the load, while the same empty
                        // string loaded into an unticked box stays empty.
                        chkVisualFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                // Each member is tested on its own, so one row can load with Visual ticked, Device
                // Operation left as it was because its value is null, and Simulated Operation
                // unticked.
                if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                // The extinguisher row's Simulated Operation state is kept in the comments member;
                // there is no separate simulated member on this node.
                if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOperationFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOperationFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                // The carbon monoxide row follows the same three-way rule, with its state stored
                // under carbonMonoxideDetSystem.
                if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue != null)
                {
                    // An exception inside a handler run by these assignments, for example a null
                    // node under SystemInformation.objFacp, surfaces in this method's try because
                    // the event runs synchronously inside the Checked setter; the catch then ends
                    // the load at this box.
                    if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue == strTrue)
                    {
                        chkVisualCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkVisualCODetectorSystem.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationCODetectorSystem.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnCODetectorSystem.Checked = false;
                    }
                }
                // combinationalSystem1 backs the free row, whose equipment name the user types
                // into txtSpecify.
                if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.visual.strFeatureValue != null)
                {
                    // When the caller's objFacp is not SystemInformation.objFacp, the handlers
                    // fired here write the loaded values into the shared object, but only for
                    // boxes whose state changed; values whose boxes already matched are not copied
                    // across.
                    if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecify.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecify.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecify.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecify.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.combinationSytems.combinationalSystem1.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecify.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecify.Checked = false;
                    }
                }
                // Copied without trimming or checking, so a stored name containing characters the
                // Leave filter rejects is shown as stored. It is only checked once focus later
                // leaves the box.
                txtSpecify.Text = objFacp.inspectionTesting.combinationSytems.combinationalSystem1.entity.strFeatureValue;
                #endregion

                #region "Section-2 Interface Equipment"
                // Each interface equipment row keeps its check states under
                // propertiesEquipmentType1, 2 or 3 and its name under the matching
                // nameEquipmentType node.
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue != null)
                {
                    // Worked case on a freshly built page: every box starts unticked, so a stored
                    // "False" fires nothing and writes nothing, while a stored "True" fires the
                    // handler once and writes "True" into SystemInformation.objFacp.
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                // Copies row 1's name after its three boxes; a null stored name shows as an empty
                // box.
                txtSpecifyInterfaceEquipment1.Text = objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType1.strFeatureValue;
                // Row 2 is read only after row 1's name, so a null nameEquipmentType1 node throws
                // at that assignment and leaves rows 2 and 3, the special hazard rows and the
                // special procedure text as they were.
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                // Assigning Text raises TextChanged, which has no handler on this page, so the
                // loaded name is neither validated nor written back and raises no dirty flag.
                txtSpecifyInterfaceEquipment2.Text = objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType2.strFeatureValue;
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                // nameEquipmentType3 sits beside propertiesEquipmentType3 under interfaceEquipment
                // rather than inside it, so the name and the three check states of this row are
                // read from separate nodes.
                txtSpecifyInterfaceEquipment3.Text = objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType3.strFeatureValue;
                #endregion

                #region "Section-3 Special Hazard Systems"
                // Special hazard rows load in the order 1, 3, 2. Each row is independent, so the
                // order only matters if an exception stops loading part-way, in which case the
                // rows after that point keep their previous state.
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                // A stored name longer than the box's 30-character MaxLength is still shown whole,
                // because MaxLength limits what the user enters, not Text set from code; leaving
                // the box later stores the whole trimmed name if it passes inputChecker.
                txtSpecifySpecialHazardSystems1.Text = objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem1.strFeatureValue;
                // Row 3 loads before row 2 here and in fillControlsConv, and each still maps only
                // to its own specialHazardSystem3 node and row 3 controls.
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                txtSpecifySpecialHazardSystems3.Text = objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem3.strFeatureValue;
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.comments.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                txtSpecifySpecialHazardSystems2.Text = objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem2.strFeatureValue;
                #endregion

                #region "Section-4 Combination Systems"
                // The special procedure text lives directly under inspectionTesting, outside the
                // three sections loaded above.
                txtSpecialProcedure.Text = objFacp.inspectionTesting.specialProcedure.strFeatureValue;
                #endregion

            }
            catch (System.Exception excep)
            {
            }
            finally
            {
                // Forces addressable mode once loading ends, even after a swallowed exception. The
                // handlers fired during the load above also ran in addressable mode.
                bIsAddressable = true;
            }
        }
        /// <summary>
        /// Conventional counterpart of fillControlsAddr with the same per-control rules. Every
        /// value is read through objFacp.inspectionTesting cast to InspectionTesting. The mode
        /// switches to conventional first, so handlers raised while loading write into
        /// PanelConfigutaion.udtFACPForDataPopulation and raise PanelConfigutaion.boolValueUpdated
        /// unless PanelConfigutaion.bIsPanelLoading is set. When the argument is a different object
        /// from udtFACPForDataPopulation, those write-backs go to a different model from the one
        /// being read.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // No local holds the cast result, so each line below casts objFacp.inspectionTesting
            // again and relies on that member still holding an InspectionTesting at that moment.
            // The parameter type is written out in full because both the PKPlus and the PKPackage
            // panel namespaces are imported, and fillControlsAddr takes the PKPlus FACP instead.
            try
            {
                // Set before any Checked value changes, so the handlers raised by the assignments
                // below route to the conventional model and flags.
                bIsAddressable = false;
                #region "Section-1 Combination System"
                // The cast throws InvalidCastException when inspectionTesting holds another type.
                // Here, at the first read, that ends the load with no control changed but with the
                // mode already switched to conventional.
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue == strTrue)
                    {
                        // In this mode the handler fired by a change writes into
                        // PanelConfigutaion.udtFACPForDataPopulation. When objFacp is that same
                        // object, the value written back is the one just read, so the load alters
                        // the model only where it held something other than "True" or "False" and
                        // the box changed state, for example an empty string in a ticked box
                        // becoming "False".
                        chkVisualFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        chkVisualFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOperationFireExtinguisherMonitoringDevice.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOperationFireExtinguisherMonitoringDevice.Checked = false;
                    }
                }
                // Worked case: with bIsPanelLoading false, loading a stored "True" into an
                // unticked carbon monoxide Visual box runs its handler, which sets
                // boolValueUpdated, so a load alone can mark the panel changed.
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue == strTrue)
                    {
                        chkVisualCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkVisualCODetectorSystem.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationCODetectorSystem.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnCODetectorSystem.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnCODetectorSystem.Checked = false;
                    }
                }
                // The free row here matches the addressable load line for line apart from the
                // cast, so a change to one fill method's control-to-member mapping needs the same
                // change in the other to keep both modes alike.
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecify.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecify.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecify.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecify.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecify.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecify.Checked = false;
                    }
                }
                // Copies the free row's name unchecked, as in the addressable load; a null value
                // leaves the box empty.
                txtSpecify.Text = ((InspectionTesting)objFacp.inspectionTesting).combinationSytems.combinationalSystem1.entity.strFeatureValue;
                #endregion

                #region "Section-2 Interface Equipment"
                // The handlers fired from here cast udtFACPForDataPopulation.inspectionTesting in
                // turn, so an exception from that cast, too, ends up in this method's catch and
                // stops the load at the box being set.
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment1.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment1.Checked = false;
                    }
                }
                // Interface equipment names and check states come from the same node names as in
                // the addressable model, reached through the cast.
                txtSpecifyInterfaceEquipment1.Text = ((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.nameEquipmentType1.strFeatureValue;
                // As in the addressable load, a null visual value leaves this box unchanged, so a
                // page reused after an earlier panel can still show that panel's tick for this
                // row.
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment2.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment2.Checked = false;
                    }
                }
                // A null name shows as an empty box, while the model keeps null until the user
                // leaves this box, when the Leave handler stores an empty string or the trimmed
                // text.
                txtSpecifyInterfaceEquipment2.Text = ((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.nameEquipmentType2.strFeatureValue;
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkDeviceOpnSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue == strTrue)
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment3.Checked = true;
                    }
                    else
                    {
                        chkSimulatedOpnSpecifyInterfaceEquipment3.Checked = false;
                    }
                }
                txtSpecifyInterfaceEquipment3.Text = ((InspectionTesting)objFacp.inspectionTesting).interfaceEquipment.nameEquipmentType3.strFeatureValue;
                #endregion

                #region "Section-3 Special Hazard Systems"
                // Special hazard rows load in the same 1, 3, 2 order as in fillControlsAddr.
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem1.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems1.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems1.Checked = false;
                    }
                }
                txtSpecifySpecialHazardSystems1.Text = ((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem1.strFeatureValue;
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem3.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems3.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems3.Checked = false;
                    }
                }
                txtSpecifySpecialHazardSystems3.Text = ((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem3.strFeatureValue;
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.visual.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkVisualSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.functional.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.functional.strFeatureValue == strTrue)
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkDeviceOperationSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.comments.strFeatureValue != null)
                {
                    if (((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.specialHazardSystem2.comments.strFeatureValue == strTrue)
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems2.Checked = true;
                    }
                    else
                    {
                        chkSimualtedOpnSpecifySpecialHazardSystems2.Checked = false;
                    }
                }
                // After this name only the special procedure remains. A completed load leaves
                // every box matching objFacp, except check boxes whose stored value was null,
                // which keep their earlier state.
                txtSpecifySpecialHazardSystems2.Text = ((InspectionTesting)objFacp.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem2.strFeatureValue;
                #endregion

                #region "Section-4 Combination Systems"
                // The special procedure text is read through the cast like every other value, so
                // it too fails together with the rest if the cast fails.
                txtSpecialProcedure.Text = ((InspectionTesting)objFacp.inspectionTesting).specialProcedure.strFeatureValue;
                #endregion

            }
            catch (System.Exception excep)
            {
            }
            finally
            {
                // Conventional mode stays in force after loading, including when an exception was
                // swallowed part-way through.
                bIsAddressable = false;
            }
        }
        #endregion

        #region "Section-1 Combination Systems"

        /// <summary>
        /// Keeps the extinguisher Visual box and fireExtinguisherMonitoring.visual in step: after
        /// the dirty-flag step, ticked stores strTrue and unticked stores strFalse in the model
        /// chosen by bIsAddressable. It runs on user clicks and also whenever a fill method or
        /// outside code changes Checked, so loading writes each changed value straight back.
        /// </summary>
        private void chkVisualFireExtinguisherMonitoringDevice_CheckedChanged(object sender, EventArgs e)
        {
            // Every CheckedChanged handler opens with this dirty-flag step. It runs before the
            // model write, so if the path below throws, the change is already marked in whichever
            // flag the mode selects.
            if (bIsAddressable == true)
            {
                // bFirstTimeLoading decides only whether the change is marked; the write below
                // happens either way, so a box changed during a load is stored without being
                // counted as an edit.
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A stored value in another form survives loading unless the box changes. If "true" is
            // loaded into a box that is already unticked, no event fires and "true" stays stored.
            // If the box was ticked, this handler runs and rewrites it as strFalse.
            if (chkVisualFireExtinguisherMonitoringDevice.Checked == true)
            {
                // bIsAddressable is read again here. Nothing between the two tests changes it, so
                // the flag raised above and the model written below always belong to the same
                // mode.
                if (bIsAddressable == true)
                {
                    // SystemInformation.objFacp is shared, static state that other code also
                    // reads, including the help handler here, so this write is visible to the rest
                    // of the program at once.
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Unticking stores strFalse rather than clearing the value, so a box the user has
                // touched is always stored as "True" or "False", never null.
                if (bIsAddressable == true)
                {
                    // Worked trace: a user unticks this box on an addressable page with
                    // bFirstTimeLoading false; boolDataChange becomes true and
                    // fireExtinguisherMonitoring.visual becomes "False", which the next
                    // fillControlsAddr loads as an unticked box.
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the extinguisher Device Operation box into fireExtinguisherMonitoring.functional
        /// of the active model, in the same order as the other handlers: dirty flag first, then
        /// "True" or "False".
        /// </summary>
        private void chkDeviceOperationFireExtinguisherMonitoringDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads its own box by name rather than through sender, so even if it were
            // subscribed to another box it would still store this box's state.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checked is read inside the handler rather than taken from the event, so the stored
            // value always matches the box's final state even when code sets Checked.
            if (chkDeviceOperationFireExtinguisherMonitoringDevice.Checked == true)
            {
                // Worked trace in conventional mode: with bIsPanelLoading false, ticking the box
                // sets boolValueUpdated and stores "True" in fireExtinguisherMonitoring.functional
                // of the InspectionTesting cast from udtFACPForDataPopulation.inspectionTesting.
                if (bIsAddressable == true)
                {
                    // SystemInformation.objFacp is reached through the type name, so this write
                    // lands in the one shared FACP whatever object the page was last filled from,
                    // and no cast is needed on this path.
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Unticking always writes strFalse, replacing whatever was stored, whether null,
                // an empty string or "true" in another case; once the box has been toggled, the
                // earlier stored form cannot be brought back from this page.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors the carbon monoxide Visual box into carbonMonoxideDetSystem.visual of the model
        /// selected by bIsAddressable.
        /// </summary>
        private void chkVisualCODetectorSystem_CheckedChanged(object sender, EventArgs e)
        {
            // During fillControlsAddr this step runs with bIsAddressable true, so a host that
            // leaves bFirstTimeLoading false while loading sees boolDataChange raised by the load
            // itself whenever this box changes state.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The stored value follows Checked at the moment the handler runs. Code that sets
            // Checked to the value it already has raises no event, so nothing is written or marked
            // in that case.
            if (chkVisualCODetectorSystem.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    // This write needs SystemInformation.objFacp and every node down to
                    // carbonMonoxideDetSystem.visual to exist; a null anywhere on that path makes
                    // the assignment throw after the flag above has already been raised.
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the carbon monoxide Device Operation box into
        /// carbonMonoxideDetSystem.functional. In conventional mode the write goes through the cast
        /// of udtFACPForDataPopulation.inspectionTesting, which throws if that member holds another
        /// type.
        /// </summary>
        private void chkDeviceOperationCODetectorSystem_CheckedChanged(object sender, EventArgs e)
        {
            // The mode is read when the click happens, not when the page was filled. After
            // fillControlsConv has run, every later click on this box writes to the conventional
            // model, even if SystemInformation.objFacp also holds a panel.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Like every box on the page, this one maps to exactly one model member; the carbon
            // monoxide row's Visual and Simulated Operation members are not touched here.
            if (chkDeviceOperationCODetectorSystem.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                // strFalse is read from the field on each call, so changing that field would
                // change the stored form for unticked boxes without affecting loading, which
                // compares only against strTrue.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors the extinguisher Simulated Operation box into
        /// fireExtinguisherMonitoring.comments. A reader of the model must look in comments, not a
        /// simulated member, for this test result.
        /// </summary>
        private void chkSimulatedOperationFireExtinguisherMonitoringDevice_CheckedChanged(object sender, EventArgs e)
        {
            // Outside code that toggles this box runs this step too, even while the page is
            // hidden, because nothing here checks whether the page is shown; such a toggle can
            // mark the report changed.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkSimulatedOperationFireExtinguisherMonitoringDevice.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    // In conventional mode the cast of udtFACPForDataPopulation.inspectionTesting
                    // runs on every write; if that member holds another type, InvalidCastException
                    // is thrown here after the flag has already been raised.
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.fireExtinguisherMonitoring.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the carbon monoxide Simulated Operation box into
        /// carbonMonoxideDetSystem.comments, storing "True" when ticked and "False" when not.
        /// </summary>
        private void chkSimulatedOpnCODetectorSystem_CheckedChanged(object sender, EventArgs e)
        {
            // Worked trace: on an addressable page with bFirstTimeLoading true, ticking this box
            // writes "True" into carbonMonoxideDetSystem.comments but leaves boolDataChange as it
            // was, so the change is stored yet not marked.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkSimulatedOpnCODetectorSystem.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.carbonMonoxideDetSystem.comments.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors the free row's Visual box into combinationalSystem1.visual. The check state is
        /// stored whether or not txtSpecify holds a name, so a ticked box can be stored for a row
        /// with no name.
        /// </summary>
        private void chkVisualSpecify_CheckedChanged(object sender, EventArgs e)
        {
            // This box's state and the free row's name are stored independently: the name only
            // from txtSpecify's Leave handler, the state only from here, so neither step waits for
            // the other.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked round trip: ticking stores "True"; the next fill reads "True" and sets
            // Checked to true, which raises no event when the box is already ticked, so the reload
            // writes nothing.
            if (chkVisualSpecify.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the free row's Device Operation box into combinationalSystem1.functional of the
        /// active model.
        /// </summary>
        private void chkDeviceOpnSpecify_CheckedChanged(object sender, EventArgs e)
        {
            // In conventional mode the gate is PanelConfigutaion.bIsPanelLoading; a host that sets
            // it around fillControlsConv keeps boolValueUpdated from being raised by that load,
            // while this handler still stores the loaded value.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A user click toggles Checked before this handler runs, so the state read here is
            // already the new one: a click that ticks stores strTrue and a click that unticks
            // stores strFalse under combinationalSystem1.functional.
            if (chkDeviceOpnSpecify.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors the free row's Simulated Operation box into combinationalSystem1.comments, the
        /// same member the fill methods read it from.
        /// </summary>
        private void chkSimulatedOpnSpecify_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the two beside it are the only code on the page that writes the
            // free row's states; the fill methods only read them, apart from what these handlers
            // write back during a load.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // combinationalSystem1.comments holds this row's Simulated Operation state, so once
            // the box has been toggled any reader of that member sees "True" or "False" rather
            // than free text.
            if (chkSimulatedOpnSpecify.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Filters typing into the free row's name box: letters, digits, whitespace and control
        /// keys such as Backspace pass, and everything else is swallowed by setting Handled. The
        /// dirty flag is raised first, so even a rejected key marks the report changed. Pasted text
        /// and text set by code do not pass through KeyPress, so the Leave handler's inputChecker
        /// is the step that catches them.
        /// </summary>
        private void txtSpecify_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only keys that produce a character reach KeyPress. Arrow keys and Delete raise none,
            // so they neither mark the report changed here nor pass through the filter below.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    // In conventional mode a keystroke raises boolValueUpdated unless
                    // bIsPanelLoading is set, so typing while the host still reports a load marks
                    // nothing.
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked cases: 'A', '7', a space and Backspace pass; '-', '/', '.' and '#' are
            // blocked. Char.IsLetterOrDigit uses Unicode categories, so accented letters and
            // non-Latin digits are accepted too.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                // Ctrl+V arrives as a control character, so it passes and the paste goes ahead
                // with whatever the clipboard holds; the Leave handler's check is the first to see
                // the pasted text.
                e.Handled = false;
            }
            else
            {
                // Setting Handled only stops the TextBox inserting the character; the KeyDown and
                // KeyUp events for that key still occur, and the dirty flag above has already been
                // raised.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace or control character, or
        /// has code 92. At the first other character it shows strMessageInvChar and returns -1 at
        /// once, so at most one message appears per call. Any exception, including the one a null
        /// argument would cause, returns -1 without a message. The Leave handlers only pass
        /// trimmed, non-empty text.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] arrStr = strCheck.ToCharArray();
                int iLength = arrStr.Length;
                int i = 0;
                // An empty string skips the loop and returns 0, as does text made only of
                // whitespace, though the Leave handlers never call this for such text.
                for (i = 0; i < iLength; i++)
                {
                    // An allowed character needs no action; the loop simply moves on to the next
                    // one.
                    if (Char.IsLetterOrDigit(arrStr[i]) || Char.IsWhiteSpace(arrStr[i]) || Char.IsControl(arrStr[i]))
                    {
                    }
                    else
                    {
                        // Converting the char to int gives its UTF-16 code unit, the number
                        // compared in the test below.
                        int iChar = arrStr[i];
                        // A character with code 92 is let through even though it failed the
                        // category test above. Every other failing character ends the scan.
                        if (iChar == 92)
                        {
                        }
                        else
                        {
                            // Worked case: "Pump A-1" fails at '-', shows the message and returns
                            // -1, while "Pump A1" scans to the end and returns 0.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // MessageBox.Show blocks until the user presses OK, so the -1 reaches
                            // the calling Leave handler only after the message has closed; the
                            // handler then selects the box.
                            return -1;
                        }
                    }
                }
                // Worked case: "Room 101" and "Bell 2" scan to the end and return 0, and the
                // calling Leave handler then stores the trimmed text.
                return 0;
            }
            catch (System.Exception excpt)
            {
                // A failure inside the scan is treated like invalid input, but no message is
                // shown, so the caller re-selects the box without telling the user why.
                return -1;
            }
        }
        /// <summary>
        /// Validates and stores the free row's name when focus leaves the box. Trimmed text that
        /// fails inputChecker sends focus back to the box and leaves the model unchanged, so the
        /// name stored earlier survives. Otherwise the trimmed text is stored, and empty or
        /// all-whitespace text stores an empty string, which clears the name.
        /// </summary>
        private void txtSpecify_Leave(object sender, EventArgs e)
        {
            // This step runs on every exit from the box, even when its text has not changed, so
            // tabbing through the page raises the active mode's dirty flag.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecify.Text != null)
            {
                if (txtSpecify.Text.Trim().Length > 0)
                {
                    // Checks the trimmed text, so leading and trailing spaces never reach
                    // inputChecker or the model; for example "  Bell 2 " is checked and stored as
                    // "Bell 2".
                    int iResult = inputChecker(txtSpecify.Text.Trim());
                    if (iResult == -1)
                    {
                        // Select asks for focus back in this box from inside its own Leave event,
                        // so each attempt to move on with rejected text brings the user back here
                        // and shows the message again.
                        txtSpecify.Select();
                        // Returning here skips the store below: the box still shows the rejected
                        // text while the model keeps its older value.
                        return;
                    }
                }
            }
            // Only the model gets the trimmed form. The box keeps its untrimmed text until the
            // next fill reloads it.
            if (bIsAddressable == true)
            {
                // The store runs even when the text has not changed, so a null stored name becomes
                // "" the first time the user leaves this box empty.
                SystemInformation.objFacp.inspectionTesting.combinationSytems.combinationalSystem1.entity.strFeatureValue = txtSpecify.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).combinationSytems.combinationalSystem1.entity.strFeatureValue = txtSpecify.Text.Trim();
            }
        }

        #endregion

        #region "Section-2 Interface Equipment"
        /// <summary>
        /// Same key filter as the free row, applied to interface equipment row 1's name box:
        /// letters, digits, whitespace and control keys only. The dirty flag is raised before
        /// filtering.
        /// </summary>
        private void txtSpecifyInterfaceEquipment1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same allowed set as the free row: "Bell 2" can be typed freely, while the hyphen in
            // "Bell-2" is refused as it is typed; pasted, it reaches the Leave check instead.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates interface equipment row 1's name on leaving the box and, if it passes or is
        /// blank, stores the trimmed text in nameEquipmentType1 of the active model. Rejected text
        /// keeps the older stored name.
        /// </summary>
        private void txtSpecifyInterfaceEquipment1_Leave(object sender, EventArgs e)
        {
            // Leave is raised when focus moves to any other control, including one on the host
            // outside this page, so switching away from this box also runs the check and the
            // store.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifyInterfaceEquipment1.Text != null)
            {
                // Trim is called separately for the length test, for inputChecker and for the
                // store, so all three see the same trimmed text; whitespace inside the name, as in
                // "Bell  2", is kept.
                if (txtSpecifyInterfaceEquipment1.Text.Trim().Length > 0)
                {
                    // inputChecker runs only for non-blank text; a box cleared to spaces skips it
                    // and stores an empty string below.
                    int iResult = inputChecker(txtSpecifyInterfaceEquipment1.Text.Trim());
                    // The -1 result covers both a rejected character and any exception inside
                    // inputChecker; in either case this handler re-selects the box and stores
                    // nothing.
                    if (iResult == -1)
                    {
                        txtSpecifyInterfaceEquipment1.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType1.strFeatureValue = txtSpecifyInterfaceEquipment1.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.nameEquipmentType1.strFeatureValue = txtSpecifyInterfaceEquipment1.Text.Trim();
            }
        }


        /// <summary>
        /// Mirrors interface equipment row 1's Visual box into propertiesEquipmentType1.visual as
        /// "True" or "False".
        /// </summary>
        private void chkVisualSpecifyInterfaceEquipment1_CheckedChanged(object sender, EventArgs e)
        {
            // Row 1's Visual state is stored in propertiesEquipmentType1.visual whether or not the
            // row's name box holds anything, so a ticked row with no name can be stored.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked trace: ticking on a conventional page with bIsPanelLoading true stores "True"
            // in udtFACPForDataPopulation's propertiesEquipmentType1.visual but leaves
            // boolValueUpdated as it was.
            if (chkVisualSpecifyInterfaceEquipment1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors interface equipment row 1's Device Operation box into
        /// propertiesEquipmentType1.functional of the model chosen by bIsAddressable.
        /// </summary>
        private void chkDeviceOpnSpecifyInterfaceEquipment1_CheckedChanged(object sender, EventArgs e)
        {
            // In addressable mode the write goes through SystemInformation.objFacp as it is at the
            // time of the click, so replacing that shared object elsewhere redirects later writes
            // without refilling the page, while the boxes keep showing the states loaded earlier.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkDeviceOpnSpecifyInterfaceEquipment1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors interface equipment row 1's Simulated Operation box into
        /// propertiesEquipmentType1.comments, the member the fill methods load it from.
        /// </summary>
        private void chkSimulatedOpnSpecifyInterfaceEquipment1_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The three boxes of a row are independent: ticking Simulated Operation neither ticks
            // nor clears Visual or Device Operation, and each writes its own member.
            if (chkSimulatedOpnSpecifyInterfaceEquipment1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType1.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Key filter for interface equipment row 2's name box, identical to the other name boxes;
        /// the 30-character MaxLength set in the designer also applies to typing.
        /// </summary>
        private void txtSpecifyInterfaceEquipment2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key that would exceed MaxLength still raises KeyPress, so a 31st character is
            // refused by the TextBox yet still raises the dirty flag here.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates interface equipment row 2's name on leaving the box and stores the trimmed
        /// text in nameEquipmentType2. A rejected value leaves both the box contents and the
        /// model's older value in place.
        /// </summary>
        private void txtSpecifyInterfaceEquipment2_Leave(object sender, EventArgs e)
        {
            // Flag first, then check, then store: this order marks the report changed even when
            // the check below rejects the text and nothing is stored.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifyInterfaceEquipment2.Text != null)
            {
                if (txtSpecifyInterfaceEquipment2.Text.Trim().Length > 0)
                {
                    // For example, "Door Holder 2" passes, while "Door-Holder" shows the message
                    // and keeps focus here.
                    int iResult = inputChecker(txtSpecifyInterfaceEquipment2.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecifyInterfaceEquipment2.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType2.strFeatureValue = txtSpecifyInterfaceEquipment2.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.nameEquipmentType2.strFeatureValue = txtSpecifyInterfaceEquipment2.Text.Trim();
            }
        }


        /// <summary>
        /// Mirrors interface equipment row 2's Visual box into propertiesEquipmentType2.visual of
        /// the active model.
        /// </summary>
        private void chkVisualSpecifyInterfaceEquipment2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Each toggle is stored at once; there is no separate apply step, so the model holds
            // the latest state of this box as soon as the event ends.
            if (chkVisualSpecifyInterfaceEquipment2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors interface equipment row 2's Device Operation box into
        /// propertiesEquipmentType2.functional.
        /// </summary>
        private void chkDeviceOpnSpecifyInterfaceEquipment2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // In conventional mode this write needs udtFACPForDataPopulation, its
            // inspectionTesting and the propertiesEquipmentType2.functional node to exist; a null
            // anywhere on that path throws.
            if (chkDeviceOpnSpecifyInterfaceEquipment2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors interface equipment row 2's Simulated Operation box into
        /// propertiesEquipmentType2.comments.
        /// </summary>
        private void chkSimulatedOpnSpecifyInterfaceEquipment2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked trace on an addressable page: ticking stores "True" in
            // propertiesEquipmentType2.comments, and the next fillControlsAddr reads it back as a
            // ticked Simulated Operation box.
            if (chkSimulatedOpnSpecifyInterfaceEquipment2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType2.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors interface equipment row 3's Visual box into propertiesEquipmentType3.visual,
        /// storing strTrue or strFalse.
        /// </summary>
        private void chkVisualSpecifyInterfaceEquipment3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Row 3 writes only to propertiesEquipmentType3 and shares no node with rows 1 and 2,
            // so the three interface equipment rows can be ticked in any combination.
            if (chkVisualSpecifyInterfaceEquipment3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors interface equipment row 3's Device Operation box into
        /// propertiesEquipmentType3.functional of the model chosen by bIsAddressable.
        /// </summary>
        private void chkDeviceOpnSpecifyInterfaceEquipment3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The write replaces whatever was stored: a "TRUE" that loaded as unticked becomes
            // "True" once this box is ticked, and "False" if it is ticked and then unticked.
            if (chkDeviceOpnSpecifyInterfaceEquipment3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.functional.strFeatureValue = strFalse;
                }
            }
        }


        /// <summary>
        /// Mirrors interface equipment row 3's Simulated Operation box into
        /// propertiesEquipmentType3.comments.
        /// </summary>
        private void chkSimulatedOpnSpecifyInterfaceEquipment3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A fill method that changes this box runs this handler too; in addressable mode with
            // bFirstTimeLoading false, that load alone sets boolDataChange.
            if (chkSimulatedOpnSpecifyInterfaceEquipment3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.propertiesEquipmentType3.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Key filter for interface equipment row 3's name box. A rejected key is not inserted but
        /// has still raised the dirty flag.
        /// </summary>
        private void txtSpecifyInterfaceEquipment3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked cases: "Pump 3" can be typed in full, while the # in "Pump #3" is refused as
            // it is typed.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates interface equipment row 3's name on leaving the box and stores the trimmed
        /// text in nameEquipmentType3. Blank text clears the stored name to an empty string.
        /// </summary>
        private void txtSpecifyInterfaceEquipment3_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifyInterfaceEquipment3.Text != null)
            {
                if (txtSpecifyInterfaceEquipment3.Text.Trim().Length > 0)
                {
                    // Worked case: a pasted "Panel 3/4" trims unchanged, fails inputChecker at the
                    // slash, shows the message and keeps the previous nameEquipmentType3.
                    int iResult = inputChecker(txtSpecifyInterfaceEquipment3.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecifyInterfaceEquipment3.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.interfaceEquipment.nameEquipmentType3.strFeatureValue = txtSpecifyInterfaceEquipment3.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).interfaceEquipment.nameEquipmentType3.strFeatureValue = txtSpecifyInterfaceEquipment3.Text.Trim();
            }
        }
        #endregion

        #region "Section-3 Special Hazard Systems"
        /// <summary>
        /// Key filter for special hazard row 1's name box, with the same allowed set as every other
        /// name box on the page.
        /// </summary>
        private void txtSpecifySpecialHazardSystems1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Because punctuation never passes this filter, names typed into the special hazard
            // boxes are limited to words and numbers separated by whitespace, such as "Clean Agent
            // 2".
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates special hazard row 1's name on leaving the box and stores the trimmed text in
        /// specialHazardSystem.nameSpecialHazardSystem1 of the active model.
        /// </summary>
        private void txtSpecifySpecialHazardSystems1_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifySpecialHazardSystems1.Text != null)
            {
                if (txtSpecifySpecialHazardSystems1.Text.Trim().Length > 0)
                {
                    // Pasted text with punctuation reaches this check even though typing it was
                    // blocked; the first bad character triggers the message and the return below.
                    int iResult = inputChecker(txtSpecifySpecialHazardSystems1.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecifySpecialHazardSystems1.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // In addressable mode this writes SystemInformation.objFacp even when the page was
                // filled from a different FACP object passed to fillControlsAddr, so that object
                // keeps its old name.
                SystemInformation.objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem1.strFeatureValue = txtSpecifySpecialHazardSystems1.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem1.strFeatureValue = txtSpecifySpecialHazardSystems1.Text.Trim();
            }
        }
        /// <summary>
        /// Key filter for special hazard row 2's name box.
        /// </summary>
        private void txtSpecifySpecialHazardSystems2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates special hazard row 2's name and stores the trimmed text in
        /// nameSpecialHazardSystem2. Rejected text leaves the older stored value untouched.
        /// </summary>
        private void txtSpecifySpecialHazardSystems2_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifySpecialHazardSystems2.Text != null)
            {
                if (txtSpecifySpecialHazardSystems2.Text.Trim().Length > 0)
                {
                    // Worked case: "Deluge 2" returns 0 and is stored below; "Deluge/2" makes
                    // inputChecker show its message and return -1, so focus is sent back and
                    // nothing is stored.
                    int iResult = inputChecker(txtSpecifySpecialHazardSystems2.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecifySpecialHazardSystems2.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem2.strFeatureValue = txtSpecifySpecialHazardSystems2.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem2.strFeatureValue = txtSpecifySpecialHazardSystems2.Text.Trim();
            }
        }
        /// <summary>
        /// Key filter for special hazard row 3's name box.
        /// </summary>
        private void txtSpecifySpecialHazardSystems3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates special hazard row 3's name and stores the trimmed text in
        /// nameSpecialHazardSystem3, which fill methods load before row 2's name.
        /// </summary>
        private void txtSpecifySpecialHazardSystems3_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecifySpecialHazardSystems3.Text != null)
            {
                if (txtSpecifySpecialHazardSystems3.Text.Trim().Length > 0)
                {
                    int iResult = inputChecker(txtSpecifySpecialHazardSystems3.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecifySpecialHazardSystems3.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Rows 2 and 3 are stored by separate handlers into separate nodes, so the 1, 3, 2
                // load order has no bearing on what this handler stores.
                SystemInformation.objFacp.inspectionTesting.specialHazardSystem.nameSpecialHazardSystem3.strFeatureValue = txtSpecifySpecialHazardSystems3.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.nameSpecialHazardSystem3.strFeatureValue = txtSpecifySpecialHazardSystems3.Text.Trim();
            }
        }

        /// <summary>
        /// Mirrors special hazard row 3's Visual box into specialHazardSystem3.visual of the model
        /// chosen by bIsAddressable.
        /// </summary>
        private void chkVisualSpecifySpecialHazardSystems3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked trace: unticking on a conventional page stores "False" in
            // specialHazardSystem3.visual of udtFACPForDataPopulation and, unless bIsPanelLoading
            // is set, raises boolValueUpdated.
            if (chkVisualSpecifySpecialHazardSystems3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 3's Device Operation box into
        /// specialHazardSystem3.functional.
        /// </summary>
        private void chkDeviceOperationSpecifySpecialHazardSystems3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Toggling twice writes twice; the final stored value matches the final box state
            // because each call re-reads Checked rather than flipping the stored text.
            if (chkDeviceOperationSpecifySpecialHazardSystems3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 3's Simulated Operation box into
        /// specialHazardSystem3.comments. The control uses the Simualted spelling, which the
        /// designer subscription must match.
        /// </summary>
        private void chkSimualtedOpnSpecifySpecialHazardSystems3_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The "True" or "False" stored here goes into specialHazardSystem3.comments, the
            // member the fill methods read back into this same box.
            if (chkSimualtedOpnSpecifySpecialHazardSystems3.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem3.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem3.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 2's Visual box into specialHazardSystem2.visual.
        /// </summary>
        private void chkVisualSpecifySpecialHazardSystems2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // In addressable mode the path starts at SystemInformation.objFacp.inspectionTesting
            // with no cast, so only the conventional branch can throw InvalidCastException.
            if (chkVisualSpecifySpecialHazardSystems2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 2's Device Operation box into specialHazardSystem2.functional
        /// of the active model.
        /// </summary>
        private void chkDeviceOperationSpecifySpecialHazardSystems2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The handler stores text, not a bool, so readers of specialHazardSystem2.functional
            // have to compare against "True" as the fill methods do.
            if (chkDeviceOperationSpecifySpecialHazardSystems2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 2's Simulated Operation box into
        /// specialHazardSystem2.comments.
        /// </summary>
        private void chkSimualtedOpnSpecifySpecialHazardSystems2_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkSimualtedOpnSpecifySpecialHazardSystems2.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem2.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem2.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 1's Simulated Operation box into
        /// specialHazardSystem1.comments.
        /// </summary>
        private void chkSimualtedOpnSpecifySpecialHazardSystems1_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkSimualtedOpnSpecifySpecialHazardSystems1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.comments.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.comments.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.comments.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.comments.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 1's Device Operation box into
        /// specialHazardSystem1.functional.
        /// </summary>
        private void chkDeviceOperationSpecifySpecialHazardSystems1_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkDeviceOperationSpecifySpecialHazardSystems1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.functional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors special hazard row 1's Visual box into specialHazardSystem1.visual. Like the
        /// others, it also runs when a fill method changes the box, and writes the loaded value
        /// straight back.
        /// </summary>
        private void chkVisualSpecifySpecialHazardSystems1_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked trace: a fill with a stored "True" and this box unticked runs this handler
            // during the load, which writes "True" back into the active model before the next
            // member is read.
            if (chkVisualSpecifySpecialHazardSystems1.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.specialHazardSystem.specialHazardSystem1.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialHazardSystem.specialHazardSystem1.visual.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Key filter for the special procedure note. Because punctuation is blocked, the note can
        /// hold only letters, digits and spaces, up to the 50 characters MaxLength allows.
        /// </summary>
        private void txtSpecialProcedure_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For this box the dirty flag comes only from key presses and from leaving the box.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Worked cases: "Notify owner before test" can be typed in full, while the comma in
            // "Notify owner, then test" is refused as it is typed.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates the special procedure note on leaving the box and stores the trimmed text in
        /// inspectionTesting.specialProcedure of the active model. Invalid text keeps focus here
        /// and leaves the stored note unchanged.
        /// </summary>
        private void txtSpecialProcedure_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSpecialProcedure.Text != null)
            {
                if (txtSpecialProcedure.Text.Trim().Length > 0)
                {
                    // The whole note is scanned; a single rejected character anywhere within its
                    // 50 characters blocks storing the entire note.
                    int iResult = inputChecker(txtSpecialProcedure.Text.Trim());
                    if (iResult == -1)
                    {
                        txtSpecialProcedure.Select();
                        return;
                    }
                }
            }
            // On success the note is stored trimmed; a 50-character note ending in a space is
            // stored as 49 characters.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.inspectionTesting.specialProcedure.strFeatureValue = txtSpecialProcedure.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).specialProcedure.strFeatureValue = txtSpecialProcedure.Text.Trim();
            }
        }
        #endregion

        /// <summary>
        /// Opens help for this page when the user asks for it. In addressable mode, the runtime
        /// type of SystemInformation.objFacp picks the help file and topic id, tested as Facp9200,
        /// then Facp9600, then Facp9050. A panel of none of these types gets no help and no
        /// message. Conventional mode always uses the general help file and the conventional topic.
        /// A missing file shows strMessage instead of help.
        /// </summary>
        private void uctrlNFPAITCombinationSystems_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Any exception from checking the file or opening help is swallowed, so a help request
            // never shows an error beyond the missing-file message.
            try
            {
                // Assigned in every branch before it is read and used only for the -1 test, so no
                // initial value is needed.
                int iFileExists;
                if (bIsAddressable == true)
                {
                    // The is tests follow the object's runtime type and are tried in order, so if
                    // one panel type derives from another, the first matching branch wins.
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the page at once, before the message box or help window
                        // appears.
                        this.Refresh();
                        // CustomerDetail.strStaticHelpFile9200 is read at request time, so a path
                        // changed elsewhere takes effect on the next help request without
                        // rebuilding the page.
                        iFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                        // fileExists returns -1 for a missing file or a directory path, and the
                        // method returns without calling ShowHelp.
                        if (iFileExists == -1)
                        {
                            // The message replaces the help window; nothing is opened, and the
                            // next help request repeats the check, so a file restored in the
                            // meantime is then found.
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic is passed as the enum member's integer value in text form; for
                        // example, a member whose value is 42 would be sent as "42".
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.CombinationSystems_NFPA_Addressable).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        // Same steps as the Facp9200 branch with the 9600 help file; its topic
                        // comes from HelpIDs9600.HelpID, whose type name differs in case from
                        // HelpIds9200.
                        iFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iFileExists == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.CombinationSystems_NFPA_Addressable).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        iFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iFileExists == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic id comes from HelpIDs9050.HelpID; each panel type has its own
                        // enum, so renumbering a topic for one panel type leaves the other two
                        // untouched.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.CombinationSystems_NFPA_Addressable).ToString());
                    }
                }
                else
                {
                    // The conventional branch ignores the panel type and always uses
                    // CustomerDetail.strStaticHelpFile with the conventional topic id.
                    this.Refresh();
                    // The conventional branch checks CustomerDetail.strStaticHelpFile, the file
                    // with no panel number in its name, and shows the same missing-file message as
                    // the addressable branches.
                    iFileExists = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The conventional topic comes from
                    // HelpIds.HelpID.CombinationSystems_NFPA_Convential, an enum separate from the
                    // three used in addressable mode.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.CombinationSystems_NFPA_Convential).ToString());
                }
            }
            catch (System.Exception excpt)
            {
            }
        }
        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise, including when the path
        /// names a directory. A null, empty or malformed path makes the FileInfo constructor throw
        /// instead of returning -1; in this class, the help handler's catch absorbs that.
        /// </summary>
        public int fileExists(string strFileName)
        {
            // Constructing FileInfo opens nothing; Exists is read from the file system when first
            // accessed below, so the answer reflects the disk at the moment of the help request.
            FileInfo fi = new FileInfo(strFileName);
            if (fi.Exists)
                return 0;
            else return -1;
        }
    }
}
