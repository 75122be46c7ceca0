/*
 * Shows and edits the two halves of a completion record, installation and operation. Each half has
 * compliance check boxes, an edition number, signer details and a date. One of the two fill
 * methods copies a panel object's record into the controls and sets bIsAddressable. That flag then
 * sends every later edit either to SystemInformation.objFacp or to
 * PanelConfigutaion.udtFACPForDataPopulation, and raises that side's change flag unless that side
 * reports it is loading. Check boxes store "True" or "False" as soon as they change, while text
 * boxes filter keys on KeyPress and are checked and stored, trimmed, only on Leave, so a refused
 * value leaves the stored value as it was. A fill method must run after the constructor and before
 * the user edits, and F1 opens a help topic chosen by mode and panel type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace ApplicationNFPA
{
    /// <summary>
    /// Every handler below repeats the same two steps. First it raises the active side's change
    /// flag unless that side is loading. Then it writes to the active side's record. Adding a field
    /// means adding a control, a fill line in both fill methods, and a handler with both mode
    /// branches. If either branch is left out, the field is not saved in that mode.
    /// </summary>
    public class uctrlNFPARecordOfSystemInstllnOprn : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Header strip holding toolStripLabel1, which shows the page title; no method here reads
        /// or changes it after InitializeComponent.
        /// </summary>
        public ToolStrip toolStripProtectedSiteIfn;
        public ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Installation group: compliance boxes, edition, deviations, signer fields and date, all
        /// of which write into recordOfSysInstallation of the active record.
        /// </summary>
        public GroupBox gbxRecordSysInsttln;
        public Label lblOrganizationRecordOfSysInstlln;
        public Label lblSignedRecordOfSystemInstallation;
        /// <summary>
        /// Deviation text is capped at 40 characters by MaxLength and stored, trimmed, in
        /// sysDeviation when focus leaves it.
        /// </summary>
        public TextBox txtSystemDeviation;
        public Label lblSystemDeviation;
        /// <summary>
        /// Ticking this box is the only thing that enables txtOtherRecordOfSystemInstlln, which
        /// starts disabled.
        /// </summary>
        public CheckBox chkOtherRecordOfSystemInstlln;
        public CheckBox chkManufacturersRecordSysInstlln;
        public CheckBox chkNFPA70RecordSysInstlln;
        public CheckBox chkNFPA72RecordSysInstlln;
        public Label lblRecordSystemInstlln;
        public TextBox txtPhoneSysInstlln;
        public TextBox txtPrintedNameRecofSysInstlln;
        /// <summary>
        /// Disabled and out of the tab order from InitializeComponent, and no method in this class
        /// reads or writes it, so it shows no data.
        /// </summary>
        public TextBox txtSignedRecordOfSystemInstallation;
        public TextBox txtTitleRecOfSysInstlln;
        public TextBox txtOrganizationRecOfSysInstlln;
        public TextBox txtOtherRecordOfSystemInstlln;
        public Label lblDateRecordOfSysInstlln;
        public Label lblPhoneRecSystemInstlln;
        public Label lblTitleRecOfSysInstlln;
        public Label lblPrintedNameRecordOfSysInstlln;
        /// <summary>
        /// Operation group, laid out like the installation group, with the extra documentation box
        /// and without a deviation field; all writes go into recordOfSysOperation.
        /// </summary>
        public GroupBox gbxRecordOfSysOperation;
        public Label lblDateRecordOfSysOperation;
        public Label lblPhoneRecOfSysOperation;
        public Label lblTitleRecOfSysOperation;
        public Label lblPrintedNameRecordOfSysOperation;
        public TextBox txtOtherRecordOfSysOperation;
        public TextBox txtTitleRecOfSysOperation;
        public TextBox txtOrganizationRecordOfSysOperation;
        public TextBox txtPhoneRecOfSysOperation;
        public TextBox txtPrintedNameRecordOfSysOperation;
        public TextBox txtSignedRecordOfSystemOperation;
        public Label lblOrganizationRecordOfSysOperation;
        public Label lblSignedRecordOfSystemOperation;
        public CheckBox chkOtherRecordOfSysOperation;
        public CheckBox chkManufacturerRecordOfSysOpn;
        public CheckBox chkNFPA70;
        public CheckBox chkNFPA72;
        public Label lblRecOfSystemOperation;
        /// <summary>
        /// The only check box without an installation counterpart; it stores into
        /// documentationITAttached of the operation record.
        /// </summary>
        public CheckBox chkDocInAccInspectionTesting;
        /// <summary>
        /// InitializeComponent here never assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// No Click handler is attached to either button in this class; being public, they are
        /// reachable by the code that hosts the control.
        /// </summary>
        public Button btnPrevRecordOfSystemInstllnOprn;
        public Button btnNextRecordOfSystemInstllnOprn;
       
        /// <summary>
        /// One message shared by inputChecker, inputCheckerDigit and inputCheckerDigitHyphen for
        /// any refused character.
        /// </summary>
        private String strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Chooses the active side for every handler. When true, writes go to
        /// SystemInformation.objFacp and the change flag is SystemInformation.boolDataChange. When
        /// false, writes go to PanelConfigutaion.udtFACPForDataPopulation and the flag is
        /// PanelConfigutaion.boolValueUpdated. It starts true; fillControlsAddr leaves it true and
        /// fillControlsConv leaves it false.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// Shown when fileExists reports that the chosen help file is missing; the help viewer is
        /// then not opened.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Stored forms of a ticked and an unticked box. The fill methods compare only against
        /// strTrue, so anything other than the exact text "True" reads back as unticked.
        /// </summary>
        private string strTrue = "True";
        private string strFalse = "False";
        /// <summary>
        /// Operation edition box; unlike the installation one it is private, so only this class
        /// reaches it.
        /// </summary>
        private TextBox txtNFPAEditionRecordOfSysOprn;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Operation date picker, private, stored as a short date string on Leave by
        /// dtDateRecordOfSysOperation_Leave.
        /// </summary>
        private DateTimePicker dtDateRecordOfSysOperation;
       
        /// <summary>
        /// The installation edition and date controls are public, so outside code can reach them,
        /// while their operation counterparts are private.
        /// </summary>
        public TextBox txtNFPAEditionRecordOfSysInstlln;
        public DateTimePicker dtDateRecordOfSystemInstlln;
        

        #region Dispose

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // Only the managed path (disposing true) touches components; base.Dispose then
                // releases the child controls and the window handle.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Component Designer generated code
            /// <summary>
            /// Builds the controls and attaches handlers: KeyPress and Leave on each editable text
            /// box, CheckedChanged on each check box, Leave on both date pickers, and Load and
            /// HelpRequested on the control itself. It caps free text at 40 characters, phones at
            /// 20 and editions at 4. It starts both other-description boxes disabled and disables
            /// the signed boxes. It reads the two heading texts from resources. No handlers are
            /// attached to Prev and Next here.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrlNFPARecordOfSystemInstllnOprn));
                this.toolStripProtectedSiteIfn = new System.Windows.Forms.ToolStrip();
                this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
                this.gbxRecordSysInsttln = new System.Windows.Forms.GroupBox();
                this.label1 = new System.Windows.Forms.Label();
                this.txtNFPAEditionRecordOfSysInstlln = new System.Windows.Forms.TextBox();
                this.lblDateRecordOfSysInstlln = new System.Windows.Forms.Label();
                this.lblPhoneRecSystemInstlln = new System.Windows.Forms.Label();
                this.lblTitleRecOfSysInstlln = new System.Windows.Forms.Label();
                this.lblPrintedNameRecordOfSysInstlln = new System.Windows.Forms.Label();
                this.txtOtherRecordOfSystemInstlln = new System.Windows.Forms.TextBox();
                this.txtTitleRecOfSysInstlln = new System.Windows.Forms.TextBox();
                this.txtOrganizationRecOfSysInstlln = new System.Windows.Forms.TextBox();
                this.txtPhoneSysInstlln = new System.Windows.Forms.TextBox();
                this.txtPrintedNameRecofSysInstlln = new System.Windows.Forms.TextBox();
                this.txtSignedRecordOfSystemInstallation = new System.Windows.Forms.TextBox();
                this.lblOrganizationRecordOfSysInstlln = new System.Windows.Forms.Label();
                this.lblSignedRecordOfSystemInstallation = new System.Windows.Forms.Label();
                this.txtSystemDeviation = new System.Windows.Forms.TextBox();
                this.lblSystemDeviation = new System.Windows.Forms.Label();
                this.chkOtherRecordOfSystemInstlln = new System.Windows.Forms.CheckBox();
                this.chkManufacturersRecordSysInstlln = new System.Windows.Forms.CheckBox();
                this.chkNFPA70RecordSysInstlln = new System.Windows.Forms.CheckBox();
                this.chkNFPA72RecordSysInstlln = new System.Windows.Forms.CheckBox();
                this.lblRecordSystemInstlln = new System.Windows.Forms.Label();
                this.dtDateRecordOfSystemInstlln = new System.Windows.Forms.DateTimePicker();
                this.gbxRecordOfSysOperation = new System.Windows.Forms.GroupBox();
                this.label2 = new System.Windows.Forms.Label();
                this.txtNFPAEditionRecordOfSysOprn = new System.Windows.Forms.TextBox();
                this.chkDocInAccInspectionTesting = new System.Windows.Forms.CheckBox();
                this.lblDateRecordOfSysOperation = new System.Windows.Forms.Label();
                this.lblPhoneRecOfSysOperation = new System.Windows.Forms.Label();
                this.lblTitleRecOfSysOperation = new System.Windows.Forms.Label();
                this.lblPrintedNameRecordOfSysOperation = new System.Windows.Forms.Label();
                this.txtOtherRecordOfSysOperation = new System.Windows.Forms.TextBox();
                this.txtTitleRecOfSysOperation = new System.Windows.Forms.TextBox();
                this.txtOrganizationRecordOfSysOperation = new System.Windows.Forms.TextBox();
                this.txtPhoneRecOfSysOperation = new System.Windows.Forms.TextBox();
                this.txtPrintedNameRecordOfSysOperation = new System.Windows.Forms.TextBox();
                this.txtSignedRecordOfSystemOperation = new System.Windows.Forms.TextBox();
                this.lblOrganizationRecordOfSysOperation = new System.Windows.Forms.Label();
                this.lblSignedRecordOfSystemOperation = new System.Windows.Forms.Label();
                this.chkOtherRecordOfSysOperation = new System.Windows.Forms.CheckBox();
                this.chkManufacturerRecordOfSysOpn = new System.Windows.Forms.CheckBox();
                this.chkNFPA70 = new System.Windows.Forms.CheckBox();
                this.chkNFPA72 = new System.Windows.Forms.CheckBox();
                this.lblRecOfSystemOperation = new System.Windows.Forms.Label();
                this.dtDateRecordOfSysOperation = new System.Windows.Forms.DateTimePicker();
                this.btnPrevRecordOfSystemInstllnOprn = new System.Windows.Forms.Button();
                this.btnNextRecordOfSystemInstllnOprn = new System.Windows.Forms.Button();
                this.toolStripProtectedSiteIfn.SuspendLayout();
                this.gbxRecordSysInsttln.SuspendLayout();
                this.gbxRecordOfSysOperation.SuspendLayout();
                this.SuspendLayout();
                // 
                // toolStripProtectedSiteIfn
                // 
                this.toolStripProtectedSiteIfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
                this.toolStripProtectedSiteIfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
                this.toolStripProtectedSiteIfn.Location = new System.Drawing.Point(0, 0);
                this.toolStripProtectedSiteIfn.Name = "toolStripProtectedSiteIfn";
                this.toolStripProtectedSiteIfn.Size = new System.Drawing.Size(870, 25);
                this.toolStripProtectedSiteIfn.TabIndex = 15;
                this.toolStripProtectedSiteIfn.Text = "toolStrip1";
                // 
                // toolStripLabel1
                // 
                this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.toolStripLabel1.Name = "toolStripLabel1";
                this.toolStripLabel1.Size = new System.Drawing.Size(446, 22);
                this.toolStripLabel1.Text = "Record Of Completion -> Record of System Installation and System Operation";
                // 
                // gbxRecordSysInsttln
                // 
                this.gbxRecordSysInsttln.Controls.Add(this.label1);
                this.gbxRecordSysInsttln.Controls.Add(this.txtNFPAEditionRecordOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblDateRecordOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblPhoneRecSystemInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblTitleRecOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblPrintedNameRecordOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtOtherRecordOfSystemInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtTitleRecOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtOrganizationRecOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtPhoneSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtPrintedNameRecofSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.txtSignedRecordOfSystemInstallation);
                this.gbxRecordSysInsttln.Controls.Add(this.lblOrganizationRecordOfSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblSignedRecordOfSystemInstallation);
                this.gbxRecordSysInsttln.Controls.Add(this.txtSystemDeviation);
                this.gbxRecordSysInsttln.Controls.Add(this.lblSystemDeviation);
                this.gbxRecordSysInsttln.Controls.Add(this.chkOtherRecordOfSystemInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.chkManufacturersRecordSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.chkNFPA70RecordSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.chkNFPA72RecordSysInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.lblRecordSystemInstlln);
                this.gbxRecordSysInsttln.Controls.Add(this.dtDateRecordOfSystemInstlln);
                this.gbxRecordSysInsttln.ForeColor = System.Drawing.SystemColors.ControlText;
                this.gbxRecordSysInsttln.Location = new System.Drawing.Point(22, 44);
                this.gbxRecordSysInsttln.Name = "gbxRecordSysInsttln";
                this.gbxRecordSysInsttln.Size = new System.Drawing.Size(848, 292);
                this.gbxRecordSysInsttln.TabIndex = 16;
                this.gbxRecordSysInsttln.TabStop = false;
                this.gbxRecordSysInsttln.Text = "Record of System Installation ";
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(95, 109);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(39, 13);
                this.label1.TabIndex = 24;
                this.label1.Text = "Edition";
                // 
                // txtNFPAEditionRecordOfSysInstlln
                // 
                this.txtNFPAEditionRecordOfSysInstlln.Location = new System.Drawing.Point(22, 106);
                this.txtNFPAEditionRecordOfSysInstlln.MaxLength = 4;
                this.txtNFPAEditionRecordOfSysInstlln.Name = "txtNFPAEditionRecordOfSysInstlln";
                this.txtNFPAEditionRecordOfSysInstlln.Size = new System.Drawing.Size(67, 20);
                this.txtNFPAEditionRecordOfSysInstlln.TabIndex = 6;
                this.txtNFPAEditionRecordOfSysInstlln.Leave += new System.EventHandler(this.txtNFPAEditionRecordOfSysInstlln_Leave);
                this.txtNFPAEditionRecordOfSysInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNFPAEditionRecordOfSysInstlln_KeyPress);
                // 
                // lblDateRecordOfSysInstlln
                // 
                this.lblDateRecordOfSysInstlln.AutoSize = true;
                this.lblDateRecordOfSysInstlln.Location = new System.Drawing.Point(6, 258);
                this.lblDateRecordOfSysInstlln.Name = "lblDateRecordOfSysInstlln";
                this.lblDateRecordOfSysInstlln.Size = new System.Drawing.Size(36, 13);
                this.lblDateRecordOfSysInstlln.TabIndex = 20;
                this.lblDateRecordOfSysInstlln.Text = "Date :";
                // 
                // lblPhoneRecSystemInstlln
                // 
                this.lblPhoneRecSystemInstlln.AutoSize = true;
                this.lblPhoneRecSystemInstlln.Location = new System.Drawing.Point(425, 258);
                this.lblPhoneRecSystemInstlln.Name = "lblPhoneRecSystemInstlln";
                this.lblPhoneRecSystemInstlln.Size = new System.Drawing.Size(44, 13);
                this.lblPhoneRecSystemInstlln.TabIndex = 19;
                this.lblPhoneRecSystemInstlln.Text = "Phone :";
                // 
                // lblTitleRecOfSysInstlln
                // 
                this.lblTitleRecOfSysInstlln.AutoSize = true;
                this.lblTitleRecOfSysInstlln.Location = new System.Drawing.Point(425, 217);
                this.lblTitleRecOfSysInstlln.Name = "lblTitleRecOfSysInstlln";
                this.lblTitleRecOfSysInstlln.Size = new System.Drawing.Size(33, 13);
                this.lblTitleRecOfSysInstlln.TabIndex = 18;
                this.lblTitleRecOfSysInstlln.Text = "Title :";
                // 
                // lblPrintedNameRecordOfSysInstlln
                // 
                this.lblPrintedNameRecordOfSysInstlln.AutoSize = true;
                this.lblPrintedNameRecordOfSysInstlln.Location = new System.Drawing.Point(425, 180);
                this.lblPrintedNameRecordOfSysInstlln.Name = "lblPrintedNameRecordOfSysInstlln";
                this.lblPrintedNameRecordOfSysInstlln.Size = new System.Drawing.Size(75, 13);
                this.lblPrintedNameRecordOfSysInstlln.TabIndex = 17;
                this.lblPrintedNameRecordOfSysInstlln.Text = "Printed name :";
                // 
                // txtOtherRecordOfSystemInstlln
                // 
                this.txtOtherRecordOfSystemInstlln.Enabled = false;
                this.txtOtherRecordOfSystemInstlln.Location = new System.Drawing.Point(628, 80);
                this.txtOtherRecordOfSystemInstlln.MaxLength = 40;
                this.txtOtherRecordOfSystemInstlln.Name = "txtOtherRecordOfSystemInstlln";
                this.txtOtherRecordOfSystemInstlln.Size = new System.Drawing.Size(190, 20);
                this.txtOtherRecordOfSystemInstlln.TabIndex = 5;
                this.txtOtherRecordOfSystemInstlln.Leave += new System.EventHandler(this.txtOtherRecordOfSystemInstlln_Leave);
                this.txtOtherRecordOfSystemInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherRecordOfSystemInstlln_KeyPress);
                // 
                // txtTitleRecOfSysInstlln
                // 
                this.txtTitleRecOfSysInstlln.Location = new System.Drawing.Point(515, 214);
                this.txtTitleRecOfSysInstlln.MaxLength = 40;
                this.txtTitleRecOfSysInstlln.Name = "txtTitleRecOfSysInstlln";
                this.txtTitleRecOfSysInstlln.Size = new System.Drawing.Size(303, 20);
                this.txtTitleRecOfSysInstlln.TabIndex = 10;
                this.txtTitleRecOfSysInstlln.Leave += new System.EventHandler(this.txtTitleRecOfSysInstlln_Leave);
                this.txtTitleRecOfSysInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleRecOfSysInstlln_KeyPress);
                // 
                // txtOrganizationRecOfSysInstlln
                // 
                this.txtOrganizationRecOfSysInstlln.Location = new System.Drawing.Point(98, 214);
                this.txtOrganizationRecOfSysInstlln.MaxLength = 40;
                this.txtOrganizationRecOfSysInstlln.Name = "txtOrganizationRecOfSysInstlln";
                this.txtOrganizationRecOfSysInstlln.Size = new System.Drawing.Size(312, 20);
                this.txtOrganizationRecOfSysInstlln.TabIndex = 9;
                this.txtOrganizationRecOfSysInstlln.Leave += new System.EventHandler(this.txtOrganizationRecOfSysInstlln_Leave);
                this.txtOrganizationRecOfSysInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrganizationRecOfSysInstlln_KeyPress);
                // 
                // txtPhoneSysInstlln
                // 
                this.txtPhoneSysInstlln.Location = new System.Drawing.Point(515, 255);
                this.txtPhoneSysInstlln.MaxLength = 20;
                this.txtPhoneSysInstlln.Name = "txtPhoneSysInstlln";
                this.txtPhoneSysInstlln.Size = new System.Drawing.Size(303, 20);
                this.txtPhoneSysInstlln.TabIndex = 11;
                this.txtPhoneSysInstlln.Leave += new System.EventHandler(this.txtPhoneSysInstlln_Leave);
                this.txtPhoneSysInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneSysInstlln_KeyPress);
                // 
                // txtPrintedNameRecofSysInstlln
                // 
                this.txtPrintedNameRecofSysInstlln.Location = new System.Drawing.Point(515, 177);
                this.txtPrintedNameRecofSysInstlln.MaxLength = 40;
                this.txtPrintedNameRecofSysInstlln.Name = "txtPrintedNameRecofSysInstlln";
                this.txtPrintedNameRecofSysInstlln.Size = new System.Drawing.Size(303, 20);
                this.txtPrintedNameRecofSysInstlln.TabIndex = 8;
                this.txtPrintedNameRecofSysInstlln.Leave += new System.EventHandler(this.txtPrintedNameRecofSysInstlln_Leave);
                this.txtPrintedNameRecofSysInstlln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameRecofSysInstlln_KeyPress);
                // 
                // txtSignedRecordOfSystemInstallation
                // 
                this.txtSignedRecordOfSystemInstallation.Enabled = false;
                this.txtSignedRecordOfSystemInstallation.Location = new System.Drawing.Point(98, 174);
                this.txtSignedRecordOfSystemInstallation.Name = "txtSignedRecordOfSystemInstallation";
                this.txtSignedRecordOfSystemInstallation.Size = new System.Drawing.Size(312, 20);
                this.txtSignedRecordOfSystemInstallation.TabIndex = 10;
                this.txtSignedRecordOfSystemInstallation.TabStop = false;
                // 
                // lblOrganizationRecordOfSysInstlln
                // 
                this.lblOrganizationRecordOfSysInstlln.AutoSize = true;
                this.lblOrganizationRecordOfSysInstlln.Location = new System.Drawing.Point(6, 217);
                this.lblOrganizationRecordOfSysInstlln.Name = "lblOrganizationRecordOfSysInstlln";
                this.lblOrganizationRecordOfSysInstlln.Size = new System.Drawing.Size(72, 13);
                this.lblOrganizationRecordOfSysInstlln.TabIndex = 8;
                this.lblOrganizationRecordOfSysInstlln.Text = "Organization :";
                // 
                // lblSignedRecordOfSystemInstallation
                // 
                this.lblSignedRecordOfSystemInstallation.AutoSize = true;
                this.lblSignedRecordOfSystemInstallation.Location = new System.Drawing.Point(6, 177);
                this.lblSignedRecordOfSystemInstallation.Name = "lblSignedRecordOfSystemInstallation";
                this.lblSignedRecordOfSystemInstallation.Size = new System.Drawing.Size(46, 13);
                this.lblSignedRecordOfSystemInstallation.TabIndex = 7;
                this.lblSignedRecordOfSystemInstallation.Text = "Signed :";
                // 
                // txtSystemDeviation
                // 
                this.txtSystemDeviation.Location = new System.Drawing.Point(281, 138);
                this.txtSystemDeviation.MaxLength = 40;
                this.txtSystemDeviation.Name = "txtSystemDeviation";
                this.txtSystemDeviation.Size = new System.Drawing.Size(537, 20);
                this.txtSystemDeviation.TabIndex = 7;
                this.txtSystemDeviation.Leave += new System.EventHandler(this.txtSystemDeviation_Leave);
                this.txtSystemDeviation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemDeviation_KeyPress);
                // 
                // lblSystemDeviation
                // 
                this.lblSystemDeviation.AutoSize = true;
                this.lblSystemDeviation.Location = new System.Drawing.Point(6, 141);
                this.lblSystemDeviation.Name = "lblSystemDeviation";
                this.lblSystemDeviation.Size = new System.Drawing.Size(255, 13);
                this.lblSystemDeviation.TabIndex = 5;
                this.lblSystemDeviation.Text = "System deviations from referenced NFPA standards :";
                // 
                // chkOtherRecordOfSystemInstlln
                // 
                this.chkOtherRecordOfSystemInstlln.AutoSize = true;
                this.chkOtherRecordOfSystemInstlln.Location = new System.Drawing.Point(488, 83);
                this.chkOtherRecordOfSystemInstlln.Name = "chkOtherRecordOfSystemInstlln";
                this.chkOtherRecordOfSystemInstlln.Size = new System.Drawing.Size(134, 17);
                this.chkOtherRecordOfSystemInstlln.TabIndex = 4;
                this.chkOtherRecordOfSystemInstlln.Text = "Other (please specify) :";
                this.chkOtherRecordOfSystemInstlln.UseVisualStyleBackColor = true;
                this.chkOtherRecordOfSystemInstlln.CheckedChanged += new System.EventHandler(this.chkOtherRecordOfSystemInstlln_CheckedChanged);
                // 
                // chkManufacturersRecordSysInstlln
                // 
                this.chkManufacturersRecordSysInstlln.AutoSize = true;
                this.chkManufacturersRecordSysInstlln.Location = new System.Drawing.Point(281, 83);
                this.chkManufacturersRecordSysInstlln.Name = "chkManufacturersRecordSysInstlln";
                this.chkManufacturersRecordSysInstlln.Size = new System.Drawing.Size(201, 17);
                this.chkManufacturersRecordSysInstlln.TabIndex = 3;
                this.chkManufacturersRecordSysInstlln.Text = "Manufacturer’s published instructions";
                this.chkManufacturersRecordSysInstlln.UseVisualStyleBackColor = true;
                this.chkManufacturersRecordSysInstlln.CheckedChanged += new System.EventHandler(this.chkManufacturersRecordSysInstlln_CheckedChanged);
                // 
                // chkNFPA70RecordSysInstlln
                // 
                this.chkNFPA70RecordSysInstlln.AutoSize = true;
                this.chkNFPA70RecordSysInstlln.Location = new System.Drawing.Point(131, 83);
                this.chkNFPA70RecordSysInstlln.Name = "chkNFPA70RecordSysInstlln";
                this.chkNFPA70RecordSysInstlln.Size = new System.Drawing.Size(133, 17);
                this.chkNFPA70RecordSysInstlln.TabIndex = 2;
                this.chkNFPA70RecordSysInstlln.Text = "NFPA 70®, Article 760";
                this.chkNFPA70RecordSysInstlln.UseVisualStyleBackColor = true;
                this.chkNFPA70RecordSysInstlln.CheckedChanged += new System.EventHandler(this.chkNFPA70RecordSysInstlln_CheckedChanged);
                // 
                // chkNFPA72RecordSysInstlln
                // 
                this.chkNFPA72RecordSysInstlln.AutoSize = true;
                this.chkNFPA72RecordSysInstlln.Location = new System.Drawing.Point(22, 83);
                this.chkNFPA72RecordSysInstlln.Name = "chkNFPA72RecordSysInstlln";
                this.chkNFPA72RecordSysInstlln.Size = new System.Drawing.Size(77, 17);
                this.chkNFPA72RecordSysInstlln.TabIndex = 1;
                this.chkNFPA72RecordSysInstlln.Text = "NFPA 72®";
                this.chkNFPA72RecordSysInstlln.UseVisualStyleBackColor = true;
                this.chkNFPA72RecordSysInstlln.CheckedChanged += new System.EventHandler(this.chkNFPA72RecordSysInstlln_CheckedChanged);
                // 
                // lblRecordSystemInstlln
                // 
                this.lblRecordSystemInstlln.AutoSize = true;
                this.lblRecordSystemInstlln.Location = new System.Drawing.Point(11, 26);
                this.lblRecordSystemInstlln.Name = "lblRecordSystemInstlln";
                this.lblRecordSystemInstlln.Size = new System.Drawing.Size(758, 39);
                this.lblRecordSystemInstlln.TabIndex = 0;
                this.lblRecordSystemInstlln.Text = resources.GetString("lblRecordSystemInstlln.Text");
                // 
                // dtDateRecordOfSystemInstlln
                // 
                this.dtDateRecordOfSystemInstlln.Location = new System.Drawing.Point(98, 255);
                this.dtDateRecordOfSystemInstlln.Name = "dtDateRecordOfSystemInstlln";
                this.dtDateRecordOfSystemInstlln.Size = new System.Drawing.Size(312, 20);
                this.dtDateRecordOfSystemInstlln.TabIndex = 10;
                this.dtDateRecordOfSystemInstlln.Leave += new System.EventHandler(this.dtDateRecordOfSystemInstlln_Leave);
                // 
                // gbxRecordOfSysOperation
                // 
                this.gbxRecordOfSysOperation.Controls.Add(this.label2);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtNFPAEditionRecordOfSysOprn);
                this.gbxRecordOfSysOperation.Controls.Add(this.chkDocInAccInspectionTesting);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblDateRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblPhoneRecOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblTitleRecOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblPrintedNameRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtOtherRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtTitleRecOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtOrganizationRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtPhoneRecOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtPrintedNameRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.txtSignedRecordOfSystemOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblOrganizationRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblSignedRecordOfSystemOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.chkOtherRecordOfSysOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.chkManufacturerRecordOfSysOpn);
                this.gbxRecordOfSysOperation.Controls.Add(this.chkNFPA70);
                this.gbxRecordOfSysOperation.Controls.Add(this.chkNFPA72);
                this.gbxRecordOfSysOperation.Controls.Add(this.lblRecOfSystemOperation);
                this.gbxRecordOfSysOperation.Controls.Add(this.dtDateRecordOfSysOperation);
                this.gbxRecordOfSysOperation.ForeColor = System.Drawing.SystemColors.ControlText;
                this.gbxRecordOfSysOperation.Location = new System.Drawing.Point(22, 362);
                this.gbxRecordOfSysOperation.Name = "gbxRecordOfSysOperation";
                this.gbxRecordOfSysOperation.Size = new System.Drawing.Size(848, 292);
                this.gbxRecordOfSysOperation.TabIndex = 21;
                this.gbxRecordOfSysOperation.TabStop = false;
                this.gbxRecordOfSysOperation.Text = "Record of System Operation";
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(95, 109);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(39, 13);
                this.label2.TabIndex = 25;
                this.label2.Text = "Edition";
                // 
                // txtNFPAEditionRecordOfSysOprn
                // 
                this.txtNFPAEditionRecordOfSysOprn.Location = new System.Drawing.Point(22, 106);
                this.txtNFPAEditionRecordOfSysOprn.MaxLength = 4;
                this.txtNFPAEditionRecordOfSysOprn.Name = "txtNFPAEditionRecordOfSysOprn";
                this.txtNFPAEditionRecordOfSysOprn.Size = new System.Drawing.Size(67, 20);
                this.txtNFPAEditionRecordOfSysOprn.TabIndex = 6;
                this.txtNFPAEditionRecordOfSysOprn.Leave += new System.EventHandler(this.txtNFPAEditionRecordOfSysOprn_Leave);
                this.txtNFPAEditionRecordOfSysOprn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNFPAEditionRecordOfSysOprn_KeyPress);
                // 
                // chkDocInAccInspectionTesting
                // 
                this.chkDocInAccInspectionTesting.AutoSize = true;
                this.chkDocInAccInspectionTesting.Location = new System.Drawing.Point(22, 144);
                this.chkDocInAccInspectionTesting.Name = "chkDocInAccInspectionTesting";
                this.chkDocInAccInspectionTesting.Size = new System.Drawing.Size(533, 17);
                this.chkDocInAccInspectionTesting.TabIndex = 7;
                this.chkDocInAccInspectionTesting.Text = "Documentation in accordance with Inspection and Testing Form is attached, followin" +
                    "g NFPA 72® standards";
                this.chkDocInAccInspectionTesting.UseVisualStyleBackColor = true;
                this.chkDocInAccInspectionTesting.CheckedChanged += new System.EventHandler(this.chkDocInAccInspectionTesting_CheckedChanged);
                // 
                // lblDateRecordOfSysOperation
                // 
                this.lblDateRecordOfSysOperation.AutoSize = true;
                this.lblDateRecordOfSysOperation.Location = new System.Drawing.Point(6, 254);
                this.lblDateRecordOfSysOperation.Name = "lblDateRecordOfSysOperation";
                this.lblDateRecordOfSysOperation.Size = new System.Drawing.Size(36, 13);
                this.lblDateRecordOfSysOperation.TabIndex = 20;
                this.lblDateRecordOfSysOperation.Text = "Date :";
                // 
                // lblPhoneRecOfSysOperation
                // 
                this.lblPhoneRecOfSysOperation.AutoSize = true;
                this.lblPhoneRecOfSysOperation.Location = new System.Drawing.Point(425, 254);
                this.lblPhoneRecOfSysOperation.Name = "lblPhoneRecOfSysOperation";
                this.lblPhoneRecOfSysOperation.Size = new System.Drawing.Size(44, 13);
                this.lblPhoneRecOfSysOperation.TabIndex = 19;
                this.lblPhoneRecOfSysOperation.Text = "Phone :";
                // 
                // lblTitleRecOfSysOperation
                // 
                this.lblTitleRecOfSysOperation.AutoSize = true;
                this.lblTitleRecOfSysOperation.Location = new System.Drawing.Point(425, 214);
                this.lblTitleRecOfSysOperation.Name = "lblTitleRecOfSysOperation";
                this.lblTitleRecOfSysOperation.Size = new System.Drawing.Size(33, 13);
                this.lblTitleRecOfSysOperation.TabIndex = 18;
                this.lblTitleRecOfSysOperation.Text = "Title :";
                // 
                // lblPrintedNameRecordOfSysOperation
                // 
                this.lblPrintedNameRecordOfSysOperation.AutoSize = true;
                this.lblPrintedNameRecordOfSysOperation.Location = new System.Drawing.Point(425, 180);
                this.lblPrintedNameRecordOfSysOperation.Name = "lblPrintedNameRecordOfSysOperation";
                this.lblPrintedNameRecordOfSysOperation.Size = new System.Drawing.Size(75, 13);
                this.lblPrintedNameRecordOfSysOperation.TabIndex = 17;
                this.lblPrintedNameRecordOfSysOperation.Text = "Printed name :";
                // 
                // txtOtherRecordOfSysOperation
                // 
                this.txtOtherRecordOfSysOperation.Enabled = false;
                this.txtOtherRecordOfSysOperation.Location = new System.Drawing.Point(628, 83);
                this.txtOtherRecordOfSysOperation.MaxLength = 40;
                this.txtOtherRecordOfSysOperation.Name = "txtOtherRecordOfSysOperation";
                this.txtOtherRecordOfSysOperation.Size = new System.Drawing.Size(190, 20);
                this.txtOtherRecordOfSysOperation.TabIndex = 5;
                this.txtOtherRecordOfSysOperation.Leave += new System.EventHandler(this.txtOtherRecordOfSysOperation_Leave);
                this.txtOtherRecordOfSysOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherRecordOfSysOperation_KeyPress);
                // 
                // txtTitleRecOfSysOperation
                // 
                this.txtTitleRecOfSysOperation.Location = new System.Drawing.Point(515, 214);
                this.txtTitleRecOfSysOperation.MaxLength = 40;
                this.txtTitleRecOfSysOperation.Name = "txtTitleRecOfSysOperation";
                this.txtTitleRecOfSysOperation.Size = new System.Drawing.Size(303, 20);
                this.txtTitleRecOfSysOperation.TabIndex = 10;
                this.txtTitleRecOfSysOperation.Leave += new System.EventHandler(this.txtTitleRecOfSysOperation_Leave);
                this.txtTitleRecOfSysOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleRecOfSysOperation_KeyPress);
                // 
                // txtOrganizationRecordOfSysOperation
                // 
                this.txtOrganizationRecordOfSysOperation.Location = new System.Drawing.Point(98, 214);
                this.txtOrganizationRecordOfSysOperation.MaxLength = 40;
                this.txtOrganizationRecordOfSysOperation.Name = "txtOrganizationRecordOfSysOperation";
                this.txtOrganizationRecordOfSysOperation.Size = new System.Drawing.Size(312, 20);
                this.txtOrganizationRecordOfSysOperation.TabIndex = 9;
                this.txtOrganizationRecordOfSysOperation.Leave += new System.EventHandler(this.txtOrganizationRecordOfSysOperation_Leave);
                this.txtOrganizationRecordOfSysOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrganizationRecordOfSysOperation_KeyPress);
                // 
                // txtPhoneRecOfSysOperation
                // 
                this.txtPhoneRecOfSysOperation.Location = new System.Drawing.Point(515, 251);
                this.txtPhoneRecOfSysOperation.MaxLength = 20;
                this.txtPhoneRecOfSysOperation.Name = "txtPhoneRecOfSysOperation";
                this.txtPhoneRecOfSysOperation.Size = new System.Drawing.Size(303, 20);
                this.txtPhoneRecOfSysOperation.TabIndex = 12;
                this.txtPhoneRecOfSysOperation.Leave += new System.EventHandler(this.txtPhoneRecOfSysOperation_Leave);
                this.txtPhoneRecOfSysOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneRecOfSysOperation_KeyPress);
                // 
                // txtPrintedNameRecordOfSysOperation
                // 
                this.txtPrintedNameRecordOfSysOperation.Location = new System.Drawing.Point(515, 177);
                this.txtPrintedNameRecordOfSysOperation.MaxLength = 40;
                this.txtPrintedNameRecordOfSysOperation.Name = "txtPrintedNameRecordOfSysOperation";
                this.txtPrintedNameRecordOfSysOperation.Size = new System.Drawing.Size(303, 20);
                this.txtPrintedNameRecordOfSysOperation.TabIndex = 8;
                this.txtPrintedNameRecordOfSysOperation.Leave += new System.EventHandler(this.txtPrintedNameRecordOfSysOperation_Leave);
                this.txtPrintedNameRecordOfSysOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameRecordOfSysOperation_KeyPress);
                // 
                // txtSignedRecordOfSystemOperation
                // 
                this.txtSignedRecordOfSystemOperation.Enabled = false;
                this.txtSignedRecordOfSystemOperation.Location = new System.Drawing.Point(98, 177);
                this.txtSignedRecordOfSystemOperation.Name = "txtSignedRecordOfSystemOperation";
                this.txtSignedRecordOfSystemOperation.Size = new System.Drawing.Size(312, 20);
                this.txtSignedRecordOfSystemOperation.TabIndex = 10;
                this.txtSignedRecordOfSystemOperation.TabStop = false;
                // 
                // lblOrganizationRecordOfSysOperation
                // 
                this.lblOrganizationRecordOfSysOperation.AutoSize = true;
                this.lblOrganizationRecordOfSysOperation.Location = new System.Drawing.Point(6, 217);
                this.lblOrganizationRecordOfSysOperation.Name = "lblOrganizationRecordOfSysOperation";
                this.lblOrganizationRecordOfSysOperation.Size = new System.Drawing.Size(72, 13);
                this.lblOrganizationRecordOfSysOperation.TabIndex = 8;
                this.lblOrganizationRecordOfSysOperation.Text = "Organization :";
                // 
                // lblSignedRecordOfSystemOperation
                // 
                this.lblSignedRecordOfSystemOperation.AutoSize = true;
                this.lblSignedRecordOfSystemOperation.Location = new System.Drawing.Point(6, 180);
                this.lblSignedRecordOfSystemOperation.Name = "lblSignedRecordOfSystemOperation";
                this.lblSignedRecordOfSystemOperation.Size = new System.Drawing.Size(46, 13);
                this.lblSignedRecordOfSystemOperation.TabIndex = 7;
                this.lblSignedRecordOfSystemOperation.Text = "Signed :";
                // 
                // chkOtherRecordOfSysOperation
                // 
                this.chkOtherRecordOfSysOperation.AutoSize = true;
                this.chkOtherRecordOfSysOperation.Location = new System.Drawing.Point(488, 83);
                this.chkOtherRecordOfSysOperation.Name = "chkOtherRecordOfSysOperation";
                this.chkOtherRecordOfSysOperation.Size = new System.Drawing.Size(134, 17);
                this.chkOtherRecordOfSysOperation.TabIndex = 4;
                this.chkOtherRecordOfSysOperation.Text = "Other (please specify) :";
                this.chkOtherRecordOfSysOperation.UseVisualStyleBackColor = true;
                this.chkOtherRecordOfSysOperation.CheckedChanged += new System.EventHandler(this.chkOtherRecordOfSysOperation_CheckedChanged);
                // 
                // chkManufacturerRecordOfSysOpn
                // 
                this.chkManufacturerRecordOfSysOpn.AutoSize = true;
                this.chkManufacturerRecordOfSysOpn.Location = new System.Drawing.Point(281, 83);
                this.chkManufacturerRecordOfSysOpn.Name = "chkManufacturerRecordOfSysOpn";
                this.chkManufacturerRecordOfSysOpn.Size = new System.Drawing.Size(201, 17);
                this.chkManufacturerRecordOfSysOpn.TabIndex = 3;
                this.chkManufacturerRecordOfSysOpn.Text = "Manufacturer’s published instructions";
                this.chkManufacturerRecordOfSysOpn.UseVisualStyleBackColor = true;
                this.chkManufacturerRecordOfSysOpn.CheckedChanged += new System.EventHandler(this.chkManufacturerRecordOfSysOpn_CheckedChanged);
                // 
                // chkNFPA70
                // 
                this.chkNFPA70.AutoSize = true;
                this.chkNFPA70.Location = new System.Drawing.Point(131, 83);
                this.chkNFPA70.Name = "chkNFPA70";
                this.chkNFPA70.Size = new System.Drawing.Size(133, 17);
                this.chkNFPA70.TabIndex = 2;
                this.chkNFPA70.Text = "NFPA 70®, Article 760";
                this.chkNFPA70.UseVisualStyleBackColor = true;
                this.chkNFPA70.CheckedChanged += new System.EventHandler(this.chkNFPA70_CheckedChanged);
                // 
                // chkNFPA72
                // 
                this.chkNFPA72.AutoSize = true;
                this.chkNFPA72.Location = new System.Drawing.Point(22, 83);
                this.chkNFPA72.Name = "chkNFPA72";
                this.chkNFPA72.Size = new System.Drawing.Size(77, 17);
                this.chkNFPA72.TabIndex = 1;
                this.chkNFPA72.Text = "NFPA 72®";
                this.chkNFPA72.UseVisualStyleBackColor = true;
                this.chkNFPA72.CheckedChanged += new System.EventHandler(this.chkNFPA72_CheckedChanged);
                // 
                // lblRecOfSystemOperation
                // 
                this.lblRecOfSystemOperation.AutoSize = true;
                this.lblRecOfSystemOperation.Location = new System.Drawing.Point(11, 26);
                this.lblRecOfSystemOperation.Name = "lblRecOfSystemOperation";
                this.lblRecOfSystemOperation.Size = new System.Drawing.Size(815, 26);
                this.lblRecOfSystemOperation.TabIndex = 0;
                this.lblRecOfSystemOperation.Text = resources.GetString("lblRecOfSystemOperation.Text");
                // 
                // dtDateRecordOfSysOperation
                // 
                this.dtDateRecordOfSysOperation.Location = new System.Drawing.Point(98, 251);
                this.dtDateRecordOfSysOperation.Name = "dtDateRecordOfSysOperation";
                this.dtDateRecordOfSysOperation.Size = new System.Drawing.Size(312, 20);
                this.dtDateRecordOfSysOperation.TabIndex = 11;
                this.dtDateRecordOfSysOperation.Leave += new System.EventHandler(this.dtDateRecordOfSysOperation_Leave);
                // 
                // btnPrevRecordOfSystemInstllnOprn
                // 
                this.btnPrevRecordOfSystemInstllnOprn.BackColor = System.Drawing.SystemColors.Control;
                this.btnPrevRecordOfSystemInstllnOprn.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnPrevRecordOfSystemInstllnOprn.Location = new System.Drawing.Point(676, 691);
                this.btnPrevRecordOfSystemInstllnOprn.Name = "btnPrevRecordOfSystemInstllnOprn";
                this.btnPrevRecordOfSystemInstllnOprn.Size = new System.Drawing.Size(75, 23);
                this.btnPrevRecordOfSystemInstllnOprn.TabIndex = 32;
                this.btnPrevRecordOfSystemInstllnOprn.Text = "<< Prev";
                this.btnPrevRecordOfSystemInstllnOprn.UseVisualStyleBackColor = false;
                // 
                // btnNextRecordOfSystemInstllnOprn
                // 
                this.btnNextRecordOfSystemInstllnOprn.BackColor = System.Drawing.SystemColors.Control;
                this.btnNextRecordOfSystemInstllnOprn.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnNextRecordOfSystemInstllnOprn.Location = new System.Drawing.Point(773, 691);
                this.btnNextRecordOfSystemInstllnOprn.Name = "btnNextRecordOfSystemInstllnOprn";
                this.btnNextRecordOfSystemInstllnOprn.Size = new System.Drawing.Size(75, 23);
                this.btnNextRecordOfSystemInstllnOprn.TabIndex = 33;
                this.btnNextRecordOfSystemInstllnOprn.Text = "Next >>";
                this.btnNextRecordOfSystemInstllnOprn.UseVisualStyleBackColor = false;
                // 
                // uctrlNFPARecordOfSystemInstllnOprn
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoScroll = true;
                this.BackColor = System.Drawing.Color.WhiteSmoke;
                this.Controls.Add(this.btnPrevRecordOfSystemInstllnOprn);
                this.Controls.Add(this.btnNextRecordOfSystemInstllnOprn);
                this.Controls.Add(this.gbxRecordOfSysOperation);
                this.Controls.Add(this.gbxRecordSysInsttln);
                this.Controls.Add(this.toolStripProtectedSiteIfn);
                this.Name = "uctrlNFPARecordOfSystemInstllnOprn";
                this.Size = new System.Drawing.Size(839, 679);
                this.Load += new System.EventHandler(this.uctrlNFPARecordOfSystemInstllnOprn_Load);
                this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPARecordOfSystemInstllnOprn_HelpRequested);
                this.toolStripProtectedSiteIfn.ResumeLayout(false);
                this.toolStripProtectedSiteIfn.PerformLayout();
                this.gbxRecordSysInsttln.ResumeLayout(false);
                this.gbxRecordSysInsttln.PerformLayout();
                this.gbxRecordOfSysOperation.ResumeLayout(false);
                this.gbxRecordOfSysOperation.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            

            }

        #endregion

        #endregion Dispose

        public uctrlNFPARecordOfSystemInstllnOprn()
        {
            // Must run before either fill method, because those assign to the controls created
            // here; until a fill runs, bIsAddressable keeps its default of true.
            InitializeComponent();
        }

        /// <summary>
        /// Rescales the whole control from a 1325 by 768 base to the primary screen, then scales
        /// each direct child again by the caller's size; the font argument is not read. It also
        /// replaces the operation heading with text that has an explicit line break.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {  
            // On a 1920 by 1080 screen the factors are 1920/1325, about 1.449, and 1080/768 =
            // 1.40625; on a 1325 by 768 screen both are 1 and Scale changes nothing.
            SizeF screenScale= new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325.0f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0f);
            this.Scale(screenScale);
            // Control.Scale multiplies a child's location and size and carries into its own
            // children, so every direct child ends up scaled by both this factor and the screen
            // factor; a size of (1, 1) leaves only the screen factor.
            foreach (Control cnt in this.Controls)
                cnt.Scale(size);
            // Setting the heading in code overrides the resource string set in
            // InitializeComponent, so editing that resource has no effect once this method runs;
            // ResolutionHelperConv keeps the resource text.
            lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown below, on the date shown below, and were found to be" + Environment.NewLine + "operating properly in accordance with the requirements of :";
        }

        /// <summary>
        /// Same as ResolutionHelper but with a 1025 by 768 base and without touching the heading
        /// text.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // On 1920 by 1080 the width factor is 1920/1025, about 1.873, against about 1.449 in
            // ResolutionHelper, so this variant stretches further horizontally; the height factor
            // stays 1.40625.
            SizeF screenScale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025.00f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0f);
            this.Scale(screenScale);
            foreach (Control cnt in this.Controls)
            {
                cnt.Scale(size);
            }
        }

        /// <summary>
        /// Copies both halves of objFacp's record into the controls for the addressable mode. Each
        /// check box is set from an exact "True" comparison, each text box takes the stored string
        /// as it is, and each date picker takes the parsed stored date. For an empty date, the
        /// picker's value is written back into objFacp.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception, such as a null link in the record path or a date that cannot be
            // parsed, stops the fill at that statement; the catch shows its message, and later
            // controls keep what they showed before.
            try
            {
                bIsAddressable = true;
                // The == test is ordinal and case-sensitive, so "True" ticks the box while "true",
                // "1", null or an empty string all untick it.
                if (objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue == strTrue)
                {
                    // Setting Checked raises CheckedChanged only when the value actually changes.
                    // That handler writes strTrue or strFalse into the static record of the
                    // current mode and may raise the change flag; setting the same value raises
                    // nothing.
                    chkNFPA72RecordSysInstlln.Checked = true;
                }
                else
                {
                    chkNFPA72RecordSysInstlln.Checked = false;
                }
                if (objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue == strTrue)
                {
                    chkNFPA70RecordSysInstlln.Checked = true;
                }
                else
                {
                    chkNFPA70RecordSysInstlln.Checked = false;
                }
                if (objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == strTrue)
                {
                    chkManufacturersRecordSysInstlln.Checked = true;
                }
                else
                {
                    chkManufacturersRecordSysInstlln.Checked = false;
                }
                // Changing this box runs chkOtherRecordOfSystemInstlln_CheckedChanged, the only
                // place that enables or disables the description box. If the box already held the
                // loaded value, no event fires and the description box keeps its current Enabled
                // state.
                if (objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue == strTrue)
                {
                    chkOtherRecordOfSystemInstlln.Checked = true;
                }
                else
                {
                    chkOtherRecordOfSystemInstlln.Checked = false;
                }
                // Assigning Text raises no Leave event, so loaded strings are neither
                // character-checked nor written back here; a null stored value shows as an empty
                // box.
                txtOtherRecordOfSystemInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliantDesc.strFeatureValue;
                txtNFPAEditionRecordOfSysInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.nfpaEdition.strFeatureValue;
                txtSystemDeviation.Text = objFacp.recordOfCompletion.recordOfSysInstallation.sysDeviation.strFeatureValue;
                txtPrintedNameRecofSysInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtTitleRecOfSysInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue;
                txtOrganizationRecOfSysInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue;
                txtPhoneSysInstlln.Text = objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue;

                // Null and empty both count as no date. A stored date is parsed into the picker.
                // Otherwise the picker's current value, which starts as the moment the picker was
                // created, is stored as a short date string, so the record holds a date either
                // way.
                if ((objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue != null) &&
                   (objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue != ""))
                {
                    // Convert.ToDateTime parses with the current culture, so text saved under
                    // another regional format may fail or swap day and month. A value outside the
                    // picker's range throws as well. Either exception ends the fill here.
                    dtDateRecordOfSystemInstlln.Value = Convert.ToDateTime(objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue);
                }
                else
                {
                    // ToShortDateString uses the current culture's short date pattern, the same
                    // form that dtDateRecordOfSystemInstlln_Leave stores, so both sources produce
                    // matching text.
                    objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSystemInstlln.Value.ToShortDateString();
                }

                // The operation half is filled the same way from here on; its check boxes run
                // their own handlers, which write into recordOfSysOperation.
                if (objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue == strTrue)
                {
                    chkNFPA72.Checked = true;
                }
                else
                {
                    chkNFPA72.Checked = false;
                }
                if (objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue == strTrue)
                {
                    chkNFPA70.Checked = true;
                }
                else
                {
                    chkNFPA70.Checked = false;
                }
                if (objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == strTrue)
                {
                    chkManufacturerRecordOfSysOpn.Checked = true;
                }
                else
                {
                    chkManufacturerRecordOfSysOpn.Checked = false;
                }
                if (objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue == strTrue)
                {
                    chkOtherRecordOfSysOperation.Checked = true;
                }
                else
                {
                    chkOtherRecordOfSysOperation.Checked = false;
                }
                txtOtherRecordOfSysOperation.Text = objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliantDesc.strFeatureValue;
                txtNFPAEditionRecordOfSysOprn.Text = objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.nfpaEdition.strFeatureValue;
                // The documentation box is loaded between the edition and the signer fields, and
                // chkDocInAccInspectionTesting_CheckedChanged writes the same member back, so both
                // must keep naming documentationITAttached.
                if (objFacp.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureValue == strTrue)
                {
                    chkDocInAccInspectionTesting.Checked = true;
                }
                else
                {
                    chkDocInAccInspectionTesting.Checked = false;
                }
                txtPrintedNameRecordOfSysOperation.Text = objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtTitleRecOfSysOperation.Text = objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue;
                txtOrganizationRecordOfSysOperation.Text = objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue;
                if ((objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue != null) &&
                   (objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue != ""))
                {
                    dtDateRecordOfSysOperation.Value = Convert.ToDateTime(objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue);
                }
                else
                {
                    objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSysOperation.Value.ToShortDateString();
                }
                // The operation phone is filled last, after the date; if that date fails to parse,
                // this line is skipped and the box keeps its previous text.
                txtPhoneRecOfSysOperation.Text = objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {               
                // The mode is set before any control changes and again here, so it is addressable
                // whether the fill succeeded or not. Change handlers raised during the fill write
                // into SystemInformation.objFacp.
                bIsAddressable = true;
            } 

        }

        /// <summary>
        /// The same field-by-field fill as fillControlsAddr, but for the other panel family. Its
        /// recordOfCompletion must be cast to RecordOfCompletion before either half can be reached.
        /// An object of another type throws InvalidCastException at the first cast; its message
        /// is shown and every control is left unchanged.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // The mode is set before any control changes, so every CheckedChanged raised by
                // this fill writes into PanelConfigutaion.udtFACPForDataPopulation and tests
                // bIsPanelLoading rather than bFirstTimeLoading.
                bIsAddressable = false;
                // Same exact, case-sensitive "True" test as in fillControlsAddr; "true" or null
                // leaves the box unticked.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue == strTrue)
                {
                    chkNFPA72RecordSysInstlln.Checked = true;
                }
                else
                {
                    chkNFPA72RecordSysInstlln.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue == strTrue)
                {
                    chkNFPA70RecordSysInstlln.Checked = true;
                }
                else
                {
                    chkNFPA70RecordSysInstlln.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == strTrue)
                {
                    chkManufacturersRecordSysInstlln.Checked = true;
                }
                else
                {
                    chkManufacturersRecordSysInstlln.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue == strTrue)
                {
                    chkOtherRecordOfSystemInstlln.Checked = true;
                }
                else
                {
                    chkOtherRecordOfSystemInstlln.Checked = false;
                }
                txtOtherRecordOfSystemInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.otherCompliantDesc.strFeatureValue;
                txtNFPAEditionRecordOfSysInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.nfpaEdition.strFeatureValue;
                txtSystemDeviation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.sysDeviation.strFeatureValue;
                txtPrintedNameRecofSysInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtTitleRecOfSysInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue;
                txtOrganizationRecOfSysInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue;

                // A null or empty installation date is replaced by the picker's current short
                // date, written into objFacp's cast record, so the record holds a date after the
                // fill unless an earlier statement threw.
                if ((((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue != null) &&
                  (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue != ""))
                {
                    dtDateRecordOfSystemInstlln.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue);
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSystemInstlln.Value.ToShortDateString();
                }

                // Unlike fillControlsAddr, this fill sets the installation phone after the date,
                // so an installation date that cannot be parsed also leaves this phone box
                // unfilled.
                txtPhoneSysInstlln.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue;

                // Operation half; its check boxes run their CheckedChanged handlers under the
                // false mode set at the top.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue == strTrue)
                {
                    chkNFPA72.Checked = true;
                }
                else
                {
                    chkNFPA72.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue == strTrue)
                {
                    chkNFPA70.Checked = true;
                }
                else
                {
                    chkNFPA70.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == strTrue)
                {
                    chkManufacturerRecordOfSysOpn.Checked = true;
                }
                else
                {
                    chkManufacturerRecordOfSysOpn.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue == strTrue)
                {
                    chkOtherRecordOfSysOperation.Checked = true;
                }
                else
                {
                    chkOtherRecordOfSysOperation.Checked = false;
                }
                txtOtherRecordOfSysOperation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.otherCompliantDesc.strFeatureValue;
                txtNFPAEditionRecordOfSysOprn.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.nfpaCompliant.nfpaEdition.strFeatureValue;
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.documentationITAttached.strFeatureValue == strTrue)
                {
                    chkDocInAccInspectionTesting.Checked = true;
                }
                else
                {
                    chkDocInAccInspectionTesting.Checked = false;
                }
                txtPrintedNameRecordOfSysOperation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtTitleRecOfSysOperation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue;
                txtOrganizationRecordOfSysOperation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue;

                if ((((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue != null) &&
                   (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue != ""))
                {
                    dtDateRecordOfSysOperation.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue);
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSysOperation.Value.ToShortDateString();
                }

                // Last assignment; an exception anywhere earlier in the operation half leaves this
                // box unfilled.
                txtPhoneRecOfSysOperation.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Set again in finally, so the non-addressable mode holds whether or not the fill
                // succeeded, and it stays until fillControlsAddr runs.
                bIsAddressable = false;
            } 
        }

        /// <summary>
        /// Runs when the control is first loaded and marks the active side as changed unless that
        /// side reports it is loading; it writes nothing to the record.
        /// </summary>
        private void uctrlNFPARecordOfSystemInstllnOprn_Load(object sender, EventArgs e)
        {
            // The mode is read as it stands at load time, so which side is marked depends on
            // whether a fill method ran before the control was first shown.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        /// <summary>
        /// Keeps the installation record's NFPA 72 flag in step with the box. The opening block is
        /// shared by every handler. In the addressable mode it sets
        /// SystemInformation.boolDataChange unless bFirstTimeLoading is true. Otherwise it sets
        /// PanelConfigutaion.boolValueUpdated unless bIsPanelLoading is true. As a result, changes
        /// made while the host reports loading are not marked as edits.
        /// </summary>
        private void chkNFPA72RecordSysInstlln_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The stored value is only ever strTrue or strFalse, which matches the exact
            // comparison the fill methods make when they read it back.
            if (chkNFPA72RecordSysInstlln.Checked)
            {
                if (bIsAddressable)
                {
                    // Writes to the static SystemInformation.objFacp, not to the object passed to
                    // a fill method; the two are the same only if the caller passed that object.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same two steps for the installation NFPA 70 flag: raise the active change flag, then
        /// store strTrue or strFalse in complianceNFPA70.
        /// </summary>
        private void chkNFPA70RecordSysInstlln_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkNFPA70RecordSysInstlln.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores the manufacturer's instructions box in manufacturerPulishedInstruction of the
        /// installation record, using the member name exactly as the model spells it.
        /// </summary>
        private void chkManufacturersRecordSysInstlln_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkManufacturersRecordSysInstlln.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Besides storing the other-compliance flag, this handler decides whether the description
        /// box can be edited; clearing the flag leaves the description itself stored.
        /// </summary>
        private void chkOtherRecordOfSystemInstlln_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkOtherRecordOfSystemInstlln.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue = strTrue;
                }
                // The description box becomes editable only here, since InitializeComponent starts
                // it disabled.
                txtOtherRecordOfSystemInstlln.Enabled = true;
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue = strFalse;
                }
                // Disabling keeps both the typed text and the stored otherCompliantDesc; only the
                // flag becomes strFalse, so unticking and then ticking again brings back the same
                // description.
                txtOtherRecordOfSystemInstlln.Enabled = false;
            }
        }

        /// <summary>
        /// Filters keys typed into the installation other-compliance description, and marks the
        /// data changed on every key press, including one that is then dropped.
        /// </summary>
        private void txtOtherRecordOfSystemInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Setting Handled drops the key before it reaches the box, so only letters, digits,
            // whitespace and control keys such as Backspace get through; typing A-1 gives A1.
            // Pasted text does not pass through KeyPress, so the Leave handler checks the text
            // again.
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the description when focus leaves the box. Blank or whitespace-only
        /// text skips the check and is stored as an empty string. Other text is trimmed, checked
        /// with inputChecker, and stored only if it passes.
        /// </summary>
        private void txtOtherRecordOfSystemInstlln_Leave(object sender, EventArgs e)
        {
            // Starts at the failure code, so only an explicit 0 from inputChecker counts as a
            // pass.
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Keeps the Trim calls below from running on a null Text.
            if (txtOtherRecordOfSystemInstlln.Text != null)
            {
                if (txtOtherRecordOfSystemInstlln.Text.Trim().Length > 0)
                {
                    // The trimmed text is what gets checked and stored, so "  Unit 4 " is checked
                    // and saved as "Unit 4".
                    iReturnCode = inputChecker(txtOtherRecordOfSystemInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        // inputChecker has already shown its message, so focus simply goes back to
                        // the box and the method returns before the store; the record keeps its
                        // previous value, and each later attempt to leave shows the message again.
                        txtOtherRecordOfSystemInstlln.Select();
                        return;
                    }
                }
            }
            // Same mode switch as the check boxes: addressable writes go to
            // SystemInformation.objFacp, other writes to the cast record of
            // PanelConfigutaion.udtFACPForDataPopulation.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliantDesc.strFeatureValue = txtOtherRecordOfSystemInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.otherCompliantDesc.strFeatureValue = txtOtherRecordOfSystemInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// Returns 0 when every character of strCheck is allowed. At the first refused character it
        /// shows strMessageInvChar and returns -1. Allowed are letters, digits, whitespace, control
        /// characters, '-', '#', '/', '^', '_' and the character with code 92; a comma is always
        /// refused. Empty input returns 0. The free-text fields use this checker, while the phone
        /// and edition fields use their own.
        /// </summary>
        private int inputChecker(String strCheck)
        {
            try
            {
                // ToCharArray throws on null, and the catch turns that into -1 with no message.
                char[] arrCheckingBuffer = strCheck.ToCharArray();
                int iCheckingBufferLength = arrCheckingBuffer.Length;
                for (int iCnt = 0; iCnt < iCheckingBufferLength; iCnt++)
                {
                    // && binds tighter than ||, so a character fails if it is outside every
                    // allowed class, or if it is a comma. "Site #3/B" passes, "A&B" fails at '&',
                    // and "A, B" fails at the comma.
                    if ((!Char.IsLetterOrDigit(arrCheckingBuffer[iCnt])) && (!Char.IsWhiteSpace(arrCheckingBuffer[iCnt])) && (!Char.IsControl(arrCheckingBuffer[iCnt])) && (!arrCheckingBuffer[iCnt].Equals('-')) && (!arrCheckingBuffer[iCnt].Equals('#')) && (!arrCheckingBuffer[iCnt].Equals('/')) && (!arrCheckingBuffer[iCnt].Equals('^')) && (!arrCheckingBuffer[iCnt].Equals('_')) || arrCheckingBuffer[iCnt].Equals(','))
                    {
                        int iCheckingChar = arrCheckingBuffer[iCnt];
                        // A character that failed the test above but has code 92 is let through,
                        // and the loop goes on to the next character.
                        if (iCheckingChar == 92)
                        { }
                        else
                        {
                            // The message comes from inside the checker, so callers show nothing
                            // of their own for -1; a -1 from the catch comes with no message at
                            // all.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }
                    }
                }
                // Reached only when no character failed, which includes an empty string.
                return 0;
            }
            catch (Exception exp)
            {
                // Any exception gives -1 with no message, and the calling Leave handler then
                // refocuses the box without saying why.
                return -1;
            }
        }

        /// <summary>
        /// Checks the edition boxes. Only digits and control characters pass, plus the same code-92
        /// exception as inputChecker. It returns 0 on success, or -1 after the message.
        /// Char.IsDigit accepts any Unicode decimal digit, not only 0 to 9, so those digits pass
        /// too.
        /// </summary>
        private int inputCheckerDigit(String strCheck)
        {
            try
            {
                char[] arrCheckingBuffer = strCheck.ToCharArray();
                int iCheckingBufferLength = arrCheckingBuffer.Length;
                for (int iCnt = 0; iCnt < iCheckingBufferLength; iCnt++)
                {
                    // A four-digit edition passes, "20a6" fails at 'a', and MaxLength 4 keeps the
                    // input to at most four characters.
                    if ((!Char.IsDigit(arrCheckingBuffer[iCnt])) && (!Char.IsControl(arrCheckingBuffer[iCnt])))
                    {
                        int iCheckingChar = arrCheckingBuffer[iCnt];
                        // As in inputChecker, a character with code 92 is skipped instead of being
                        // refused.
                        if (iCheckingChar == 92)
                        { }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception exp)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same key filter as the other free-text boxes, here for the deviation field.
        /// </summary>
        private void txtSystemDeviation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A dropped key has still set the change flag, because the flag block runs before this
            // filter.
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the trimmed deviation text in sysDeviation of the installation record if
        /// inputChecker accepts it; a blank box stores an empty string without a check.
        /// </summary>
        private void txtSystemDeviation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSystemDeviation.Text != null)
            {
                if (txtSystemDeviation.Text.Trim().Length > 0)
                {
                    // MaxLength 40 limits what reaches the checker; trimming can shorten the
                    // stored text but never lengthen it.
                    iReturnCode = inputChecker(txtSystemDeviation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtSystemDeviation.Select();
                        return;
                    }
                }
            }
            // sysDeviation sits directly under recordOfSysInstallation, not under nfpaCompliant or
            // infnSignOrganizationDate like the neighbouring fields.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.sysDeviation.strFeatureValue = txtSystemDeviation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.sysDeviation.strFeatureValue = txtSystemDeviation.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the installation organization, with the same rule as the name and title
        /// boxes.
        /// </summary>
        private void txtOrganizationRecOfSysInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the installation organization in
        /// infnSignOrganizationDate.organization. When the check fails, the record keeps its old
        /// value while the box still shows the refused text.
        /// </summary>
        private void txtOrganizationRecOfSysInstlln_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOrganizationRecOfSysInstlln.Text != null)
            {
                if (txtOrganizationRecOfSysInstlln.Text.Trim().Length > 0)
                {
                    // Pasted text such as A_B passes here even though '_' cannot be typed, because
                    // inputChecker allows more characters than the KeyPress filter.
                    iReturnCode = inputChecker(txtOrganizationRecOfSysInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtOrganizationRecOfSysInstlln.Select();
                        return;
                    }
                }
            }
            // Stored trimmed; both fill methods read this member back into the same box.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecOfSysInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecOfSysInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// Raises the active side's change flag and nothing more; it neither filters keys nor
        /// writes the record, and the installation date is stored by
        /// dtDateRecordOfSystemInstlln_Leave.
        /// </summary>
        private void txtDateRecordOfSystemInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        /// <summary>
        /// Raises the change flag only; storing the installation date is left to
        /// dtDateRecordOfSystemInstlln_Leave.
        /// </summary>
        private void txtDateRecordOfSystemInstlln_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        /// <summary>
        /// Key filter for the installation phone: digits, control keys, '-' and '+' only. Spaces
        /// and letters are dropped, so typing 12 34 gives 1234.
        /// </summary>
        private void txtPhoneSysInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The four tests are joined by && on their negations, so a key is dropped only if it
            // is none of the allowed kinds.
            if ((!Char.IsDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(e.KeyChar.Equals('-')) && (!(e.KeyChar.Equals('+')))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave-time check for both phone boxes, with the same set as the phone KeyPress filter:
        /// digits, control characters, '+' and '-'. It returns 0 if every character passes, or
        /// shows strMessageInvChar and returns -1 at the first bad one. Unlike the other two
        /// checkers, it has no code-92 exception.
        /// </summary>
        private int inputCheckerDigitHyphen(String strTobeCheck)
        {
            try
            {
                char[] arrCheckingBuffer = strTobeCheck.ToCharArray();
                int iCheckingBufferLength = arrCheckingBuffer.Length;
                for (int iCnt = 0; iCnt < iCheckingBufferLength; iCnt++)
                {
                    // "+12-34" passes, "12 34" fails at the inner space, which Trim in the caller
                    // does not remove, and "(12)" fails at '('.
                    if ((!Char.IsDigit(arrCheckingBuffer[iCnt])) && (!Char.IsControl(arrCheckingBuffer[iCnt])) && (!arrCheckingBuffer[iCnt].Equals('+')) && (!(arrCheckingBuffer[iCnt].Equals('-'))))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception exp)
            {
                return -1;
            }
        }

        /// <summary>
        /// Stores the trimmed installation phone if it passes inputCheckerDigitHyphen; MaxLength 20
        /// caps its length.
        /// </summary>
        private void txtPhoneSysInstlln_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPhoneSysInstlln.Text != null)
            {
                if (txtPhoneSysInstlln.Text.Trim().Length > 0)
                {
                    // Typed input already stays inside this set because of the KeyPress filter, so
                    // this check mainly catches pasted text.
                    iReturnCode = inputCheckerDigitHyphen(txtPhoneSysInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtPhoneSysInstlln.Select();
                        return;
                    }
                }
            }
            // Stored in infnSignOrganizationDate.phone of the installation record for the active
            // mode.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneSysInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneSysInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the installation title, with the same rule as the other free-text boxes.
        /// </summary>
        private void txtTitleRecOfSysInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the installation title in the usual order: change flag, check if not
        /// blank, refocus on failure, otherwise store the trimmed text.
        /// </summary>
        private void txtTitleRecOfSysInstlln_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtTitleRecOfSysInstlln.Text != null)
            {
                if (txtTitleRecOfSysInstlln.Text.Trim().Length > 0)
                {
                    // A title with characters such as '#' or '/' can only arrive by pasting, and
                    // it passes here.
                    iReturnCode = inputChecker(txtTitleRecOfSysInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtTitleRecOfSysInstlln.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Written to infnSignOrganizationDate.title; both fill methods read this member
                // back into the box.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecOfSysInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecOfSysInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the installation printed name; punctuation such as an apostrophe or a
        /// period cannot be typed.
        /// </summary>
        private void txtPrintedNameRecofSysInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the installation printed name in namePrinted. A refused name sends
        /// focus back, and each further attempt to leave shows the message again until the text
        /// passes or is cleared.
        /// </summary>
        private void txtPrintedNameRecofSysInstlln_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPrintedNameRecofSysInstlln.Text != null)
            {
                if (txtPrintedNameRecofSysInstlln.Text.Trim().Length > 0)
                {
                    // A name containing a comma is always refused by inputChecker, even when
                    // pasted.
                    iReturnCode = inputChecker(txtPrintedNameRecofSysInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtPrintedNameRecofSysInstlln.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Stored under infnSignOrganizationDate.namePrinted of the installation record.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecofSysInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecofSysInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// From here on the handlers cover the operation half, following the installation pattern
        /// but writing through recordOfSysOperation.
        /// </summary>
        private void chkNFPA72_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Stores strTrue or strFalse, the two values the fill methods compare against.
            if (chkNFPA72.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores the operation NFPA 70 flag in complianceNFPA70 of recordOfSysOperation.
        /// </summary>
        private void chkNFPA70_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkNFPA70.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores the operation manufacturer's instructions flag in
        /// manufacturerPulishedInstruction.
        /// </summary>
        private void chkManufacturerRecordOfSysOpn_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkManufacturerRecordOfSysOpn.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Operation counterpart of chkOtherRecordOfSystemInstlln_CheckedChanged: stores the flag
        /// and lets the description box be edited only while the box is ticked.
        /// </summary>
        private void chkOtherRecordOfSysOperation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkOtherRecordOfSysOperation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue = strTrue;
                }
                // The only place the operation description box is enabled; it starts disabled.
                txtOtherRecordOfSysOperation.Enabled = true;
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue = strFalse;
                }
                // Disabling keeps the stored description; only the flag changes.
                txtOtherRecordOfSysOperation.Enabled = false;
            }
        }

        /// <summary>
        /// Key filter for the operation other-compliance description.
        /// </summary>
        private void txtOtherRecordOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the operation description in nfpaCompliant.otherCompliantDesc of
        /// recordOfSysOperation. Leave fires only after the box had focus, which it cannot get
        /// while disabled.
        /// </summary>
        private void txtOtherRecordOfSysOperation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOtherRecordOfSysOperation.Text != null)
            {
                if (txtOtherRecordOfSysOperation.Text.Trim().Length > 0)
                {
                    // Same inputChecker rule as the installation description, so commas are
                    // refused here too.
                    iReturnCode = inputChecker(txtOtherRecordOfSysOperation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtOtherRecordOfSysOperation.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Blank text is stored as an empty string in the active mode's record.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliantDesc.strFeatureValue = txtOtherRecordOfSysOperation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.otherCompliantDesc.strFeatureValue = txtOtherRecordOfSysOperation.Text.Trim();
            }
        }

        /// <summary>
        /// Stores whether the inspection and testing documentation is attached, as strTrue or
        /// strFalse in documentationITAttached of the operation record.
        /// </summary>
        private void chkDocInAccInspectionTesting_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // No other control depends on this box, so it only stores the flag.
            if (chkDocInAccInspectionTesting.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.documentationITAttached.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.documentationITAttached.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Key filter for the operation printed name.
        /// </summary>
        private void txtPrintedNameRecordOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the operation printed name in namePrinted, with the same
        /// refocus-on-failure flow as the installation name.
        /// </summary>
        private void txtPrintedNameRecordOfSysOperation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPrintedNameRecordOfSysOperation.Text != null)
            {
                if (txtPrintedNameRecordOfSysOperation.Text.Trim().Length > 0)
                {
                    // The check runs on trimmed text, so outer spaces are never stored.
                    iReturnCode = inputChecker(txtPrintedNameRecordOfSysOperation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtPrintedNameRecordOfSysOperation.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecordOfSysOperation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecordOfSysOperation.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the operation title.
        /// </summary>
        private void txtTitleRecOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the operation title in infnSignOrganizationDate.title of
        /// recordOfSysOperation.
        /// </summary>
        private void txtTitleRecOfSysOperation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtTitleRecOfSysOperation.Text != null)
            {
                if (txtTitleRecOfSysOperation.Text.Trim().Length > 0)
                {
                    // A failed check leaves the stored title unchanged and keeps focus in the box.
                    iReturnCode = inputChecker(txtTitleRecOfSysOperation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtTitleRecOfSysOperation.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecOfSysOperation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecOfSysOperation.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the operation phone: digits, control keys, '-' and '+'.
        /// </summary>
        private void txtPhoneRecOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(e.KeyChar.Equals('-')) && (!(e.KeyChar.Equals('+')))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the operation phone with inputCheckerDigitHyphen and stores it trimmed; MaxLength
        /// 20 caps the length.
        /// </summary>
        private void txtPhoneRecOfSysOperation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPhoneRecOfSysOperation.Text != null)
            {
                if (txtPhoneRecOfSysOperation.Text.Trim().Length > 0)
                {
                    // Catches pasted characters such as spaces or parentheses that the key filter
                    // would have dropped.
                    iReturnCode = inputCheckerDigitHyphen(txtPhoneRecOfSysOperation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtPhoneRecOfSysOperation.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Stored in infnSignOrganizationDate.phone of the operation record in the active
                // mode.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneRecOfSysOperation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneRecOfSysOperation.Text.Trim();
            }
        }

        /// <summary>
        /// Raises the change flag only; the operation date itself is stored by
        /// dtDateRecordOfSysOperation_Leave.
        /// </summary>
        private void txtDateRecordOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        /// <summary>
        /// Raises the change flag only, without reading a date or writing the record.
        /// </summary>
        private void txtDateRecordOfSysOperation_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }

        /// <summary>
        /// Key filter for the operation organization.
        /// </summary>
        private void txtOrganizationRecordOfSysOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsLetterOrDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))) && (!(Char.IsWhiteSpace(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks and stores the operation organization in infnSignOrganizationDate.organization of
        /// recordOfSysOperation.
        /// </summary>
        private void txtOrganizationRecordOfSysOperation_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOrganizationRecordOfSysOperation.Text != null)
            {
                if (txtOrganizationRecordOfSysOperation.Text.Trim().Length > 0)
                {
                    // Same inputChecker rule as the installation organization; a refused value
                    // leaves the stored one unchanged.
                    iReturnCode = inputChecker(txtOrganizationRecordOfSysOperation.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtOrganizationRecordOfSysOperation.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecordOfSysOperation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecordOfSysOperation.Text.Trim();
            }
        }

        /// <summary>
        /// Stores the installation date as a short date string each time focus leaves the picker,
        /// even if the date did not change. No ValueChanged handler is attached, so a newly picked
        /// date is stored only once focus leaves the picker.
        /// </summary>
        private void dtDateRecordOfSystemInstlln_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The short date text drops the time part. Its pattern follows the current culture,
            // and the fill methods parse it back with Convert.ToDateTime under the culture in
            // effect at that time.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSystemInstlln.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSystemInstlln.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Stores the operation date as a short date string whenever focus leaves its picker, in
        /// the same way as the installation date.
        /// </summary>
        private void dtDateRecordOfSysOperation_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Writes into infnSignOrganizationDate.date of recordOfSysOperation for the active
            // mode.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSysOperation.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue = dtDateRecordOfSysOperation.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Key filter for the installation edition: digits and control keys only; with MaxLength 4
        /// that allows at most four digits.
        /// </summary>
        private void txtNFPAEditionRecordOfSysInstlln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Unlike the free-text filters, whitespace is dropped here too, so an edition cannot
            // hold spaces typed by key.
            if ((!Char.IsDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the installation edition with inputCheckerDigit and stores the trimmed text in
        /// nfpaCompliant.nfpaEdition. The value stays a string and is never parsed as a number.
        /// </summary>
        private void txtNFPAEditionRecordOfSysInstlln_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtNFPAEditionRecordOfSysInstlln.Text != null)
            {
                if (txtNFPAEditionRecordOfSysInstlln.Text.Trim().Length > 0)
                {
                    // Pasted non-digits are caught here; a failure refocuses the box and skips the
                    // store.
                    iReturnCode = inputCheckerDigit(txtNFPAEditionRecordOfSysInstlln.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtNFPAEditionRecordOfSysInstlln.Select();
                        return;
                    }
                }
            }
            // Stored in the installation record's nfpaCompliant.nfpaEdition for the active mode.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.nfpaEdition.strFeatureValue = txtNFPAEditionRecordOfSysInstlln.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysInstallation.nfpaCompliant.nfpaEdition.strFeatureValue = txtNFPAEditionRecordOfSysInstlln.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the operation edition, the same digits-only rule as the installation
        /// edition.
        /// </summary>
        private void txtNFPAEditionRecordOfSysOprn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((!Char.IsDigit(e.KeyChar)) && ((!Char.IsControl(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the operation edition with inputCheckerDigit and stores the trimmed text in
        /// recordOfSysOperation.nfpaCompliant.nfpaEdition.
        /// </summary>
        private void txtNFPAEditionRecordOfSysOprn_Leave(object sender, EventArgs e)
        {
            int iReturnCode = -1;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtNFPAEditionRecordOfSysOprn.Text != null)
            {
                if (txtNFPAEditionRecordOfSysOprn.Text.Trim().Length > 0)
                {
                    // An empty box skips the check and stores an empty string.
                    iReturnCode = inputCheckerDigit(txtNFPAEditionRecordOfSysOprn.Text.Trim());
                    if (iReturnCode == -1)
                    {
                        txtNFPAEditionRecordOfSysOprn.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.recordOfSysOperation.nfpaCompliant.nfpaEdition.strFeatureValue = txtNFPAEditionRecordOfSysOprn.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).recordOfSysOperation.nfpaCompliant.nfpaEdition.strFeatureValue = txtNFPAEditionRecordOfSysOprn.Text.Trim();
            }
        }

        /// <summary>
        /// Handles F1 on the control. It picks the help file and topic for the active mode, and in
        /// the addressable mode also by the type of SystemInformation.objFacp. It then checks that
        /// the file exists and opens it at that topic. Any exception is swallowed by the empty
        /// catch.
        /// </summary>
        private void uctrlNFPARecordOfSystemInstllnOprn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int iOperationStatus;
                // In the addressable mode, an objFacp that is null or of none of the three tested
                // panel types matches no branch, so nothing is shown.
                if (bIsAddressable)
                {
                    // The 'is' tests run in order, so an object matching more than one type takes
                    // the first branch.
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Refresh repaints the control before the message box or the help viewer
                        // opens.
                        this.Refresh();
                        // fileExists returns -1 for a missing file; the user then gets strMessage
                        // and the help call is skipped.
                        iOperationStatus = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (iOperationStatus == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic is an enum member converted to int and then to its decimal
                        // string, the form passed with HelpNavigator.TopicId; renumbering that
                        // enum changes which topic opens.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.HELP_RECORDOFCOMPLETION_RECORDOFSYSITRECORDOFSYSOPERATION).ToString());
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        // Second panel type: same steps, but with its own help file field and
                        // topic enum.
                        this.Refresh();
                        iOperationStatus = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                        if (iOperationStatus == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.HELP_RECORDOFCOMPLETION_RECORDOFSYSINSTALLATION_RECORDOFSYSOPERATION).ToString());
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        // Third panel type, again with its own help file and topic enum.
                        this.Refresh();
                        iOperationStatus = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                        if (iOperationStatus == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.HELP_RECORDOFCOMPLETION_RECORDOFSYSITRECORDOFSYSOPERATION).ToString());
                    }
                }
                else
                {
                    // Outside the addressable mode there is one help file and one topic enum, and
                    // the panel type is not tested.
                    this.Refresh();
                    iOperationStatus = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (iOperationStatus == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Opens the shared help file at the record-of-completion topic for this page.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.HELP_RECORDOFCOMPLETION_RECORDOFSYSITRECORDOFSYSOPERATION).ToString());
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Returns 0 if a file exists at strFileName and -1 otherwise, including when the path
        /// names a directory. A null path makes the FileInfo constructor throw
        /// ArgumentNullException, and a malformed path throws ArgumentException; in the help
        /// handler, both end in its catch.
        /// </summary>
        public int fileExists(string strFileName)
        {
            FileInfo fiSourceFile = new FileInfo(strFileName);
            if (fiSourceFile.Exists)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

       
    }
}
