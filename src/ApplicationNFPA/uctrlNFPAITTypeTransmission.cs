/*
 * Binds one inspection-and-testing page to a panel data model. The fill methods copy stored string
 * values into the check boxes, text boxes and date pickers, and each control's handlers write the
 * user's edits back as strings. The private flag bIsAddressable picks one of two shared models and
 * dirty flags: true routes writes to SystemInformation.objFacp and boolDataChange, false routes
 * them to PanelConfigutaion.udtFACPForDataPopulation and boolValueUpdated. The flag starts true;
 * fillCOntrolsConv turns it false and fillCOntrolsAddr turns it back to true, so the last fill
 * decides where later edits go. Text edits pass a key filter while typing and inputChecker when
 * focus leaves the box, and F1 opens the matching help topic if its file exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    /// <summary>
    /// Summary description for uctrlNFPAITTypeTransmission.
    /// </summary>
    public class uctrlNFPAITTypeTransmission : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxTypeTransmission;
        public System.Windows.Forms.CheckBox chkRFTypeTransmission;
        public System.Windows.Forms.CheckBox chkReversePriorityTypeTransmission;
        public System.Windows.Forms.CheckBox chkMcCullohTypeTransmission;
        public System.Windows.Forms.CheckBox chkDigitalTypeTransmission;
        public System.Windows.Forms.CheckBox chkMultiplexTypeTransmission;
        /// <summary>
        /// Starts disabled, with a limit of 30 characters. chkOtherTypeTransmission_CheckedChanged
        /// enables it while that box is checked, and disables and empties it otherwise.
        /// </summary>
        public System.Windows.Forms.TextBox txtOtherTypeTransmission;
        public System.Windows.Forms.CheckBox chkOtherTypeTransmission;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtCircuitStyles;
        public System.Windows.Forms.TextBox txtModelNo;
        public System.Windows.Forms.TextBox txtControlUnitManufacturer;
        public System.Windows.Forms.Label lblCircuitStyles;
        public System.Windows.Forms.Label lblModelNo;
        public System.Windows.Forms.Label lblControlUnitManufacturer;
        public System.Windows.Forms.TextBox txtSoftwareRev;
        public System.Windows.Forms.Label lblSoftwareRev;
        public System.Windows.Forms.TextBox txtNumCircuits;
        public System.Windows.Forms.Label lblNumCircuits;
        public System.Windows.Forms.Label lblLastDateSoftwareConfigured;
        public System.Windows.Forms.Label lblLastDateSystemHadServicePerformed;
        /// <summary>
        /// This picker has only a Leave handler, so its value reaches the model only when focus
        /// leaves it or when a fill stamps an empty stored date.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtLastDateSoftwareConfigured;
        /// <summary>
        /// Unlike the other picker, this one also has a ValueChanged handler, so every change,
        /// including one made by a fill method, is written straight to the model.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtLastDateSystemServicePerformed;
        public System.Windows.Forms.Button btnPrevTypeTransmission;
        public System.Windows.Forms.Button btnNextTypeTransmission;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shown by inputChecker the first time it meets a character outside its allowed set.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports that the chosen help file is missing.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Routing flag read by every handler. When true, edits go to SystemInformation.objFacp and
        /// raise SystemInformation.boolDataChange. When false, they go to
        /// PanelConfigutaion.udtFACPForDataPopulation, cast to NFPA.InspectionTesting, and raise
        /// PanelConfigutaion.boolValueUpdated. Only the two fill methods change it.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// Check-box states are stored as these exact strings. The fill methods compare with ==,
        /// which is ordinal and case-sensitive, so a stored "true" or "TRUE" unchecks the box just
        /// as "False" does.
        /// </summary>
        private string strTrue = "True";
        private string strFalse = "False";

        /// <summary>
        /// Only builds the child controls and wires their events. No model data appears until
        /// fillCOntrolsAddr or fillCOntrolsConv runs, and until then bIsAddressable keeps its
        /// initial value of true.
        /// </summary>
        public uctrlNFPAITTypeTransmission()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null unless designer code creates it, so the check stops
                // Dispose from throwing when no such container exists.
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.gbxTypeTransmission = new System.Windows.Forms.GroupBox();
            this.txtOtherTypeTransmission = new System.Windows.Forms.TextBox();
            this.chkOtherTypeTransmission = new System.Windows.Forms.CheckBox();
            this.chkRFTypeTransmission = new System.Windows.Forms.CheckBox();
            this.chkReversePriorityTypeTransmission = new System.Windows.Forms.CheckBox();
            this.chkMcCullohTypeTransmission = new System.Windows.Forms.CheckBox();
            this.chkDigitalTypeTransmission = new System.Windows.Forms.CheckBox();
            this.chkMultiplexTypeTransmission = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtLastDateSoftwareConfigured = new System.Windows.Forms.DateTimePicker();
            this.dtLastDateSystemServicePerformed = new System.Windows.Forms.DateTimePicker();
            this.lblLastDateSoftwareConfigured = new System.Windows.Forms.Label();
            this.lblLastDateSystemHadServicePerformed = new System.Windows.Forms.Label();
            this.txtSoftwareRev = new System.Windows.Forms.TextBox();
            this.lblSoftwareRev = new System.Windows.Forms.Label();
            this.txtNumCircuits = new System.Windows.Forms.TextBox();
            this.lblNumCircuits = new System.Windows.Forms.Label();
            this.txtCircuitStyles = new System.Windows.Forms.TextBox();
            this.txtModelNo = new System.Windows.Forms.TextBox();
            this.txtControlUnitManufacturer = new System.Windows.Forms.TextBox();
            this.lblCircuitStyles = new System.Windows.Forms.Label();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.lblControlUnitManufacturer = new System.Windows.Forms.Label();
            this.btnPrevTypeTransmission = new System.Windows.Forms.Button();
            this.btnNextTypeTransmission = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxTypeTransmission.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.toolStripFireAlarmSystemInfn.TabIndex = 16;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(262, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Type Transmission";
            // 
            // gbxTypeTransmission
            // 
            this.gbxTypeTransmission.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbxTypeTransmission.Controls.Add(this.txtOtherTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkOtherTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkRFTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkReversePriorityTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkMcCullohTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkDigitalTypeTransmission);
            this.gbxTypeTransmission.Controls.Add(this.chkMultiplexTypeTransmission);
            this.gbxTypeTransmission.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTypeTransmission.Location = new System.Drawing.Point(22, 44);
            this.gbxTypeTransmission.Name = "gbxTypeTransmission";
            this.gbxTypeTransmission.Size = new System.Drawing.Size(824, 144);
            this.gbxTypeTransmission.TabIndex = 17;
            this.gbxTypeTransmission.TabStop = false;
            this.gbxTypeTransmission.Text = "Type Transmission";
            // 
            // txtOtherTypeTransmission
            // 
            this.txtOtherTypeTransmission.Enabled = false;
            this.txtOtherTypeTransmission.Location = new System.Drawing.Point(365, 99);
            this.txtOtherTypeTransmission.MaxLength = 30;
            this.txtOtherTypeTransmission.Name = "txtOtherTypeTransmission";
            this.txtOtherTypeTransmission.Size = new System.Drawing.Size(442, 20);
            this.txtOtherTypeTransmission.TabIndex = 24;
            this.txtOtherTypeTransmission.TextChanged += new System.EventHandler(this.txtOtherTypeTransmission_TextChanged);
            this.txtOtherTypeTransmission.Leave += new System.EventHandler(this.txtOtherTypeTransmission_Leave);
            this.txtOtherTypeTransmission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherTypeTransmission_KeyPress);
            // 
            // chkOtherTypeTransmission
            // 
            this.chkOtherTypeTransmission.AutoSize = true;
            this.chkOtherTypeTransmission.Location = new System.Drawing.Point(244, 102);
            this.chkOtherTypeTransmission.Name = "chkOtherTypeTransmission";
            this.chkOtherTypeTransmission.Size = new System.Drawing.Size(102, 17);
            this.chkOtherTypeTransmission.TabIndex = 23;
            this.chkOtherTypeTransmission.Text = "Other (Specify) :";
            this.chkOtherTypeTransmission.UseVisualStyleBackColor = true;
            this.chkOtherTypeTransmission.CheckedChanged += new System.EventHandler(this.chkOtherTypeTransmission_CheckedChanged);
            // 
            // chkRFTypeTransmission
            // 
            this.chkRFTypeTransmission.AutoSize = true;
            this.chkRFTypeTransmission.Location = new System.Drawing.Point(49, 102);
            this.chkRFTypeTransmission.Name = "chkRFTypeTransmission";
            this.chkRFTypeTransmission.Size = new System.Drawing.Size(40, 17);
            this.chkRFTypeTransmission.TabIndex = 22;
            this.chkRFTypeTransmission.Text = "RF";
            this.chkRFTypeTransmission.UseVisualStyleBackColor = true;
            this.chkRFTypeTransmission.CheckedChanged += new System.EventHandler(this.chkRFTypeTransmission_CheckedChanged);
            // 
            // chkReversePriorityTypeTransmission
            // 
            this.chkReversePriorityTypeTransmission.AutoSize = true;
            this.chkReversePriorityTypeTransmission.Location = new System.Drawing.Point(616, 44);
            this.chkReversePriorityTypeTransmission.Name = "chkReversePriorityTypeTransmission";
            this.chkReversePriorityTypeTransmission.Size = new System.Drawing.Size(100, 17);
            this.chkReversePriorityTypeTransmission.TabIndex = 21;
            this.chkReversePriorityTypeTransmission.Text = "Reverse Priority";
            this.chkReversePriorityTypeTransmission.UseVisualStyleBackColor = true;
            this.chkReversePriorityTypeTransmission.CheckedChanged += new System.EventHandler(this.chkReversePriorityTypeTransmission_CheckedChanged);
            // 
            // chkMcCullohTypeTransmission
            // 
            this.chkMcCullohTypeTransmission.AutoSize = true;
            this.chkMcCullohTypeTransmission.Location = new System.Drawing.Point(49, 44);
            this.chkMcCullohTypeTransmission.Name = "chkMcCullohTypeTransmission";
            this.chkMcCullohTypeTransmission.Size = new System.Drawing.Size(70, 17);
            this.chkMcCullohTypeTransmission.TabIndex = 18;
            this.chkMcCullohTypeTransmission.Text = "McCulloh";
            this.chkMcCullohTypeTransmission.UseVisualStyleBackColor = true;
            this.chkMcCullohTypeTransmission.CheckedChanged += new System.EventHandler(this.chkMcCullohTypeTransmission_CheckedChanged);
            // 
            // chkDigitalTypeTransmission
            // 
            this.chkDigitalTypeTransmission.AutoSize = true;
            this.chkDigitalTypeTransmission.Location = new System.Drawing.Point(436, 44);
            this.chkDigitalTypeTransmission.Name = "chkDigitalTypeTransmission";
            this.chkDigitalTypeTransmission.Size = new System.Drawing.Size(55, 17);
            this.chkDigitalTypeTransmission.TabIndex = 20;
            this.chkDigitalTypeTransmission.Text = "Digital";
            this.chkDigitalTypeTransmission.UseVisualStyleBackColor = true;
            this.chkDigitalTypeTransmission.CheckedChanged += new System.EventHandler(this.chkDigitalTypeTransmission_CheckedChanged);
            // 
            // chkMultiplexTypeTransmission
            // 
            this.chkMultiplexTypeTransmission.AutoSize = true;
            this.chkMultiplexTypeTransmission.Location = new System.Drawing.Point(244, 44);
            this.chkMultiplexTypeTransmission.Name = "chkMultiplexTypeTransmission";
            this.chkMultiplexTypeTransmission.Size = new System.Drawing.Size(67, 17);
            this.chkMultiplexTypeTransmission.TabIndex = 19;
            this.chkMultiplexTypeTransmission.Text = "Multiplex";
            this.chkMultiplexTypeTransmission.UseVisualStyleBackColor = true;
            this.chkMultiplexTypeTransmission.CheckedChanged += new System.EventHandler(this.chkMultiplexTypeTransmission_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtLastDateSoftwareConfigured);
            this.groupBox2.Controls.Add(this.dtLastDateSystemServicePerformed);
            this.groupBox2.Controls.Add(this.lblLastDateSoftwareConfigured);
            this.groupBox2.Controls.Add(this.lblLastDateSystemHadServicePerformed);
            this.groupBox2.Controls.Add(this.txtSoftwareRev);
            this.groupBox2.Controls.Add(this.lblSoftwareRev);
            this.groupBox2.Controls.Add(this.txtNumCircuits);
            this.groupBox2.Controls.Add(this.lblNumCircuits);
            this.groupBox2.Controls.Add(this.txtCircuitStyles);
            this.groupBox2.Controls.Add(this.txtModelNo);
            this.groupBox2.Controls.Add(this.txtControlUnitManufacturer);
            this.groupBox2.Controls.Add(this.lblCircuitStyles);
            this.groupBox2.Controls.Add(this.lblModelNo);
            this.groupBox2.Controls.Add(this.lblControlUnitManufacturer);
            this.groupBox2.Location = new System.Drawing.Point(24, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(824, 233);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // dtLastDateSoftwareConfigured
            // 
            this.dtLastDateSoftwareConfigured.Location = new System.Drawing.Point(536, 180);
            this.dtLastDateSoftwareConfigured.Name = "dtLastDateSoftwareConfigured";
            this.dtLastDateSoftwareConfigured.Size = new System.Drawing.Size(270, 20);
            this.dtLastDateSoftwareConfigured.TabIndex = 31;
            this.dtLastDateSoftwareConfigured.Leave += new System.EventHandler(this.dtLastDateSoftwareConfigured_Leave);
            // 
            // dtLastDateSystemServicePerformed
            // 
            this.dtLastDateSystemServicePerformed.Location = new System.Drawing.Point(138, 180);
            this.dtLastDateSystemServicePerformed.Name = "dtLastDateSystemServicePerformed";
            this.dtLastDateSystemServicePerformed.Size = new System.Drawing.Size(270, 20);
            this.dtLastDateSystemServicePerformed.TabIndex = 30;
            this.dtLastDateSystemServicePerformed.ValueChanged += new System.EventHandler(this.dtLastDateSystemServicePerformed_ValueChanged);
            this.dtLastDateSystemServicePerformed.Leave += new System.EventHandler(this.dtLastDateSystemServicePerformed_Leave);
            // 
            // lblLastDateSoftwareConfigured
            // 
            this.lblLastDateSoftwareConfigured.AutoSize = true;
            this.lblLastDateSoftwareConfigured.Location = new System.Drawing.Point(424, 174);
            this.lblLastDateSoftwareConfigured.Name = "lblLastDateSoftwareConfigured";
            this.lblLastDateSoftwareConfigured.Size = new System.Drawing.Size(106, 39);
            this.lblLastDateSoftwareConfigured.TabIndex = 34;
            this.lblLastDateSoftwareConfigured.Text = "Last Date That Any\r\nSoftware or Configu-\r\nration Was Revised :";
            // 
            // lblLastDateSystemHadServicePerformed
            // 
            this.lblLastDateSystemHadServicePerformed.AutoSize = true;
            this.lblLastDateSystemHadServicePerformed.Location = new System.Drawing.Point(10, 174);
            this.lblLastDateSystemHadServicePerformed.Name = "lblLastDateSystemHadServicePerformed";
            this.lblLastDateSystemHadServicePerformed.Size = new System.Drawing.Size(121, 26);
            this.lblLastDateSystemHadServicePerformed.TabIndex = 32;
            this.lblLastDateSystemHadServicePerformed.Text = "Last Date System Had\r\nAny Service Performed :";
            // 
            // txtSoftwareRev
            // 
            this.txtSoftwareRev.Location = new System.Drawing.Point(535, 124);
            this.txtSoftwareRev.MaxLength = 20;
            this.txtSoftwareRev.Name = "txtSoftwareRev";
            this.txtSoftwareRev.Size = new System.Drawing.Size(270, 20);
            this.txtSoftwareRev.TabIndex = 29;
            this.txtSoftwareRev.Leave += new System.EventHandler(this.txtSoftwareRev_Leave);
            this.txtSoftwareRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoftwareRev_KeyPress);
            // 
            // lblSoftwareRev
            // 
            this.lblSoftwareRev.AutoSize = true;
            this.lblSoftwareRev.Location = new System.Drawing.Point(433, 127);
            this.lblSoftwareRev.Name = "lblSoftwareRev";
            this.lblSoftwareRev.Size = new System.Drawing.Size(81, 13);
            this.lblSoftwareRev.TabIndex = 30;
            this.lblSoftwareRev.Text = "Software Rev. :";
            // 
            // txtNumCircuits
            // 
            this.txtNumCircuits.Location = new System.Drawing.Point(138, 124);
            this.txtNumCircuits.MaxLength = 20;
            this.txtNumCircuits.Name = "txtNumCircuits";
            this.txtNumCircuits.Size = new System.Drawing.Size(270, 20);
            this.txtNumCircuits.TabIndex = 28;
            this.txtNumCircuits.Leave += new System.EventHandler(this.txtNumCircuits_Leave);
            this.txtNumCircuits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumCircuits_KeyPress);
            // 
            // lblNumCircuits
            // 
            this.lblNumCircuits.AutoSize = true;
            this.lblNumCircuits.Location = new System.Drawing.Point(10, 127);
            this.lblNumCircuits.Name = "lblNumCircuits";
            this.lblNumCircuits.Size = new System.Drawing.Size(99, 13);
            this.lblNumCircuits.TabIndex = 28;
            this.lblNumCircuits.Text = "Number of Circuits :";
            // 
            // txtCircuitStyles
            // 
            this.txtCircuitStyles.Location = new System.Drawing.Point(535, 81);
            this.txtCircuitStyles.MaxLength = 20;
            this.txtCircuitStyles.Name = "txtCircuitStyles";
            this.txtCircuitStyles.Size = new System.Drawing.Size(270, 20);
            this.txtCircuitStyles.TabIndex = 27;
            this.txtCircuitStyles.Leave += new System.EventHandler(this.txtCircuitStyles_Leave);
            this.txtCircuitStyles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCircuitStyles_KeyPress);
            // 
            // txtModelNo
            // 
            this.txtModelNo.Location = new System.Drawing.Point(138, 78);
            this.txtModelNo.MaxLength = 20;
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.Size = new System.Drawing.Size(270, 20);
            this.txtModelNo.TabIndex = 26;
            this.txtModelNo.Leave += new System.EventHandler(this.txtModelNo_Leave);
            this.txtModelNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModelNo_KeyPress);
            // 
            // txtControlUnitManufacturer
            // 
            this.txtControlUnitManufacturer.Location = new System.Drawing.Point(138, 31);
            this.txtControlUnitManufacturer.MaxLength = 40;
            this.txtControlUnitManufacturer.Name = "txtControlUnitManufacturer";
            this.txtControlUnitManufacturer.Size = new System.Drawing.Size(667, 20);
            this.txtControlUnitManufacturer.TabIndex = 25;
            this.txtControlUnitManufacturer.Leave += new System.EventHandler(this.txtControlUnitManufacturer_Leave);
            this.txtControlUnitManufacturer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControlUnitManufacturer_KeyPress);
            // 
            // lblCircuitStyles
            // 
            this.lblCircuitStyles.AutoSize = true;
            this.lblCircuitStyles.Location = new System.Drawing.Point(433, 81);
            this.lblCircuitStyles.Name = "lblCircuitStyles";
            this.lblCircuitStyles.Size = new System.Drawing.Size(73, 13);
            this.lblCircuitStyles.TabIndex = 24;
            this.lblCircuitStyles.Text = "Circuit Styles :";
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(10, 81);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(62, 13);
            this.lblModelNo.TabIndex = 23;
            this.lblModelNo.Text = "Model No. :";
            // 
            // lblControlUnitManufacturer
            // 
            this.lblControlUnitManufacturer.AutoSize = true;
            this.lblControlUnitManufacturer.Location = new System.Drawing.Point(10, 25);
            this.lblControlUnitManufacturer.Name = "lblControlUnitManufacturer";
            this.lblControlUnitManufacturer.Size = new System.Drawing.Size(76, 26);
            this.lblControlUnitManufacturer.TabIndex = 22;
            this.lblControlUnitManufacturer.Text = "Control Unit\r\nManufacturer :";
            // 
            // btnPrevTypeTransmission
            // 
            this.btnPrevTypeTransmission.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevTypeTransmission.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevTypeTransmission.Location = new System.Drawing.Point(676, 584);
            this.btnPrevTypeTransmission.Name = "btnPrevTypeTransmission";
            this.btnPrevTypeTransmission.Size = new System.Drawing.Size(75, 23);
            this.btnPrevTypeTransmission.TabIndex = 43;
            this.btnPrevTypeTransmission.Text = "<< Prev";
            this.btnPrevTypeTransmission.UseVisualStyleBackColor = false;
            // 
            // btnNextTypeTransmission
            // 
            this.btnNextTypeTransmission.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextTypeTransmission.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextTypeTransmission.Location = new System.Drawing.Point(774, 584);
            this.btnNextTypeTransmission.Name = "btnNextTypeTransmission";
            this.btnNextTypeTransmission.Size = new System.Drawing.Size(75, 23);
            this.btnNextTypeTransmission.TabIndex = 44;
            this.btnNextTypeTransmission.Text = "Next >>";
            this.btnNextTypeTransmission.UseVisualStyleBackColor = false;
            this.btnNextTypeTransmission.Click += new System.EventHandler(this.btnNextTypeTransmission_Click);
            // 
            // uctrlNFPAITTypeTransmission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevTypeTransmission);
            this.Controls.Add(this.btnNextTypeTransmission);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxTypeTransmission);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAITTypeTransmission";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITTypeTransmission_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxTypeTransmission.ResumeLayout(false);
            this.gbxTypeTransmission.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Scales the whole control by the screen size relative to 1328 by 768, then scales each
        /// direct child again by size. Control.Scale also scales child controls, so children end up
        /// with both factors. Example: a 1920 by 1080 screen gives s = (1920/1328, 1080/768) =
        /// (about 1.446, 1.406), while a 1328 by 768 screen gives (1, 1) and leaves the first step
        /// with no effect.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            SizeF s = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1328, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(s);
            foreach (Control c in Controls)
                c.Scale(size);

            // After both scaling steps, moves the Prev button 10 pixels left and keeps its scaled
            // size. Calling this method twice moves it another 10 pixels.
            btnPrevTypeTransmission.SetBounds(btnPrevTypeTransmission.Location.X - 10, btnPrevTypeTransmission.Location.Y, btnPrevTypeTransmission.Width, btnPrevTypeTransmission.Height);

        }
        /// <summary>
        /// Same two-step scaling as ResolutionHelper, but the width ratio uses 1025 and no button
        /// is moved. Example: a 1920 by 1080 screen gives s = (about 1.873, 1.406).
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            SizeF s = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(s);
            foreach (Control c in Controls)
                c.Scale(size);
        }
        /// <summary>
        /// Loads the controls from objFacp's typeTranmission data. Any exception ends the load at
        /// that point and shows its message, and the fields not yet reached keep whatever they showed
        /// before. Setting control values here fires their change handlers, which write back
        /// through bIsAddressable and raise the dirty flag unless
        /// SystemInformation.bFirstTimeLoading is true.
        /// </summary>
        public void fillCOntrolsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            try
            {
                // Set before any control is touched, so the change handlers fired by this load
                // write to SystemInformation's model.
                bIsAddressable = true;
                // A null stored value, like any string other than "True", unchecks the box.
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue != null)
                {
                    // Setting Checked raises CheckedChanged only when the value really changes.
                    // That handler then writes the same "True" or "False" back to the model chosen
                    // by bIsAddressable.
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue == strTrue)
                    {
                        chkMcCullohTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkMcCullohTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkMcCullohTypeTransmission.Checked = false;
                }
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureValue == strTrue)
                    {
                        chkMultiplexTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkMultiplexTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkMultiplexTypeTransmission.Checked = false;
                }
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureValue == strTrue)
                    {
                        chkDigitalTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkDigitalTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkDigitalTypeTransmission.Checked = false;
                }
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue == strTrue)
                    {
                        chkReversePriorityTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkReversePriorityTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkReversePriorityTypeTransmission.Checked = false;
                }
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureValue == strTrue)
                    {
                        chkRFTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkRFTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkRFTypeTransmission.Checked = false;
                }
                if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue == strTrue)
                    {
                        chkOtherTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkOtherTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkOtherTypeTransmission.Checked = false;
                }
                // Assigning null gives an empty box. Only this text box has a TextChanged handler,
                // so only its text is run through inputChecker and written back during the load,
                // which can pop the invalid-character message if the stored text fails the check.
                txtOtherTypeTransmission.Text = objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue;
                txtControlUnitManufacturer.Text = objFacp.inspectionTesting.typeTranmission.controlUnitManufacturer.strFeatureValue;
                txtModelNo.Text = objFacp.inspectionTesting.typeTranmission.modelNo.strFeatureValue;
                txtCircuitStyles.Text = objFacp.inspectionTesting.typeTranmission.circuitStyles.strFeatureValue;
                txtNumCircuits.Text = objFacp.inspectionTesting.typeTranmission.numOfCircuits.strFeatureValue;
                txtSoftwareRev.Text = objFacp.inspectionTesting.typeTranmission.softwareRev.strFeatureValue;
                // A null or empty stored date is not parsed. Instead, the picker's current value
                // is written into the model, so after a load both dates always hold a string.
                if (objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue != null && objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue != "")
                {
                    // Convert.ToDateTime parses with the current culture. Text it cannot parse
                    // throws, and the catch then skips the second date entirely. A successful set
                    // fires ValueChanged, which rewrites the stored value as a short date, so
                    // "3/7/2020 10:15" becomes "3/7/2020" under an en-US culture.
                    dtLastDateSystemServicePerformed.Value = Convert.ToDateTime(objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue);
                }
                else
                {
                    // On a fresh control the picker still holds the date it was created with, so
                    // an empty stored service date becomes that day's short date string in the
                    // current culture.
                    objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
                }

                // Same rule as the service date. This picker has no ValueChanged handler, so the
                // parsed date is shown but the stored text is not normalised.
                if (objFacp.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureValue != null && objFacp.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureValue != "")
                {
                    dtLastDateSoftwareConfigured.Value = Convert.ToDateTime(objFacp.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureValue);
                }
                else
                {
                    objFacp.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureValue = dtLastDateSoftwareConfigured.Value.ToShortDateString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Repeats the assignment made at the start, so addressable mode stays selected even
                // if the load threw midway.
                bIsAddressable = true;
            }
        }
        /// <summary>
        /// Mirror of fillCOntrolsAddr for the other panel model. Every access casts
        /// objFacp.inspectionTesting to NFPA.InspectionTesting. If that cast fails, it throws on
        /// the first check, the catch shows its message, and no control is updated.
        /// </summary>
        public void fillCOntrolsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // Set before any control is touched, so the change handlers fired by this load
                // write to PanelConfigutaion's model and raise boolValueUpdated. That flag is held
                // off only while PanelConfigutaion.bIsPanelLoading is true.
                bIsAddressable = false;
                // Same null and exact "True" rules as in fillCOntrolsAddr: null, like any string
                // other than "True", unchecks the box.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue == strTrue)
                    {
                        chkMcCullohTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkMcCullohTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkMcCullohTypeTransmission.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.multiplex.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.multiplex.strFeatureValue == strTrue)
                    {
                        chkMultiplexTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkMultiplexTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkMultiplexTypeTransmission.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.digital.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.digital.strFeatureValue == strTrue)
                    {
                        chkDigitalTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkDigitalTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkDigitalTypeTransmission.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.reversePriority.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.reversePriority.strFeatureValue == strTrue)
                    {
                        chkReversePriorityTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkReversePriorityTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkReversePriorityTypeTransmission.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.rf.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.rf.strFeatureValue == strTrue)
                    {
                        chkRFTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkRFTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkRFTypeTransmission.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue == strTrue)
                    {
                        chkOtherTypeTransmission.Checked = true;
                    }
                    else
                    {
                        chkOtherTypeTransmission.Checked = false;
                    }
                }
                else
                {
                    chkOtherTypeTransmission.Checked = false;
                }
                // Loading this text fires txtOtherTypeTransmission_TextChanged, which checks it
                // and stores the trimmed text back into the same field, so stored text with
                // leading or trailing spaces comes back trimmed.
                txtOtherTypeTransmission.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue;
                txtControlUnitManufacturer.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.controlUnitManufacturer.strFeatureValue;
                txtModelNo.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.modelNo.strFeatureValue;
                txtCircuitStyles.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.circuitStyles.strFeatureValue;
                txtNumCircuits.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.numOfCircuits.strFeatureValue;
                txtSoftwareRev.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.softwareRev.strFeatureValue;
                // If the stored date is null or empty, the picker's current value is written into
                // the model as a short date string instead of being parsed.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue != "")
                {
                    dtLastDateSystemServicePerformed.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue);
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
                }

                // An unparseable configuration date throws from Convert.ToDateTime, and the catch
                // leaves the picker at its earlier value.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateConfigurationRevised.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateConfigurationRevised.strFeatureValue != "")
                {
                    dtLastDateSoftwareConfigured.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateConfigurationRevised.strFeatureValue);
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).typeTranmission.lastDateConfigurationRevised.strFeatureValue = dtLastDateSoftwareConfigured.Value.ToShortDateString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Repeats the assignment made at the start, so conversion mode stays selected even
                // if the load threw midway.
                bIsAddressable = false;
            }
        }

        private void btnNextTypeTransmission_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Pattern shared by all six check-box handlers. First raise the dirty flag of the active
        /// model unless that model says it is still loading, then store "True" or "False" in the
        /// matching field. Writes always go to the shared static model, not to the object that was
        /// passed to the fill method.
        /// </summary>
        private void chkMcCullohTypeTransmission_CheckedChanged(object sender, EventArgs e)
        {
            // bFirstTimeLoading and bIsPanelLoading belong to the two hosting pages. While either
            // is true for the active mode, value changes made by loading are not counted as user
            // edits.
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
            // Reads the box's new state, so the stored string always matches what is shown after
            // the event.
            if (chkMcCullohTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same flow as the McCulloh handler; it keeps the multiplex field in step with its box.
        /// </summary>
        private void chkMultiplexTypeTransmission_CheckedChanged(object sender, EventArgs e)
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
            if (chkMultiplexTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.multiplex.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.multiplex.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same flow; it stores the digital box's state as "True" or "False" in the active model.
        /// </summary>
        private void chkDigitalTypeTransmission_CheckedChanged(object sender, EventArgs e)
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
            if (chkDigitalTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.digital.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.digital.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same flow; the reverse priority field receives the box's state.
        /// </summary>
        private void chkReversePriorityTypeTransmission_CheckedChanged(object sender, EventArgs e)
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
            if (chkReversePriorityTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.reversePriority.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.reversePriority.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same flow; the RF field receives the box's state.
        /// </summary>
        private void chkRFTypeTransmission_CheckedChanged(object sender, EventArgs e)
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
            if (chkRFTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.rf.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.rf.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Besides storing the flag like the other boxes, this handler gates the free-text box that
        /// describes the other transmission type.
        /// </summary>
        private void chkOtherTypeTransmission_CheckedChanged(object sender, EventArgs e)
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
            if (chkOtherTypeTransmission.Checked == true)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue = strTrue;
                }
                // Enabling the box is the only way a user can type a description, since the
                // designer creates it disabled.
                txtOtherTypeTransmission.Enabled = true;
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue = strFalse;
                }
                // Disabling alone would keep the old description in the model, so the next line
                // empties the box too.
                txtOtherTypeTransmission.Enabled = false;
                // Clearing the text fires txtOtherTypeTransmission_TextChanged. An empty trimmed
                // string skips inputChecker, and "" is stored as the description, so unchecking
                // also erases it in the model.
                txtOtherTypeTransmission.Text = "";
            }
        }

        /// <summary>
        /// Key filter shared by every text box on the page. The dirty flag is raised before the key
        /// is judged, then only letters, digits, white space and control keys such as Backspace get
        /// through.
        /// </summary>
        private void txtOtherTypeTransmission_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            // Setting Handled drops the character. For example, typing '-' or '#' is refused here
            // even though inputChecker accepts both, so such characters reach the box only through
            // text that does not arrive one KeyPress at a time, such as a paste.
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates and stores the description when focus leaves the box. Invalid text puts focus
        /// back in the box and leaves the model holding its previous value.
        /// </summary>
        private void txtOtherTypeTransmission_Leave(object sender, System.EventArgs e)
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
            // Empty or all-space text skips inputChecker and is stored as "", which clears the
            // field in the model.
            if (txtOtherTypeTransmission.Text != null)
            {
                if (txtOtherTypeTransmission.Text.Trim().Length > 0)
                {
                    // inputChecker shows its own message box and returns -1 for the first
                    // disallowed character, or 0 when every character is allowed.
                    int nRetCode = inputChecker(txtOtherTypeTransmission.Text.Trim());
                    if (nRetCode == -1)
                    {
                        // Select moves focus back into this box from inside its own Leave handler,
                        // so the user stays on the field until the text passes the check.
                        txtOtherTypeTransmission.Select();
                        return;
                    }
                }
            }
            // Trimmed text is stored, so "  ABC  " is saved as "ABC" while the box still shows the
            // spaces.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue = txtOtherTypeTransmission.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue = txtOtherTypeTransmission.Text.Trim();

            }
        }

        /// <summary>
        /// Same key filter as the description box; it lets only letters, digits, white space and
        /// control keys into the manufacturer field.
        /// </summary>
        private void txtControlUnitManufacturer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same validate-then-store flow as txtOtherTypeTransmission_Leave, writing
        /// controlUnitManufacturer. The box allows up to 40 characters, twice the limit of the
        /// other fields in this group.
        /// </summary>
        private void txtControlUnitManufacturer_Leave(object sender, System.EventArgs e)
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
            // Blank text skips validation and clears the stored manufacturer.
            if (txtControlUnitManufacturer.Text != null)
            {
                if (txtControlUnitManufacturer.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtControlUnitManufacturer.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtControlUnitManufacturer.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.controlUnitManufacturer.strFeatureValue = txtControlUnitManufacturer.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.controlUnitManufacturer.strFeatureValue = txtControlUnitManufacturer.Text.Trim();
            }

        }

        /// <summary>
        /// Key filter for the model number; it refuses punctuation while typing.
        /// </summary>
        private void txtModelNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validate-then-store for modelNo. Rejected text keeps focus here and leaves the model
        /// unchanged.
        /// </summary>
        private void txtModelNo_Leave(object sender, System.EventArgs e)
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
            if (txtModelNo.Text != null)
            {
                if (txtModelNo.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtModelNo.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtModelNo.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.modelNo.strFeatureValue = txtModelNo.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.modelNo.strFeatureValue = txtModelNo.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for circuit styles; same allowed set as the other boxes.
        /// </summary>
        private void txtCircuitStyles_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validate-then-store for circuitStyles. The stored value is the trimmed text.
        /// </summary>
        private void txtCircuitStyles_Leave(object sender, System.EventArgs e)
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
            if (txtCircuitStyles.Text != null)
            {
                if (txtCircuitStyles.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtCircuitStyles.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtCircuitStyles.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.circuitStyles.strFeatureValue = txtCircuitStyles.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.circuitStyles.strFeatureValue = txtCircuitStyles.Text.Trim();
            }
        }

        /// <summary>
        /// The filter is not numeric, so letters are accepted in the number-of-circuits box as well
        /// as digits, and the value is stored as text.
        /// </summary>
        private void txtNumCircuits_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is allowed and -1 otherwise. The allowed set is letters,
        /// digits, white space, control characters, - # / ^ _ and the comma. It scans left to right
        /// and stops at the first character outside that set, so the user sees at most one message
        /// per call.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] strCheckChars = strCheck.ToCharArray();
                int nLen = strCheckChars.Length;
                for (int nIndex = 0; nIndex < nLen; nIndex++)
                {
                    // Example: "A-12/B" passes. In "A-12.B", the '.' is the first disallowed
                    // character, so a message is shown and -1 is returned.
                    if (!(char.IsLetterOrDigit(strCheckChars[nIndex]) || 
                        char.IsWhiteSpace(strCheckChars[nIndex]) || 
                        char.IsControl(strCheckChars[nIndex]) ||
                        strCheckChars[nIndex].Equals('-') ||
                        strCheckChars[nIndex].Equals('#') ||
                        strCheckChars[nIndex].Equals('/') ||
                        strCheckChars[nIndex].Equals('^') ||
                        strCheckChars[nIndex].Equals('_') ||
                        strCheckChars[nIndex].Equals(',')))
                    {
                        int nValue = (int)strCheckChars[nIndex];
                        // A character whose code is 92 falls into this empty branch, so it passes
                        // with no message and the scan continues.
                        if (nValue == 92)
                        {
                        }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Returning at once means later characters are never checked, and
                            // callers react to the value only by reselecting the box.
                            return -1;
                        }
                    }
                }
                // Reached only when no character failed, including for an empty string, where the
                // loop never runs.
                return 0;

            }
            catch (Exception e)
            {
                // Only reached if strCheck is null, because ToCharArray then throws. That case
                // returns -1 with no message; callers in this class always pass trimmed, non-empty
                // text.
                return -1;
            }
        }

        /// <summary>
        /// Validate-then-store for numOfCircuits, following the same path as the other Leave
        /// handlers.
        /// </summary>
        private void txtNumCircuits_Leave(object sender, System.EventArgs e)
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
            if (txtNumCircuits.Text != null)
            {
                if (txtNumCircuits.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtNumCircuits.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtNumCircuits.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.numOfCircuits.strFeatureValue = txtNumCircuits.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.numOfCircuits.strFeatureValue = txtNumCircuits.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the software revision. A '.' is refused while typing and would also fail
        /// inputChecker, so a revision such as "2.1" cannot be typed.
        /// </summary>
        private void txtSoftwareRev_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
            if (!(((char.IsLetterOrDigit(e.KeyChar)) ||
                (char.IsControl(e.KeyChar))
                || (char.IsWhiteSpace(e.KeyChar)))))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Validate-then-store for softwareRev. Invalid text keeps focus here and the stored
        /// revision stays unchanged.
        /// </summary>
        private void txtSoftwareRev_Leave(object sender, System.EventArgs e)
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
            if (txtSoftwareRev.Text != null)
            {
                if (txtSoftwareRev.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtSoftwareRev.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtSoftwareRev.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.softwareRev.strFeatureValue = txtSoftwareRev.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.softwareRev.strFeatureValue = txtSoftwareRev.Text.Trim();
            }
        }

        /// <summary>
        /// Stores the picker's date as a short date string in the current culture. It duplicates
        /// what ValueChanged already wrote, but it also raises the dirty flag whenever focus
        /// leaves, even if the date was not changed.
        /// </summary>
        private void dtLastDateSystemServicePerformed_Leave(object sender, System.EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// The only path by which a user's change to the configuration date reaches the model,
        /// since this picker has no ValueChanged handler.
        /// </summary>
        private void dtLastDateSoftwareConfigured_Leave(object sender, System.EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureValue = dtLastDateSoftwareConfigured.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.lastDateConfigurationRevised.strFeatureValue = dtLastDateSoftwareConfigured.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Fires for user changes and for the Value set by a fill method. Either way the model gets
        /// the short date string, and the dirty flag is held off only by the active loading flag.
        /// </summary>
        private void dtLastDateSystemServicePerformed_ValueChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemServicePerformed.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Runs on every change to the description, including loads and the clear made when Other
        /// is unchecked. Each invalid edit brings up the message again and stops the store, so the
        /// model keeps the last text that passed.
        /// </summary>
        private void txtOtherTypeTransmission_TextChanged(object sender, EventArgs e)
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
            // Empty or blank text skips inputChecker and stores "", which is how unchecking Other
            // empties the model field.
            if (txtOtherTypeTransmission.Text != null)
            {
                if (txtOtherTypeTransmission.Text.Trim().Length > 0)
                {
                    int nRetCode = inputChecker(txtOtherTypeTransmission.Text.Trim());
                    if (nRetCode == -1)
                    {
                        txtOtherTypeTransmission.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue = txtOtherTypeTransmission.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).typeTranmission.typeOfTransmission.otherTypeTransmissionDesc.strFeatureValue = txtOtherTypeTransmission.Text.Trim();

            }
        }
        /// <summary>
        /// Raised when the user asks for help, for example with F1. It picks a help file and topic
        /// by mode and panel type, shows a warning and stops if the file is missing, and swallows
        /// any other exception so that no help window opens.
        /// </summary>
        private void uctrlNFPAITTypeTransmission_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int nRetCode;
                if (bIsAddressable)
                {
                    // In addressable mode the help file depends on the concrete type of
                    // SystemInformation.objFacp. Only three types are recognised, and any other
                    // type shows nothing.
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the control first so it is fully drawn before a message box or
                        // help window covers it.
                        this.Refresh();
                        nRetCode = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (nRetCode == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The topic is passed as the decimal string of the help enum's integer
                        // value. HelpNavigator.TopicId makes ShowHelp open that topic number in
                        // the given file.
                        Help.ShowHelp(this,
                                Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId,
                                Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.NFPA_IT_115_TYPE_OF_TRANSMISSION).ToString());
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        nRetCode = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                        if (nRetCode == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this,
                                Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId,
                                Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.NFPA_IT_126_TYPE_OF_TRANSMISSION).ToString());
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        nRetCode = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                        if (nRetCode == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this,
                                Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId,
                                Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.NFPA_IT_115_TYPE_OF_TRANSMISSION).ToString());
                    }
                }
                else
                {
                    // Conversion mode always uses the single general help file and a topic from
                    // the PKPackage help enum, whatever the panel type.
                    this.Refresh();
                    nRetCode = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (nRetCode == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this,
                            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId,
                            Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.NFPA_IT_112_TYPE_OF_TRANSMISSION).ToString());
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise; a directory path also
        /// gives -1. A null or malformed path makes the FileInfo constructor throw, and that
        /// exception reaches the caller, where the help handler's catch absorbs it.
        /// </summary>
        public int fileExists(string strFileName)
        {
            System.IO.FileInfo fileInf = new System.IO.FileInfo(strFileName);
            if (fileInf.Exists)
            {
                return 0;
            }
            else
                return -1;
        }

    }
}
