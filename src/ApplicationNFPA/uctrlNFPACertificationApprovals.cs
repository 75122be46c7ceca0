/*
 * Shows and edits five certification blocks of a record of completion: installing contractor,
 * service contractor, central station, property representative and approving authority. Each block
 * holds a printed name, organisation, title, phone and date. One of two fill methods copies a
 * panel model into the controls and sets bIsAddressable, and that flag then steers every KeyPress,
 * Leave and help handler. True sends edits to SystemInformation.objFacp and its boolDataChange
 * flag; false sends them to PanelConfigutaion.udtFACPForDataPopulation and its boolValueUpdated
 * flag. KeyPress handlers filter characters as they are typed, while Leave handlers check the
 * whole trimmed text and write it back only when it passes.
 */
#region NameSpaces
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

#endregion

namespace ApplicationNFPA
{
    /// <summary>
    /// This class is to fill the Certifications and Approvals of NFPA records 
    /// </summary>
    public class uctrlNFPACertificationApprovals : System.Windows.Forms.UserControl
    {
        #region Control variable declaration
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Header strip across the top of the control. It holds only toolStripLabel1, which carries
        /// the screen caption.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;

        /// <summary>
        /// Each certifying party gets the same set of controls inside one group box: a heading
        /// label, a disabled Signed box that this class never fills, boxes for printed name,
        /// organisation, title and phone, and a date picker.
        /// </summary>
        public System.Windows.Forms.Label lblCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblDateCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblPhoneCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblTitleCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblPrintedNameCertApprovalsSysInstllnContractor;
        /// <summary>
        /// Name, organisation and title boxes are limited to 40 characters by MaxLength, and the
        /// phone boxes to 20. Text set from code is not cut to these limits.
        /// </summary>
        public System.Windows.Forms.TextBox txtTitleCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.TextBox txtOrgnCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.TextBox txtPhoneCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.TextBox txtSignedCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblOrgnCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.Label lblSignedCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.GroupBox gbxCertApprovalsSysInstllnContractor;
        public System.Windows.Forms.GroupBox gbxCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblDateCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblPhoneCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblTitleCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblPrintedNameCertApprovalsSysServiceContractor;
        public System.Windows.Forms.TextBox txtTitleCertApprovalsSysServiceContractor;
        public System.Windows.Forms.TextBox txtOrgnCertApprovalsSysServiceContractor;
        public System.Windows.Forms.TextBox txtPhoneCertApprovalsSysServiceContractor;
        public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsSysServiceContractor;
        public System.Windows.Forms.TextBox txtSignedCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblOrgnCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblSignedCertApprovalsSysServiceContractor;
        public System.Windows.Forms.Label lblCertApprovalsSysServiceContractor;
        public System.Windows.Forms.GroupBox gbxCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblDateCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblPhoneCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblTitleCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblPrintedNameCertApprovalsCentralStation;
        public System.Windows.Forms.TextBox txtTitleCertApprovalsCentralStation;
        public System.Windows.Forms.TextBox txtOrgnCertApprovalsCentralStation;
        public System.Windows.Forms.TextBox txtPhoneCertApprovalsCentralStation;
        public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsCentralStation;
        public System.Windows.Forms.TextBox txtSignedCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblOrgnCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblSignedCertApprovalsCentralStation;
        public System.Windows.Forms.Label lblCertApprovalsCentralStation;
        public System.Windows.Forms.GroupBox gbxCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblDateCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblPhoneCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblTitleCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblPrintedNameCertApprovalPropertyRepresentative;
        public System.Windows.Forms.TextBox txtTitleCertApprovalPropertyRepresentative;
        public System.Windows.Forms.TextBox txtOrgnCertApprovalPropertyRepresentative;
        public System.Windows.Forms.TextBox txtPhoneCertApprovalPropertyRepresentative;
        public System.Windows.Forms.TextBox txtPrintedNameCertApprovalPropertyRepresentative;
        public System.Windows.Forms.TextBox txtSignedCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblOrgnCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblSignedCertApprovalPropertyRepresentative;
        public System.Windows.Forms.Label lblCertApprovalPropertyRepresentative;
        public System.Windows.Forms.GroupBox gbxCertApprovalsAHJ;
        public System.Windows.Forms.Label lblDateCertApprovalsAHJ;
        public System.Windows.Forms.Label lblPhoneCertApprovalsAHJ;
        public System.Windows.Forms.Label lblTitleCertApprovalsAHJ;
        public System.Windows.Forms.Label lblPrintedNameCertApprovalsAHJ;
        public System.Windows.Forms.TextBox txtTitleCertApprovalsAHJ;
        public System.Windows.Forms.TextBox txtOrgnCertApprovalsAHJ;
        public System.Windows.Forms.TextBox txtPhoneCertApprovalsAHJ;
        public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsAHJ;
        public System.Windows.Forms.TextBox txtSignedCertApprovalsAHJ;
        public System.Windows.Forms.Label lblOrgnCertApprovalsAHJ;
        public System.Windows.Forms.Label lblSignedCertApprovalsAHJ;
        public System.Windows.Forms.Label lblCertApprovalsAHJ;
        public System.Windows.Forms.Button btnPrevCertificationApprovals;
        public System.Windows.Forms.Button btnNextCertificationApprovals;
        #endregion

        #region Variable Declarations

        /// <summary>
        /// The date pickers start at the current date and time. The fill methods save that value
        /// into the model whenever the stored date is null or empty.
        /// </summary>
        private DateTimePicker dtDateCertApprovalsSysInstllnContractor;
        private DateTimePicker dtDateCertApprovalsSysServiceContractor;
        private DateTimePicker dtDateCertApprovalsCentralStation;
        private DateTimePicker dtDateCertApprovalPropertyRepresentative;
        private DateTimePicker dtDateCertApprovalsAHJ;
        
        /// <summary>
        /// Shown by both character checkers just before they return -1, so the Leave handlers that
        /// call them never show a message of their own.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists returns -1 for the chosen help file; no help
        /// window opens in that case.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Picks the data path for every handler: true means the static SystemInformation.objFacp
        /// model, false the PanelConfigutaion.udtFACPForDataPopulation model. Only the two fill
        /// methods change it. It starts true, so any handler that fires before a fill writes to the
        /// addressable model.
        /// </summary>
        private bool bIsAddressable = true;

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. base.Dispose then disposes the child
            // controls held in Controls, which includes every box, picker and group box built in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five group boxes from top to bottom at y = 44, 249, 454, 659 and 864, which
        /// are 205 pixels apart. It wires KeyPress and Leave on every editable text box, Leave on
        /// each date picker, and HelpRequested on the control itself. The authority group's heading
        /// text comes from the resource file here and is replaced later in ResolutionHelper.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrlNFPACertificationApprovals));
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.lblDateCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.lblPhoneCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.lblTitleCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.lblPrintedNameCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.txtTitleCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
            this.txtOrgnCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
            this.txtPhoneCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
            this.txtPrintedNameCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
            this.txtSignedCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
            this.lblOrgnCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.lblSignedCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
            this.gbxCertApprovalsSysInstllnContractor = new System.Windows.Forms.GroupBox();
            this.dtDateCertApprovalsSysInstllnContractor = new System.Windows.Forms.DateTimePicker();
            this.gbxCertApprovalsSysServiceContractor = new System.Windows.Forms.GroupBox();
            this.lblDateCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.lblPhoneCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.lblTitleCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.lblPrintedNameCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.txtTitleCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
            this.txtOrgnCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
            this.txtPhoneCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
            this.txtPrintedNameCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
            this.txtSignedCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
            this.lblOrgnCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.lblSignedCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.lblCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
            this.dtDateCertApprovalsSysServiceContractor = new System.Windows.Forms.DateTimePicker();
            this.gbxCertApprovalsCentralStation = new System.Windows.Forms.GroupBox();
            this.lblDateCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.lblPhoneCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.lblTitleCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.lblPrintedNameCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.txtTitleCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
            this.txtOrgnCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
            this.txtPhoneCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
            this.txtPrintedNameCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
            this.txtSignedCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
            this.lblOrgnCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.lblSignedCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.lblCertApprovalsCentralStation = new System.Windows.Forms.Label();
            this.dtDateCertApprovalsCentralStation = new System.Windows.Forms.DateTimePicker();
            this.gbxCertApprovalPropertyRepresentative = new System.Windows.Forms.GroupBox();
            this.lblDateCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.lblPhoneCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.lblTitleCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.lblPrintedNameCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.txtTitleCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
            this.txtOrgnCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
            this.txtPhoneCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
            this.txtPrintedNameCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
            this.txtSignedCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
            this.lblOrgnCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.lblSignedCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.lblCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
            this.dtDateCertApprovalPropertyRepresentative = new System.Windows.Forms.DateTimePicker();
            this.gbxCertApprovalsAHJ = new System.Windows.Forms.GroupBox();
            this.lblDateCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.lblPhoneCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.lblTitleCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.lblPrintedNameCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.txtTitleCertApprovalsAHJ = new System.Windows.Forms.TextBox();
            this.txtOrgnCertApprovalsAHJ = new System.Windows.Forms.TextBox();
            this.txtPhoneCertApprovalsAHJ = new System.Windows.Forms.TextBox();
            this.txtPrintedNameCertApprovalsAHJ = new System.Windows.Forms.TextBox();
            this.txtSignedCertApprovalsAHJ = new System.Windows.Forms.TextBox();
            this.lblOrgnCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.lblSignedCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.lblCertApprovalsAHJ = new System.Windows.Forms.Label();
            this.dtDateCertApprovalsAHJ = new System.Windows.Forms.DateTimePicker();
            this.btnPrevCertificationApprovals = new System.Windows.Forms.Button();
            this.btnNextCertificationApprovals = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.gbxCertApprovalsSysInstllnContractor.SuspendLayout();
            this.gbxCertApprovalsSysServiceContractor.SuspendLayout();
            this.gbxCertApprovalsCentralStation.SuspendLayout();
            this.gbxCertApprovalPropertyRepresentative.SuspendLayout();
            this.gbxCertApprovalsAHJ.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(859, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 14;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(314, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Certifications and Approvals  ";
            // 
            // lblCertApprovalsSysInstllnContractor
            // 
            this.lblCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(6, 25);
            this.lblCertApprovalsSysInstllnContractor.Name = "lblCertApprovalsSysInstllnContractor";
            this.lblCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(507, 13);
            this.lblCertApprovalsSysInstllnContractor.TabIndex = 15;
            this.lblCertApprovalsSysInstllnContractor.Text = "This system as specified herein has been installed and tested according to all NFPA standards cited herein";
            // 
            // lblDateCertApprovalsSysInstllnContractor
            // 
            this.lblDateCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblDateCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(6, 135);
            this.lblDateCertApprovalsSysInstllnContractor.Name = "lblDateCertApprovalsSysInstllnContractor";
            this.lblDateCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(36, 13);
            this.lblDateCertApprovalsSysInstllnContractor.TabIndex = 32;
            this.lblDateCertApprovalsSysInstllnContractor.Text = "Date :";
            // 
            // lblPhoneCertApprovalsSysInstllnContractor
            // 
            this.lblPhoneCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblPhoneCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(425, 131);
            this.lblPhoneCertApprovalsSysInstllnContractor.Name = "lblPhoneCertApprovalsSysInstllnContractor";
            this.lblPhoneCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneCertApprovalsSysInstllnContractor.TabIndex = 31;
            this.lblPhoneCertApprovalsSysInstllnContractor.Text = "Phone :";
            // 
            // lblTitleCertApprovalsSysInstllnContractor
            // 
            this.lblTitleCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblTitleCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(427, 94);
            this.lblTitleCertApprovalsSysInstllnContractor.Name = "lblTitleCertApprovalsSysInstllnContractor";
            this.lblTitleCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(33, 13);
            this.lblTitleCertApprovalsSysInstllnContractor.TabIndex = 30;
            this.lblTitleCertApprovalsSysInstllnContractor.Text = "Title :";
            // 
            // lblPrintedNameCertApprovalsSysInstllnContractor
            // 
            this.lblPrintedNameCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblPrintedNameCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(425, 54);
            this.lblPrintedNameCertApprovalsSysInstllnContractor.Name = "lblPrintedNameCertApprovalsSysInstllnContractor";
            this.lblPrintedNameCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(75, 13);
            this.lblPrintedNameCertApprovalsSysInstllnContractor.TabIndex = 29;
            this.lblPrintedNameCertApprovalsSysInstllnContractor.Text = "Printed name :";
            // 
            // txtTitleCertApprovalsSysInstllnContractor
            // 
            this.txtTitleCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(515, 91);
            this.txtTitleCertApprovalsSysInstllnContractor.MaxLength = 40;
            this.txtTitleCertApprovalsSysInstllnContractor.Name = "txtTitleCertApprovalsSysInstllnContractor";
            this.txtTitleCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.txtTitleCertApprovalsSysInstllnContractor.TabIndex = 27;
            this.txtTitleCertApprovalsSysInstllnContractor.Leave += new System.EventHandler(this.txtTitleCertApprovalsSysInstllnContractor_Leave);
            this.txtTitleCertApprovalsSysInstllnContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleCertApprovalsSysInstllnContractor_KeyPress);
            // 
            // txtOrgnCertApprovalsSysInstllnContractor
            // 
            this.txtOrgnCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(98, 91);
            this.txtOrgnCertApprovalsSysInstllnContractor.MaxLength = 40;
            this.txtOrgnCertApprovalsSysInstllnContractor.Name = "txtOrgnCertApprovalsSysInstllnContractor";
            this.txtOrgnCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.txtOrgnCertApprovalsSysInstllnContractor.TabIndex = 26;
            this.txtOrgnCertApprovalsSysInstllnContractor.Leave += new System.EventHandler(this.txtOrgnCertApprovalsSysInstllnContractor_Leave);
            this.txtOrgnCertApprovalsSysInstllnContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrgnCertApprovalsSysInstllnContractor_KeyPress);
            // 
            // txtPhoneCertApprovalsSysInstllnContractor
            // 
            this.txtPhoneCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(515, 133);
            this.txtPhoneCertApprovalsSysInstllnContractor.MaxLength = 20;
            this.txtPhoneCertApprovalsSysInstllnContractor.Name = "txtPhoneCertApprovalsSysInstllnContractor";
            this.txtPhoneCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.txtPhoneCertApprovalsSysInstllnContractor.TabIndex = 29;
            this.txtPhoneCertApprovalsSysInstllnContractor.Leave += new System.EventHandler(this.txtPhoneCertApprovalsSysInstllnContractor_Leave);
            this.txtPhoneCertApprovalsSysInstllnContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneCertApprovalsSysInstllnContractor_KeyPress);
            // 
            // txtPrintedNameCertApprovalsSysInstllnContractor
            // 
            this.txtPrintedNameCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(515, 51);
            this.txtPrintedNameCertApprovalsSysInstllnContractor.MaxLength = 40;
            this.txtPrintedNameCertApprovalsSysInstllnContractor.Name = "txtPrintedNameCertApprovalsSysInstllnContractor";
            this.txtPrintedNameCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.txtPrintedNameCertApprovalsSysInstllnContractor.TabIndex = 25;
            this.txtPrintedNameCertApprovalsSysInstllnContractor.Leave += new System.EventHandler(this.txtPrintedNameCertApprovalsSysInstllnContractor_Leave);
            this.txtPrintedNameCertApprovalsSysInstllnContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameCertApprovalsSysInstllnContractor_KeyPress);
            // 
            // txtSignedCertApprovalsSysInstllnContractor
            // 
            this.txtSignedCertApprovalsSysInstllnContractor.Enabled = false;
            this.txtSignedCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(98, 51);
            this.txtSignedCertApprovalsSysInstllnContractor.Name = "txtSignedCertApprovalsSysInstllnContractor";
            this.txtSignedCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.txtSignedCertApprovalsSysInstllnContractor.TabIndex = 23;
            this.txtSignedCertApprovalsSysInstllnContractor.TabStop = false;
            // 
            // lblOrgnCertApprovalsSysInstllnContractor
            // 
            this.lblOrgnCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblOrgnCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(6, 94);
            this.lblOrgnCertApprovalsSysInstllnContractor.Name = "lblOrgnCertApprovalsSysInstllnContractor";
            this.lblOrgnCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(72, 13);
            this.lblOrgnCertApprovalsSysInstllnContractor.TabIndex = 22;
            this.lblOrgnCertApprovalsSysInstllnContractor.Text = "Organization :";
            // 
            // lblSignedCertApprovalsSysInstllnContractor
            // 
            this.lblSignedCertApprovalsSysInstllnContractor.AutoSize = true;
            this.lblSignedCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(6, 54);
            this.lblSignedCertApprovalsSysInstllnContractor.Name = "lblSignedCertApprovalsSysInstllnContractor";
            this.lblSignedCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(46, 13);
            this.lblSignedCertApprovalsSysInstllnContractor.TabIndex = 21;
            this.lblSignedCertApprovalsSysInstllnContractor.Text = "Signed :";
            // 
            // gbxCertApprovalsSysInstllnContractor
            // 
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblPhoneCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTitleCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblPrintedNameCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtTitleCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtOrgnCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtPhoneCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtPrintedNameCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignedCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblOrgnCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignedCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtDateCertApprovalsSysInstllnContractor);
            this.gbxCertApprovalsSysInstllnContractor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(22, 44);
            this.gbxCertApprovalsSysInstllnContractor.Name = "gbxCertApprovalsSysInstllnContractor";
            this.gbxCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(837, 176);
            this.gbxCertApprovalsSysInstllnContractor.TabIndex = 33;
            this.gbxCertApprovalsSysInstllnContractor.TabStop = false;
            this.gbxCertApprovalsSysInstllnContractor.Text = "Certifications and Approvals  -  System Installation Contractor";
            // 
            // dtDateCertApprovalsSysInstllnContractor
            // 
            this.dtDateCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(98, 133);
            this.dtDateCertApprovalsSysInstllnContractor.Name = "dtDateCertApprovalsSysInstllnContractor";
            this.dtDateCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(303, 20);
            this.dtDateCertApprovalsSysInstllnContractor.TabIndex = 28;
            this.dtDateCertApprovalsSysInstllnContractor.Leave += new System.EventHandler(this.dtDateCertApprovalsSysInstllnContractor_Leave);
            // 
            // gbxCertApprovalsSysServiceContractor
            // 
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblDateCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblPhoneCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblTitleCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblPrintedNameCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtTitleCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtOrgnCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtPhoneCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtPrintedNameCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtSignedCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblOrgnCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblSignedCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.dtDateCertApprovalsSysServiceContractor);
            this.gbxCertApprovalsSysServiceContractor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(24, 249);
            this.gbxCertApprovalsSysServiceContractor.Name = "gbxCertApprovalsSysServiceContractor";
            this.gbxCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(835, 176);
            this.gbxCertApprovalsSysServiceContractor.TabIndex = 34;
            this.gbxCertApprovalsSysServiceContractor.TabStop = false;
            this.gbxCertApprovalsSysServiceContractor.Text = "Certifications and Approvals  -  System Service Contractor";
            // 
            // lblDateCertApprovalsSysServiceContractor
            // 
            this.lblDateCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblDateCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(6, 135);
            this.lblDateCertApprovalsSysServiceContractor.Name = "lblDateCertApprovalsSysServiceContractor";
            this.lblDateCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(36, 13);
            this.lblDateCertApprovalsSysServiceContractor.TabIndex = 32;
            this.lblDateCertApprovalsSysServiceContractor.Text = "Date :";
            // 
            // lblPhoneCertApprovalsSysServiceContractor
            // 
            this.lblPhoneCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblPhoneCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(425, 131);
            this.lblPhoneCertApprovalsSysServiceContractor.Name = "lblPhoneCertApprovalsSysServiceContractor";
            this.lblPhoneCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneCertApprovalsSysServiceContractor.TabIndex = 31;
            this.lblPhoneCertApprovalsSysServiceContractor.Text = "Phone :";
            // 
            // lblTitleCertApprovalsSysServiceContractor
            // 
            this.lblTitleCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblTitleCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(425, 94);
            this.lblTitleCertApprovalsSysServiceContractor.Name = "lblTitleCertApprovalsSysServiceContractor";
            this.lblTitleCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(33, 13);
            this.lblTitleCertApprovalsSysServiceContractor.TabIndex = 30;
            this.lblTitleCertApprovalsSysServiceContractor.Text = "Title :";
            // 
            // lblPrintedNameCertApprovalsSysServiceContractor
            // 
            this.lblPrintedNameCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblPrintedNameCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(425, 57);
            this.lblPrintedNameCertApprovalsSysServiceContractor.Name = "lblPrintedNameCertApprovalsSysServiceContractor";
            this.lblPrintedNameCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(75, 13);
            this.lblPrintedNameCertApprovalsSysServiceContractor.TabIndex = 29;
            this.lblPrintedNameCertApprovalsSysServiceContractor.Text = "Printed name :";
            // 
            // txtTitleCertApprovalsSysServiceContractor
            // 
            this.txtTitleCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(515, 91);
            this.txtTitleCertApprovalsSysServiceContractor.MaxLength = 40;
            this.txtTitleCertApprovalsSysServiceContractor.Name = "txtTitleCertApprovalsSysServiceContractor";
            this.txtTitleCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.txtTitleCertApprovalsSysServiceContractor.TabIndex = 27;
            this.txtTitleCertApprovalsSysServiceContractor.Leave += new System.EventHandler(this.txtTitleCertApprovalsSysServiceContractor_Leave);
            this.txtTitleCertApprovalsSysServiceContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleCertApprovalsSysServiceContractor_KeyPress);
            // 
            // txtOrgnCertApprovalsSysServiceContractor
            // 
            this.txtOrgnCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(98, 91);
            this.txtOrgnCertApprovalsSysServiceContractor.MaxLength = 40;
            this.txtOrgnCertApprovalsSysServiceContractor.Name = "txtOrgnCertApprovalsSysServiceContractor";
            this.txtOrgnCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.txtOrgnCertApprovalsSysServiceContractor.TabIndex = 26;
            this.txtOrgnCertApprovalsSysServiceContractor.Leave += new System.EventHandler(this.txtOrgnCertApprovalsSysServiceContractor_Leave);
            this.txtOrgnCertApprovalsSysServiceContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrgnCertApprovalsSysServiceContractor_KeyPress);
            // 
            // txtPhoneCertApprovalsSysServiceContractor
            // 
            this.txtPhoneCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(515, 128);
            this.txtPhoneCertApprovalsSysServiceContractor.MaxLength = 20;
            this.txtPhoneCertApprovalsSysServiceContractor.Name = "txtPhoneCertApprovalsSysServiceContractor";
            this.txtPhoneCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.txtPhoneCertApprovalsSysServiceContractor.TabIndex = 29;
            this.txtPhoneCertApprovalsSysServiceContractor.Leave += new System.EventHandler(this.txtPhoneCertApprovalsSysServiceContractor_Leave);
            this.txtPhoneCertApprovalsSysServiceContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneCertApprovalsSysServiceContractor_KeyPress);
            // 
            // txtPrintedNameCertApprovalsSysServiceContractor
            // 
            this.txtPrintedNameCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(515, 54);
            this.txtPrintedNameCertApprovalsSysServiceContractor.MaxLength = 40;
            this.txtPrintedNameCertApprovalsSysServiceContractor.Name = "txtPrintedNameCertApprovalsSysServiceContractor";
            this.txtPrintedNameCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.txtPrintedNameCertApprovalsSysServiceContractor.TabIndex = 25;
            this.txtPrintedNameCertApprovalsSysServiceContractor.Leave += new System.EventHandler(this.txtPrintedNameCertApprovalsSysServiceContractor_Leave);
            this.txtPrintedNameCertApprovalsSysServiceContractor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameCertApprovalsSysServiceContractor_KeyPress);
            // 
            // txtSignedCertApprovalsSysServiceContractor
            // 
            this.txtSignedCertApprovalsSysServiceContractor.Enabled = false;
            this.txtSignedCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(98, 51);
            this.txtSignedCertApprovalsSysServiceContractor.Name = "txtSignedCertApprovalsSysServiceContractor";
            this.txtSignedCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.txtSignedCertApprovalsSysServiceContractor.TabIndex = 23;
            this.txtSignedCertApprovalsSysServiceContractor.TabStop = false;
            // 
            // lblOrgnCertApprovalsSysServiceContractor
            // 
            this.lblOrgnCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblOrgnCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(6, 94);
            this.lblOrgnCertApprovalsSysServiceContractor.Name = "lblOrgnCertApprovalsSysServiceContractor";
            this.lblOrgnCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(72, 13);
            this.lblOrgnCertApprovalsSysServiceContractor.TabIndex = 22;
            this.lblOrgnCertApprovalsSysServiceContractor.Text = "Organization :";
            // 
            // lblSignedCertApprovalsSysServiceContractor
            // 
            this.lblSignedCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblSignedCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(6, 54);
            this.lblSignedCertApprovalsSysServiceContractor.Name = "lblSignedCertApprovalsSysServiceContractor";
            this.lblSignedCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(46, 13);
            this.lblSignedCertApprovalsSysServiceContractor.TabIndex = 21;
            this.lblSignedCertApprovalsSysServiceContractor.Text = "Signed :";
            // 
            // lblCertApprovalsSysServiceContractor
            // 
            this.lblCertApprovalsSysServiceContractor.AutoSize = true;
            this.lblCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(6, 25);
            this.lblCertApprovalsSysServiceContractor.Name = "lblCertApprovalsSysServiceContractor";
            this.lblCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(507, 13);
            this.lblCertApprovalsSysServiceContractor.TabIndex = 15;
            this.lblCertApprovalsSysServiceContractor.Text = "This system as specified herein has been installed and tested according to all NFPA standards cited herein";
            // 
            // dtDateCertApprovalsSysServiceContractor
            // 
            this.dtDateCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(99, 128);
            this.dtDateCertApprovalsSysServiceContractor.Name = "dtDateCertApprovalsSysServiceContractor";
            this.dtDateCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(303, 20);
            this.dtDateCertApprovalsSysServiceContractor.TabIndex = 28;
            this.dtDateCertApprovalsSysServiceContractor.Leave += new System.EventHandler(this.dtDateCertApprovalsSysServiceContractor_Leave);
            // 
            // gbxCertApprovalsCentralStation
            // 
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblDateCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblPhoneCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblTitleCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblPrintedNameCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.txtTitleCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.txtOrgnCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.txtPhoneCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.txtPrintedNameCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.txtSignedCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblOrgnCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblSignedCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.lblCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.Controls.Add(this.dtDateCertApprovalsCentralStation);
            this.gbxCertApprovalsCentralStation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalsCentralStation.Location = new System.Drawing.Point(25, 454);
            this.gbxCertApprovalsCentralStation.Name = "gbxCertApprovalsCentralStation";
            this.gbxCertApprovalsCentralStation.Size = new System.Drawing.Size(834, 176);
            this.gbxCertApprovalsCentralStation.TabIndex = 34;
            this.gbxCertApprovalsCentralStation.TabStop = false;
            this.gbxCertApprovalsCentralStation.Text = "Certifications and Approvals  -  Central Station";
            // 
            // lblDateCertApprovalsCentralStation
            // 
            this.lblDateCertApprovalsCentralStation.AutoSize = true;
            this.lblDateCertApprovalsCentralStation.Location = new System.Drawing.Point(6, 135);
            this.lblDateCertApprovalsCentralStation.Name = "lblDateCertApprovalsCentralStation";
            this.lblDateCertApprovalsCentralStation.Size = new System.Drawing.Size(36, 13);
            this.lblDateCertApprovalsCentralStation.TabIndex = 32;
            this.lblDateCertApprovalsCentralStation.Text = "Date :";
            // 
            // lblPhoneCertApprovalsCentralStation
            // 
            this.lblPhoneCertApprovalsCentralStation.AutoSize = true;
            this.lblPhoneCertApprovalsCentralStation.Location = new System.Drawing.Point(425, 131);
            this.lblPhoneCertApprovalsCentralStation.Name = "lblPhoneCertApprovalsCentralStation";
            this.lblPhoneCertApprovalsCentralStation.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneCertApprovalsCentralStation.TabIndex = 31;
            this.lblPhoneCertApprovalsCentralStation.Text = "Phone :";
            // 
            // lblTitleCertApprovalsCentralStation
            // 
            this.lblTitleCertApprovalsCentralStation.AutoSize = true;
            this.lblTitleCertApprovalsCentralStation.Location = new System.Drawing.Point(425, 91);
            this.lblTitleCertApprovalsCentralStation.Name = "lblTitleCertApprovalsCentralStation";
            this.lblTitleCertApprovalsCentralStation.Size = new System.Drawing.Size(33, 13);
            this.lblTitleCertApprovalsCentralStation.TabIndex = 30;
            this.lblTitleCertApprovalsCentralStation.Text = "Title :";
            // 
            // lblPrintedNameCertApprovalsCentralStation
            // 
            this.lblPrintedNameCertApprovalsCentralStation.AutoSize = true;
            this.lblPrintedNameCertApprovalsCentralStation.Location = new System.Drawing.Point(425, 57);
            this.lblPrintedNameCertApprovalsCentralStation.Name = "lblPrintedNameCertApprovalsCentralStation";
            this.lblPrintedNameCertApprovalsCentralStation.Size = new System.Drawing.Size(75, 13);
            this.lblPrintedNameCertApprovalsCentralStation.TabIndex = 29;
            this.lblPrintedNameCertApprovalsCentralStation.Text = "Printed name :";
            // 
            // txtTitleCertApprovalsCentralStation
            // 
            this.txtTitleCertApprovalsCentralStation.Location = new System.Drawing.Point(515, 91);
            this.txtTitleCertApprovalsCentralStation.MaxLength = 40;
            this.txtTitleCertApprovalsCentralStation.Name = "txtTitleCertApprovalsCentralStation";
            this.txtTitleCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.txtTitleCertApprovalsCentralStation.TabIndex = 27;
            this.txtTitleCertApprovalsCentralStation.Leave += new System.EventHandler(this.txtTitleCertApprovalsCentralStation_Leave);
            this.txtTitleCertApprovalsCentralStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleCertApprovalsCentralStation_KeyPress);
            // 
            // txtOrgnCertApprovalsCentralStation
            // 
            this.txtOrgnCertApprovalsCentralStation.Location = new System.Drawing.Point(98, 91);
            this.txtOrgnCertApprovalsCentralStation.MaxLength = 40;
            this.txtOrgnCertApprovalsCentralStation.Name = "txtOrgnCertApprovalsCentralStation";
            this.txtOrgnCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.txtOrgnCertApprovalsCentralStation.TabIndex = 26;
            this.txtOrgnCertApprovalsCentralStation.Leave += new System.EventHandler(this.txtOrgnCertApprovalsCentralStation_Leave);
            this.txtOrgnCertApprovalsCentralStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrgnCertApprovalsCentralStation_KeyPress);
            // 
            // txtPhoneCertApprovalsCentralStation
            // 
            this.txtPhoneCertApprovalsCentralStation.Location = new System.Drawing.Point(515, 128);
            this.txtPhoneCertApprovalsCentralStation.MaxLength = 20;
            this.txtPhoneCertApprovalsCentralStation.Name = "txtPhoneCertApprovalsCentralStation";
            this.txtPhoneCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.txtPhoneCertApprovalsCentralStation.TabIndex = 29;
            this.txtPhoneCertApprovalsCentralStation.Leave += new System.EventHandler(this.txtPhoneCertApprovalsCentralStation_Leave);
            this.txtPhoneCertApprovalsCentralStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneCertApprovalsCentralStation_KeyPress);
            // 
            // txtPrintedNameCertApprovalsCentralStation
            // 
            this.txtPrintedNameCertApprovalsCentralStation.Location = new System.Drawing.Point(515, 54);
            this.txtPrintedNameCertApprovalsCentralStation.MaxLength = 40;
            this.txtPrintedNameCertApprovalsCentralStation.Name = "txtPrintedNameCertApprovalsCentralStation";
            this.txtPrintedNameCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.txtPrintedNameCertApprovalsCentralStation.TabIndex = 25;
            this.txtPrintedNameCertApprovalsCentralStation.Leave += new System.EventHandler(this.txtPrintedNameCertApprovalsCentralStation_Leave);
            this.txtPrintedNameCertApprovalsCentralStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameCertApprovalsCentralStation_KeyPress);
            // 
            // txtSignedCertApprovalsCentralStation
            // 
            this.txtSignedCertApprovalsCentralStation.Enabled = false;
            this.txtSignedCertApprovalsCentralStation.Location = new System.Drawing.Point(98, 51);
            this.txtSignedCertApprovalsCentralStation.Name = "txtSignedCertApprovalsCentralStation";
            this.txtSignedCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.txtSignedCertApprovalsCentralStation.TabIndex = 23;
            this.txtSignedCertApprovalsCentralStation.TabStop = false;
            // 
            // lblOrgnCertApprovalsCentralStation
            // 
            this.lblOrgnCertApprovalsCentralStation.AutoSize = true;
            this.lblOrgnCertApprovalsCentralStation.Location = new System.Drawing.Point(6, 94);
            this.lblOrgnCertApprovalsCentralStation.Name = "lblOrgnCertApprovalsCentralStation";
            this.lblOrgnCertApprovalsCentralStation.Size = new System.Drawing.Size(72, 13);
            this.lblOrgnCertApprovalsCentralStation.TabIndex = 22;
            this.lblOrgnCertApprovalsCentralStation.Text = "Organization :";
            // 
            // lblSignedCertApprovalsCentralStation
            // 
            this.lblSignedCertApprovalsCentralStation.AutoSize = true;
            this.lblSignedCertApprovalsCentralStation.Location = new System.Drawing.Point(6, 54);
            this.lblSignedCertApprovalsCentralStation.Name = "lblSignedCertApprovalsCentralStation";
            this.lblSignedCertApprovalsCentralStation.Size = new System.Drawing.Size(46, 13);
            this.lblSignedCertApprovalsCentralStation.TabIndex = 21;
            this.lblSignedCertApprovalsCentralStation.Text = "Signed :";
            // 
            // lblCertApprovalsCentralStation
            // 
            this.lblCertApprovalsCentralStation.AutoSize = true;
            this.lblCertApprovalsCentralStation.Location = new System.Drawing.Point(6, 25);
            this.lblCertApprovalsCentralStation.Name = "lblCertApprovalsCentralStation";
            this.lblCertApprovalsCentralStation.Size = new System.Drawing.Size(447, 13);
            this.lblCertApprovalsCentralStation.TabIndex = 15;
            this.lblCertApprovalsCentralStation.Text = "This system as specified herein will be monitored according to all NFPA standards cited herein";
            // 
            // dtDateCertApprovalsCentralStation
            // 
            this.dtDateCertApprovalsCentralStation.Location = new System.Drawing.Point(98, 128);
            this.dtDateCertApprovalsCentralStation.Name = "dtDateCertApprovalsCentralStation";
            this.dtDateCertApprovalsCentralStation.Size = new System.Drawing.Size(303, 20);
            this.dtDateCertApprovalsCentralStation.TabIndex = 28;
            this.dtDateCertApprovalsCentralStation.Leave += new System.EventHandler(this.dtDateCertApprovalsCentralStation_Leave);
            // 
            // gbxCertApprovalPropertyRepresentative
            // 
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblDateCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblPhoneCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblTitleCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblPrintedNameCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtTitleCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtOrgnCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtPhoneCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtPrintedNameCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtSignedCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblOrgnCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblSignedCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.dtDateCertApprovalPropertyRepresentative);
            this.gbxCertApprovalPropertyRepresentative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(25, 659);
            this.gbxCertApprovalPropertyRepresentative.Name = "gbxCertApprovalPropertyRepresentative";
            this.gbxCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(834, 176);
            this.gbxCertApprovalPropertyRepresentative.TabIndex = 35;
            this.gbxCertApprovalPropertyRepresentative.TabStop = false;
            this.gbxCertApprovalPropertyRepresentative.Text = "Certifications and Approvals  -  Property Representative";
            // 
            // lblDateCertApprovalPropertyRepresentative
            // 
            this.lblDateCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblDateCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(6, 135);
            this.lblDateCertApprovalPropertyRepresentative.Name = "lblDateCertApprovalPropertyRepresentative";
            this.lblDateCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(36, 13);
            this.lblDateCertApprovalPropertyRepresentative.TabIndex = 32;
            this.lblDateCertApprovalPropertyRepresentative.Text = "Date :";
            // 
            // lblPhoneCertApprovalPropertyRepresentative
            // 
            this.lblPhoneCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblPhoneCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(425, 131);
            this.lblPhoneCertApprovalPropertyRepresentative.Name = "lblPhoneCertApprovalPropertyRepresentative";
            this.lblPhoneCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneCertApprovalPropertyRepresentative.TabIndex = 31;
            this.lblPhoneCertApprovalPropertyRepresentative.Text = "Phone :";
            // 
            // lblTitleCertApprovalPropertyRepresentative
            // 
            this.lblTitleCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblTitleCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(425, 91);
            this.lblTitleCertApprovalPropertyRepresentative.Name = "lblTitleCertApprovalPropertyRepresentative";
            this.lblTitleCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(33, 13);
            this.lblTitleCertApprovalPropertyRepresentative.TabIndex = 30;
            this.lblTitleCertApprovalPropertyRepresentative.Text = "Title :";
            // 
            // lblPrintedNameCertApprovalPropertyRepresentative
            // 
            this.lblPrintedNameCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblPrintedNameCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(425, 57);
            this.lblPrintedNameCertApprovalPropertyRepresentative.Name = "lblPrintedNameCertApprovalPropertyRepresentative";
            this.lblPrintedNameCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(75, 13);
            this.lblPrintedNameCertApprovalPropertyRepresentative.TabIndex = 29;
            this.lblPrintedNameCertApprovalPropertyRepresentative.Text = "Printed name :";
            // 
            // txtTitleCertApprovalPropertyRepresentative
            // 
            this.txtTitleCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(515, 91);
            this.txtTitleCertApprovalPropertyRepresentative.MaxLength = 40;
            this.txtTitleCertApprovalPropertyRepresentative.Name = "txtTitleCertApprovalPropertyRepresentative";
            this.txtTitleCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.txtTitleCertApprovalPropertyRepresentative.TabIndex = 28;
            this.txtTitleCertApprovalPropertyRepresentative.Leave += new System.EventHandler(this.txtTitleCertApprovalPropertyRepresentative_Leave);
            this.txtTitleCertApprovalPropertyRepresentative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleCertApprovalPropertyRepresentative_KeyPress);
            // 
            // txtOrgnCertApprovalPropertyRepresentative
            // 
            this.txtOrgnCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(98, 91);
            this.txtOrgnCertApprovalPropertyRepresentative.MaxLength = 40;
            this.txtOrgnCertApprovalPropertyRepresentative.Name = "txtOrgnCertApprovalPropertyRepresentative";
            this.txtOrgnCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.txtOrgnCertApprovalPropertyRepresentative.TabIndex = 27;
            this.txtOrgnCertApprovalPropertyRepresentative.Leave += new System.EventHandler(this.txtOrgnCertApprovalPropertyRepresentative_Leave);
            this.txtOrgnCertApprovalPropertyRepresentative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrgnCertApprovalPropertyRepresentative_KeyPress);
            // 
            // txtPhoneCertApprovalPropertyRepresentative
            // 
            this.txtPhoneCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(515, 128);
            this.txtPhoneCertApprovalPropertyRepresentative.MaxLength = 20;
            this.txtPhoneCertApprovalPropertyRepresentative.Name = "txtPhoneCertApprovalPropertyRepresentative";
            this.txtPhoneCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.txtPhoneCertApprovalPropertyRepresentative.TabIndex = 30;
            this.txtPhoneCertApprovalPropertyRepresentative.Leave += new System.EventHandler(this.txtPhoneCertApprovalPropertyRepresentative_Leave);
            this.txtPhoneCertApprovalPropertyRepresentative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneCertApprovalPropertyRepresentative_KeyPress);
            // 
            // txtPrintedNameCertApprovalPropertyRepresentative
            // 
            this.txtPrintedNameCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(515, 54);
            this.txtPrintedNameCertApprovalPropertyRepresentative.MaxLength = 40;
            this.txtPrintedNameCertApprovalPropertyRepresentative.Name = "txtPrintedNameCertApprovalPropertyRepresentative";
            this.txtPrintedNameCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.txtPrintedNameCertApprovalPropertyRepresentative.TabIndex = 25;
            this.txtPrintedNameCertApprovalPropertyRepresentative.Leave += new System.EventHandler(this.txtPrintedNameCertApprovalPropertyRepresentative_Leave);
            this.txtPrintedNameCertApprovalPropertyRepresentative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameCertApprovalPropertyRepresentative_KeyPress);
            // 
            // txtSignedCertApprovalPropertyRepresentative
            // 
            this.txtSignedCertApprovalPropertyRepresentative.Enabled = false;
            this.txtSignedCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(98, 51);
            this.txtSignedCertApprovalPropertyRepresentative.Name = "txtSignedCertApprovalPropertyRepresentative";
            this.txtSignedCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.txtSignedCertApprovalPropertyRepresentative.TabIndex = 23;
            this.txtSignedCertApprovalPropertyRepresentative.TabStop = false;
            // 
            // lblOrgnCertApprovalPropertyRepresentative
            // 
            this.lblOrgnCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblOrgnCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(6, 94);
            this.lblOrgnCertApprovalPropertyRepresentative.Name = "lblOrgnCertApprovalPropertyRepresentative";
            this.lblOrgnCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(72, 13);
            this.lblOrgnCertApprovalPropertyRepresentative.TabIndex = 22;
            this.lblOrgnCertApprovalPropertyRepresentative.Text = "Organization :";
            // 
            // lblSignedCertApprovalPropertyRepresentative
            // 
            this.lblSignedCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblSignedCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(6, 54);
            this.lblSignedCertApprovalPropertyRepresentative.Name = "lblSignedCertApprovalPropertyRepresentative";
            this.lblSignedCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(46, 13);
            this.lblSignedCertApprovalPropertyRepresentative.TabIndex = 21;
            this.lblSignedCertApprovalPropertyRepresentative.Text = "Signed :";
            // 
            // lblCertApprovalPropertyRepresentative
            // 
            this.lblCertApprovalPropertyRepresentative.AutoSize = true;
            this.lblCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(6, 25);
            this.lblCertApprovalPropertyRepresentative.Name = "lblCertApprovalPropertyRepresentative";
            this.lblCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(507, 13);
            this.lblCertApprovalPropertyRepresentative.TabIndex = 15;
            this.lblCertApprovalPropertyRepresentative.Text = "This system as specified herein has been installed and tested according to all NFPA standards cited herein";
            // 
            // dtDateCertApprovalPropertyRepresentative
            // 
            this.dtDateCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(98, 128);
            this.dtDateCertApprovalPropertyRepresentative.Name = "dtDateCertApprovalPropertyRepresentative";
            this.dtDateCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(303, 20);
            this.dtDateCertApprovalPropertyRepresentative.TabIndex = 29;
            this.dtDateCertApprovalPropertyRepresentative.Leave += new System.EventHandler(this.dtDateCertApprovalPropertyRepresentative_Leave);
            // 
            // gbxCertApprovalsAHJ
            // 
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblDateCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblPhoneCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblTitleCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblPrintedNameCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.txtTitleCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.txtOrgnCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.txtPhoneCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.txtPrintedNameCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.txtSignedCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblOrgnCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblSignedCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.lblCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.Controls.Add(this.dtDateCertApprovalsAHJ);
            this.gbxCertApprovalsAHJ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCertApprovalsAHJ.Location = new System.Drawing.Point(24, 864);
            this.gbxCertApprovalsAHJ.Name = "gbxCertApprovalsAHJ";
            this.gbxCertApprovalsAHJ.Size = new System.Drawing.Size(835, 176);
            this.gbxCertApprovalsAHJ.TabIndex = 35;
            this.gbxCertApprovalsAHJ.TabStop = false;
            this.gbxCertApprovalsAHJ.Text = "Certifications and Approvals  -  Authority Having Jurisdiction";
            // 
            // lblDateCertApprovalsAHJ
            // 
            this.lblDateCertApprovalsAHJ.AutoSize = true;
            this.lblDateCertApprovalsAHJ.Location = new System.Drawing.Point(7, 131);
            this.lblDateCertApprovalsAHJ.Name = "lblDateCertApprovalsAHJ";
            this.lblDateCertApprovalsAHJ.Size = new System.Drawing.Size(36, 13);
            this.lblDateCertApprovalsAHJ.TabIndex = 32;
            this.lblDateCertApprovalsAHJ.Text = "Date :";
            // 
            // lblPhoneCertApprovalsAHJ
            // 
            this.lblPhoneCertApprovalsAHJ.AutoSize = true;
            this.lblPhoneCertApprovalsAHJ.Location = new System.Drawing.Point(425, 131);
            this.lblPhoneCertApprovalsAHJ.Name = "lblPhoneCertApprovalsAHJ";
            this.lblPhoneCertApprovalsAHJ.Size = new System.Drawing.Size(44, 13);
            this.lblPhoneCertApprovalsAHJ.TabIndex = 31;
            this.lblPhoneCertApprovalsAHJ.Text = "Phone :";
            // 
            // lblTitleCertApprovalsAHJ
            // 
            this.lblTitleCertApprovalsAHJ.AutoSize = true;
            this.lblTitleCertApprovalsAHJ.Location = new System.Drawing.Point(426, 94);
            this.lblTitleCertApprovalsAHJ.Name = "lblTitleCertApprovalsAHJ";
            this.lblTitleCertApprovalsAHJ.Size = new System.Drawing.Size(33, 13);
            this.lblTitleCertApprovalsAHJ.TabIndex = 30;
            this.lblTitleCertApprovalsAHJ.Text = "Title :";
            // 
            // lblPrintedNameCertApprovalsAHJ
            // 
            this.lblPrintedNameCertApprovalsAHJ.AutoSize = true;
            this.lblPrintedNameCertApprovalsAHJ.Location = new System.Drawing.Point(425, 57);
            this.lblPrintedNameCertApprovalsAHJ.Name = "lblPrintedNameCertApprovalsAHJ";
            this.lblPrintedNameCertApprovalsAHJ.Size = new System.Drawing.Size(75, 13);
            this.lblPrintedNameCertApprovalsAHJ.TabIndex = 29;
            this.lblPrintedNameCertApprovalsAHJ.Text = "Printed name :";
            // 
            // txtTitleCertApprovalsAHJ
            // 
            this.txtTitleCertApprovalsAHJ.Location = new System.Drawing.Point(515, 91);
            this.txtTitleCertApprovalsAHJ.MaxLength = 40;
            this.txtTitleCertApprovalsAHJ.Name = "txtTitleCertApprovalsAHJ";
            this.txtTitleCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.txtTitleCertApprovalsAHJ.TabIndex = 28;
            this.txtTitleCertApprovalsAHJ.Leave += new System.EventHandler(this.txtTitleCertApprovalsAHJ_Leave);
            this.txtTitleCertApprovalsAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitleCertApprovalsAHJ_KeyPress);
            // 
            // txtOrgnCertApprovalsAHJ
            // 
            this.txtOrgnCertApprovalsAHJ.Location = new System.Drawing.Point(98, 91);
            this.txtOrgnCertApprovalsAHJ.MaxLength = 40;
            this.txtOrgnCertApprovalsAHJ.Name = "txtOrgnCertApprovalsAHJ";
            this.txtOrgnCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.txtOrgnCertApprovalsAHJ.TabIndex = 27;
            this.txtOrgnCertApprovalsAHJ.Leave += new System.EventHandler(this.txtOrgnCertApprovalsAHJ_Leave);
            this.txtOrgnCertApprovalsAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrgnCertApprovalsAHJ_KeyPress);
            // 
            // txtPhoneCertApprovalsAHJ
            // 
            this.txtPhoneCertApprovalsAHJ.Location = new System.Drawing.Point(515, 128);
            this.txtPhoneCertApprovalsAHJ.MaxLength = 20;
            this.txtPhoneCertApprovalsAHJ.Name = "txtPhoneCertApprovalsAHJ";
            this.txtPhoneCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.txtPhoneCertApprovalsAHJ.TabIndex = 30;
            this.txtPhoneCertApprovalsAHJ.Leave += new System.EventHandler(this.txtPhoneCertApprovalsAHJ_Leave);
            this.txtPhoneCertApprovalsAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneCertApprovalsAHJ_KeyPress);
            // 
            // txtPrintedNameCertApprovalsAHJ
            // 
            this.txtPrintedNameCertApprovalsAHJ.Location = new System.Drawing.Point(515, 54);
            this.txtPrintedNameCertApprovalsAHJ.MaxLength = 40;
            this.txtPrintedNameCertApprovalsAHJ.Name = "txtPrintedNameCertApprovalsAHJ";
            this.txtPrintedNameCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.txtPrintedNameCertApprovalsAHJ.TabIndex = 25;
            this.txtPrintedNameCertApprovalsAHJ.Leave += new System.EventHandler(this.txtPrintedNameCertApprovalsAHJ_Leave);
            this.txtPrintedNameCertApprovalsAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintedNameCertApprovalsAHJ_KeyPress);
            // 
            // txtSignedCertApprovalsAHJ
            // 
            this.txtSignedCertApprovalsAHJ.Enabled = false;
            this.txtSignedCertApprovalsAHJ.Location = new System.Drawing.Point(98, 51);
            this.txtSignedCertApprovalsAHJ.Name = "txtSignedCertApprovalsAHJ";
            this.txtSignedCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.txtSignedCertApprovalsAHJ.TabIndex = 23;
            this.txtSignedCertApprovalsAHJ.TabStop = false;
            // 
            // lblOrgnCertApprovalsAHJ
            // 
            this.lblOrgnCertApprovalsAHJ.AutoSize = true;
            this.lblOrgnCertApprovalsAHJ.Location = new System.Drawing.Point(6, 91);
            this.lblOrgnCertApprovalsAHJ.Name = "lblOrgnCertApprovalsAHJ";
            this.lblOrgnCertApprovalsAHJ.Size = new System.Drawing.Size(72, 13);
            this.lblOrgnCertApprovalsAHJ.TabIndex = 22;
            this.lblOrgnCertApprovalsAHJ.Text = "Organization :";
            // 
            // lblSignedCertApprovalsAHJ
            // 
            this.lblSignedCertApprovalsAHJ.AutoSize = true;
            this.lblSignedCertApprovalsAHJ.Location = new System.Drawing.Point(6, 54);
            this.lblSignedCertApprovalsAHJ.Name = "lblSignedCertApprovalsAHJ";
            this.lblSignedCertApprovalsAHJ.Size = new System.Drawing.Size(46, 13);
            this.lblSignedCertApprovalsAHJ.TabIndex = 21;
            this.lblSignedCertApprovalsAHJ.Text = "Signed :";
            // 
            // lblCertApprovalsAHJ
            // 
            this.lblCertApprovalsAHJ.AutoSize = true;
            this.lblCertApprovalsAHJ.Location = new System.Drawing.Point(6, 19);
            this.lblCertApprovalsAHJ.Name = "lblCertApprovalsAHJ";
            this.lblCertApprovalsAHJ.Size = new System.Drawing.Size(796, 26);
            this.lblCertApprovalsAHJ.TabIndex = 15;
            this.lblCertApprovalsAHJ.Text = resources.GetString("lblCertApprovalsAHJ.Text");
            // 
            // dtDateCertApprovalsAHJ
            // 
            this.dtDateCertApprovalsAHJ.Location = new System.Drawing.Point(99, 128);
            this.dtDateCertApprovalsAHJ.Name = "dtDateCertApprovalsAHJ";
            this.dtDateCertApprovalsAHJ.Size = new System.Drawing.Size(303, 20);
            this.dtDateCertApprovalsAHJ.TabIndex = 29;
            this.dtDateCertApprovalsAHJ.Leave += new System.EventHandler(this.dtDateCertApprovalsAHJ_Leave);
            // 
            // btnPrevCertificationApprovals
            // 
            this.btnPrevCertificationApprovals.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevCertificationApprovals.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevCertificationApprovals.Location = new System.Drawing.Point(676, 1077);
            this.btnPrevCertificationApprovals.Name = "btnPrevCertificationApprovals";
            this.btnPrevCertificationApprovals.Size = new System.Drawing.Size(75, 23);
            this.btnPrevCertificationApprovals.TabIndex = 37;
            this.btnPrevCertificationApprovals.Text = "<< Prev";
            this.btnPrevCertificationApprovals.UseVisualStyleBackColor = false;
            this.btnPrevCertificationApprovals.Click += new System.EventHandler(this.btnPrevCertificationApprovals_Click);
            // 
            // btnNextCertificationApprovals
            // 
            this.btnNextCertificationApprovals.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextCertificationApprovals.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextCertificationApprovals.Location = new System.Drawing.Point(773, 1077);
            this.btnNextCertificationApprovals.Name = "btnNextCertificationApprovals";
            this.btnNextCertificationApprovals.Size = new System.Drawing.Size(75, 23);
            this.btnNextCertificationApprovals.TabIndex = 36;
            this.btnNextCertificationApprovals.Text = "Next >>";
            this.btnNextCertificationApprovals.UseVisualStyleBackColor = false;
            this.btnNextCertificationApprovals.Visible = false;
            this.btnNextCertificationApprovals.Click += new System.EventHandler(this.btnNextCertificationApprovals_Click);
            // 
            // uctrlNFPACertificationApprovals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevCertificationApprovals);
            this.Controls.Add(this.btnNextCertificationApprovals);
            this.Controls.Add(this.gbxCertApprovalPropertyRepresentative);
            this.Controls.Add(this.gbxCertApprovalsAHJ);
            this.Controls.Add(this.gbxCertApprovalsSysServiceContractor);
            this.Controls.Add(this.gbxCertApprovalsCentralStation);
            this.Controls.Add(this.gbxCertApprovalsSysInstllnContractor);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPACertificationApprovals";
            this.Size = new System.Drawing.Size(831, 1065);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPACertificationApprovals_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.gbxCertApprovalsSysInstllnContractor.ResumeLayout(false);
            this.gbxCertApprovalsSysInstllnContractor.PerformLayout();
            this.gbxCertApprovalsSysServiceContractor.ResumeLayout(false);
            this.gbxCertApprovalsSysServiceContractor.PerformLayout();
            this.gbxCertApprovalsCentralStation.ResumeLayout(false);
            this.gbxCertApprovalsCentralStation.PerformLayout();
            this.gbxCertApprovalPropertyRepresentative.ResumeLayout(false);
            this.gbxCertApprovalPropertyRepresentative.PerformLayout();
            this.gbxCertApprovalsAHJ.ResumeLayout(false);
            this.gbxCertApprovalsAHJ.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Public Helper Functions
        /// <summary>
        /// All controls are created and all handlers wired in InitializeComponent. No model is
        /// attached until fillControlsAddr or fillControlsConv is called, so the boxes start empty
        /// and the pickers show the time the control was created.
        /// </summary>
        public uctrlNFPACertificationApprovals()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// This is resolution helper.
        /// </summary>
        /// <param name="font">Font</param>
        /// <param name="size">Size</param>
        public void ResolutionHelper(System.Drawing.Font font, SizeF size)
        {
            // The scale factor is the primary screen size divided by a 1325 × 768 base. On a 1920
            // × 1080 screen it is 1920 / 1325 ≈ 1.449 wide and 1080 / 768 ≈ 1.406 high. A 1325 ×
            // 768 screen gives 1 × 1 and leaves the layout unchanged. The primary screen is used
            // even if the control is shown on another monitor.
            SizeF objScale = new SizeF((Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1325),
                (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768));

            // Control.Scale resizes this control and, recursively, every child by objScale,
            // changing both locations and sizes.
            this.Scale(objScale);

            // Each direct child (group boxes, buttons, tool strip) is then scaled again by the
            // caller's size, so its final scale is objScale times size. Every call scales from the
            // current layout, so calling the method twice compounds the scaling.
            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
            // Replaces the authority heading loaded from resources with a fixed text that has a
            // hard line break after 'plans and', so it shows on two lines in the 26-pixel-high
            // label. ResolutionHelperConv does not do this.
            lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance with its approved plans and" + System.Environment.NewLine + "specifications, its approved sequence of operations and with all NFPA standards cited herein ";
        }
        
        /// <summary>
        /// Uses the same two-stage scaling as ResolutionHelper but against a 1025 × 768 base, and
        /// it leaves the authority heading text as loaded.
        /// </summary>
        public void ResolutionHelperConv(System.Drawing.Font font, SizeF size)
        {
            // Example: on a 1280 × 1024 primary screen the factor is 1280 / 1025 ≈ 1.249 wide by
            // 1024 / 768 ≈ 1.333 high. Any screen wider than 1025 pixels enlarges the layout
            // horizontally.
            SizeF objScale = new SizeF((Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1025),
                (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768));

            this.Scale(objScale);

            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
        }

        #endregion

        #region Form Events

        private void btnNextCertificationApprovals_Click(object sender, EventArgs e)
        {

        }

        private void btnPrevCertificationApprovals_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region FillData
        /// <summary>
        /// This function populates the data of Certifications and Approvals
        /// </summary>
        /// <param name="objFacp">FACP</param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Copies the five parties from objFacp.recordOfCompletion into the boxes in screen
            // order. The ref parameter is only read, but the empty-date branches write back into
            // the object it refers to. Any exception jumps to the catch, which shows it, such as a null
            // certification member or a date that does not parse. Fields after the failing one
            // then keep whatever they showed before.
            try
            {
                // Setting Text from code fires neither KeyPress nor Leave. Filling therefore marks
                // nothing as changed and runs no character check, so a stored value with
                // characters the checkers would reject still displays unchanged.
                txtPrintedNameCertApprovalsSysInstllnContractor.Text = objFacp.recordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsSysInstllnContractor.Text = objFacp.recordOfCompletion.certificationSysInstllnContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysInstllnContractor.Text = objFacp.recordOfCompletion.certificationSysInstllnContractor.title.strFeatureValue;

                // Null and empty dates both take the else branch. A non-empty string is parsed by
                // Convert.ToDateTime under the current culture. Text that does not parse throws
                // FormatException, and a date outside the picker's MinDate to MaxDate range throws
                // when assigned; either one ends the fill.
                if (objFacp.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue != null &&
                    objFacp.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsSysInstllnContractor.Value = Convert.ToDateTime(objFacp.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue);
                }
                else
                {
                    // With no stored date, the picker is reset to the current date and time, so no
                    // date from an earlier fill is carried over. That value is written into the model as a
                    // short date string, so after this line the installing contractor's date is no
                    // longer empty in the model.
                    dtDateCertApprovalsSysInstllnContractor.Value = DateTime.Now;
                    objFacp.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue = dtDateCertApprovalsSysInstllnContractor.Value.ToShortDateString();
                }

                // The phone is read after the date, so a date that fails to parse also leaves this
                // phone box and all later blocks unfilled.
                txtPhoneCertApprovalsSysInstllnContractor.Text = objFacp.recordOfCompletion.certificationSysInstllnContractor.phone.strFeatureValue;

                // Service contractor block. It uses the same order as the block above: name,
                // organisation, title, date with the same empty-date fallback, then phone.
                txtPrintedNameCertApprovalsSysServiceContractor.Text = objFacp.recordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsSysServiceContractor.Text = objFacp.recordOfCompletion.certificationSysServiceContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysServiceContractor.Text = objFacp.recordOfCompletion.certificationSysServiceContractor.title.strFeatureValue;

                if (objFacp.recordOfCompletion.certificationSysServiceContractor.date.strFeatureValue != null &&
                    objFacp.recordOfCompletion.certificationSysServiceContractor.date.strFeatureValue != "")
                {
                    // A stored date here replaces the picker's value, which is also the value the
                    // picker's Leave handler will later save.
                    dtDateCertApprovalsSysServiceContractor.Value = Convert.ToDateTime(objFacp.recordOfCompletion.certificationSysServiceContractor.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalsSysServiceContractor.Value = DateTime.Now;
                    objFacp.recordOfCompletion.certificationSysServiceContractor.date.strFeatureValue = dtDateCertApprovalsSysServiceContractor.Value.ToShortDateString();
                }

                txtPhoneCertApprovalsSysServiceContractor.Text = objFacp.recordOfCompletion.certificationSysServiceContractor.phone.strFeatureValue;

                // Central station block. It follows the same sequence, and its fallback writes
                // into certificationCentralStation.date.
                txtPrintedNameCertApprovalsCentralStation.Text = objFacp.recordOfCompletion.certificationCentralStation.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsCentralStation.Text = objFacp.recordOfCompletion.certificationCentralStation.organization.strFeatureValue;
                txtTitleCertApprovalsCentralStation.Text = objFacp.recordOfCompletion.certificationCentralStation.title.strFeatureValue;

                if (objFacp.recordOfCompletion.certificationCentralStation.date.strFeatureValue != null &&
                    objFacp.recordOfCompletion.certificationCentralStation.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsCentralStation.Value = Convert.ToDateTime(objFacp.recordOfCompletion.certificationCentralStation.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalsCentralStation.Value = DateTime.Now;
                    objFacp.recordOfCompletion.certificationCentralStation.date.strFeatureValue = dtDateCertApprovalsCentralStation.Value.ToShortDateString();
                }
                txtPhoneCertApprovalsCentralStation.Text = objFacp.recordOfCompletion.certificationCentralStation.phone.strFeatureValue;

                // Property representative block. Its empty-date fallback stores the value of
                // dtDateCertApprovalPropertyRepresentative.
                txtPrintedNameCertApprovalPropertyRepresentative.Text = objFacp.recordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureValue;
                txtOrgnCertApprovalPropertyRepresentative.Text = objFacp.recordOfCompletion.certificationPropertyRepresentative.organization.strFeatureValue;
                txtTitleCertApprovalPropertyRepresentative.Text = objFacp.recordOfCompletion.certificationPropertyRepresentative.title.strFeatureValue;
                if (objFacp.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue != null &&
                    objFacp.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue != "")
                {
                    dtDateCertApprovalPropertyRepresentative.Value = Convert.ToDateTime(objFacp.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalPropertyRepresentative.Value = DateTime.Now;
                    objFacp.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue = dtDateCertApprovalPropertyRepresentative.Value.ToShortDateString();
                }
                txtPhoneCertApprovalPropertyRepresentative.Text = objFacp.recordOfCompletion.certificationPropertyRepresentative.phone.strFeatureValue;

                // Authority block, filled last. Any failure earlier in the method means these
                // boxes are not touched.
                txtPrintedNameCertApprovalsAHJ.Text = objFacp.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsAHJ.Text = objFacp.recordOfCompletion.certificationAHJ.organization.strFeatureValue;
                txtTitleCertApprovalsAHJ.Text = objFacp.recordOfCompletion.certificationAHJ.title.strFeatureValue;
                if (objFacp.recordOfCompletion.certificationAHJ.date.strFeatureValue != null &&
                    objFacp.recordOfCompletion.certificationAHJ.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsAHJ.Value = Convert.ToDateTime(objFacp.recordOfCompletion.certificationAHJ.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalsAHJ.Value = DateTime.Now;
                    objFacp.recordOfCompletion.certificationAHJ.date.strFeatureValue = dtDateCertApprovalsAHJ.Value.ToShortDateString();
                }
                txtPhoneCertApprovalsAHJ.Text = objFacp.recordOfCompletion.certificationAHJ.phone.strFeatureValue;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Set in finally, so the flag switches to the addressable path even when filling
                // stopped early. Until this line it may still be false from an earlier
                // fillControlsConv, but the Text assignments above fire no handler that reads it.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// This function populates the data in all the controls of Certifications and Approvals
        /// </summary>
        /// <param name="objFacp">FACP Panel object</param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Mirrors fillControlsAddr for the other panel model. Data comes from the record of
            // completion cast to RecordOfCompletion, and the flag is false during the fill and
            // afterwards, so later edits go to PanelConfigutaion and its boolValueUpdated flag.
            try
            {
                bIsAddressable = false;
                // This cast requires objFacp.recordOfCompletion to be a RecordOfCompletion. Any
                // other type throws InvalidCastException, the catch shows its message, and no
                // field is filled at all.
                Honeywell.Zenvefen.NFPA.RecordOfCompletion objRecordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion;
                txtPrintedNameCertApprovalsSysInstllnContractor.Text = objRecordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsSysInstllnContractor.Text = objRecordOfCompletion.certificationSysInstllnContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysInstllnContractor.Text = objRecordOfCompletion.certificationSysInstllnContractor.title.strFeatureValue;

                if (objRecordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue != null &&
                    objRecordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue != "")
                {
                    // The date is parsed with Convert.ToDateTime under the current culture, the
                    // same culture ToShortDateString uses when the picker's Leave handler writes
                    // it. The round trip therefore holds only while the culture stays the same.
                    dtDateCertApprovalsSysInstllnContractor.Value = Convert.ToDateTime(objRecordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue);
                }
                else
                {
                    // Same fallback as the addressable fill. The picker, reset to the current date,
                    // is stored as a short date string, here into the cast record.
                    dtDateCertApprovalsSysInstllnContractor.Value = DateTime.Now;
                    objRecordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue = dtDateCertApprovalsSysInstllnContractor.Value.ToShortDateString();
                }

                txtPhoneCertApprovalsSysInstllnContractor.Text = objRecordOfCompletion.certificationSysInstllnContractor.phone.strFeatureValue;

                txtPrintedNameCertApprovalsSysServiceContractor.Text = objRecordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsSysServiceContractor.Text = objRecordOfCompletion.certificationSysServiceContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysServiceContractor.Text = objRecordOfCompletion.certificationSysServiceContractor.title.strFeatureValue;

                if (objRecordOfCompletion.certificationSysServiceContractor.date.strFeatureValue != null &&
                    objRecordOfCompletion.certificationSysServiceContractor.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsSysServiceContractor.Value = Convert.ToDateTime(objRecordOfCompletion.certificationSysServiceContractor.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalsSysServiceContractor.Value = DateTime.Now;
                    objRecordOfCompletion.certificationSysServiceContractor.date.strFeatureValue = dtDateCertApprovalsSysServiceContractor.Value.ToShortDateString();
                }

                // The phone is filled after the date, as in the addressable fill, so a bad stored
                // date skips it.
                txtPhoneCertApprovalsSysServiceContractor.Text = objRecordOfCompletion.certificationSysServiceContractor.phone.strFeatureValue;

                txtPrintedNameCertApprovalsCentralStation.Text = objRecordOfCompletion.certificationCentralStation.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsCentralStation.Text = objRecordOfCompletion.certificationCentralStation.organization.strFeatureValue;
                txtTitleCertApprovalsCentralStation.Text = objRecordOfCompletion.certificationCentralStation.title.strFeatureValue;

                if (objRecordOfCompletion.certificationCentralStation.date.strFeatureValue != null &&
                    objRecordOfCompletion.certificationCentralStation.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsCentralStation.Value = Convert.ToDateTime(objRecordOfCompletion.certificationCentralStation.date.strFeatureValue);
                }
                else
                {
                    // The central station date falls back to the current date when the stored text
                    // is null or empty.
                    dtDateCertApprovalsCentralStation.Value = DateTime.Now;
                    objRecordOfCompletion.certificationCentralStation.date.strFeatureValue = dtDateCertApprovalsCentralStation.Value.ToShortDateString();
                }
                txtPhoneCertApprovalsCentralStation.Text = objRecordOfCompletion.certificationCentralStation.phone.strFeatureValue;

                txtPrintedNameCertApprovalPropertyRepresentative.Text = objRecordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureValue;
                txtOrgnCertApprovalPropertyRepresentative.Text = objRecordOfCompletion.certificationPropertyRepresentative.organization.strFeatureValue;
                txtTitleCertApprovalPropertyRepresentative.Text = objRecordOfCompletion.certificationPropertyRepresentative.title.strFeatureValue;
                if (objRecordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue != null &&
                    objRecordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue != "")
                {
                    dtDateCertApprovalPropertyRepresentative.Value = Convert.ToDateTime(objRecordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue);
                }
                else
                {
                    // The property representative date falls back the same way.
                    dtDateCertApprovalPropertyRepresentative.Value = DateTime.Now;
                    objRecordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue = dtDateCertApprovalPropertyRepresentative.Value.ToShortDateString();
                }
                txtPhoneCertApprovalPropertyRepresentative.Text = objRecordOfCompletion.certificationPropertyRepresentative.phone.strFeatureValue;

                txtPrintedNameCertApprovalsAHJ.Text = objRecordOfCompletion.certificationAHJ.namePrinted.strFeatureValue;
                txtOrgnCertApprovalsAHJ.Text = objRecordOfCompletion.certificationAHJ.organization.strFeatureValue;
                txtTitleCertApprovalsAHJ.Text = objRecordOfCompletion.certificationAHJ.title.strFeatureValue;
                if (objRecordOfCompletion.certificationAHJ.date.strFeatureValue != null &&
                    objRecordOfCompletion.certificationAHJ.date.strFeatureValue != "")
                {
                    dtDateCertApprovalsAHJ.Value = Convert.ToDateTime(objRecordOfCompletion.certificationAHJ.date.strFeatureValue);
                }
                else
                {
                    dtDateCertApprovalsAHJ.Value = DateTime.Now;
                    objRecordOfCompletion.certificationAHJ.date.strFeatureValue = dtDateCertApprovalsAHJ.Value.ToShortDateString();
                }
                // Last field of the fill. Reaching it means all five blocks were copied without an
                // exception.
                txtPhoneCertApprovalsAHJ.Text = objRecordOfCompletion.certificationAHJ.phone.strFeatureValue;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Stays false, so from here on every KeyPress and Leave handler targets
                // PanelConfigutaion.udtFACPForDataPopulation and its boolValueUpdated flag, and
                // help uses the non-addressable help file.
                bIsAddressable = false;
            }
        }

        #endregion

        #region Key Press and Leave Event
        #region Key Press and Leave Event :  System Installation Contractor
        /// <summary>
        /// Marks the data as changed on every key press, including presses rejected below and
        /// control keys such as Backspace. It then blocks any character that is not a letter,
        /// digit, control character or whitespace. For example, ',' or '-' cannot be typed,
        /// although inputChecker accepts them in pasted text.
        /// </summary>
        private void txtPrintedNameCertApprovalsSysInstllnContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                // In the addressable path, a press made while SystemInformation.bFirstTimeLoading
                // is true is not counted as a change.
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // In the non-addressable path, a press made while
                // PanelConfigutaion.bIsPanelLoading is true is not counted.
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                // Setting Handled to true stops the TextBox from inserting the character. The
                // change flag set above stays set anyway.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Runs every time focus leaves the box, even with no edit, and marks the data as changed
        /// before validating. It then checks the trimmed text and writes it to the installing
        /// contractor's printed-name field in whichever model the flag selects.
        /// </summary>
        private void txtPrintedNameCertApprovalsSysInstllnContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }


            if (txtPrintedNameCertApprovalsSysInstllnContractor.Text != null)
            {
                // Empty or whitespace-only text skips the check and is stored as an empty string,
                // which clears the field in the model.
                if (txtPrintedNameCertApprovalsSysInstllnContractor.Text.Trim().Length > 0)
                {
                    // inputChecker gets the trimmed text, so leading and trailing spaces are never
                    // judged. It shows the message itself and returns -1 at the first character it
                    // rejects.
                    isInvalid = inputChecker(txtPrintedNameCertApprovalsSysInstllnContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        // Select() returns focus to the box, and the early return skips the write.
                        // The model keeps its previous value until the text passes the check.
                        txtPrintedNameCertApprovalsSysInstllnContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // The trimmed text is stored, so '  Site A  ' is saved as 'Site A'.
                // SystemInformation.objFacp and its recordOfCompletion must be set before focus
                // can leave this box.
                SystemInformation.objFacp.recordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsSysInstllnContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysInstllnContractor.namePrinted.strFeatureValue =
                    txtPrintedNameCertApprovalsSysInstllnContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Returns 0 when every character is allowed and -1 at the first one that is not. Allowed:
        /// letters, digits, whitespace, control characters, '-', '#', '/', '^', '_', ',' and
        /// backslash. Example: 'Unit 4/B #2' returns 0; 'A.B' stops at '.', shows strMessageInvChar
        /// and returns -1.
        /// </summary>
        int inputChecker(String strCheck)
        {
            try
            {
                char[] strArray = strCheck.ToCharArray();
                int i_String = strArray.Length;
                // Scans from left to right and returns at the first rejected character, so only
                // one message appears however many bad characters the text holds.
                for (int i = 0; i < i_String; i++)
                {
                    if (!((Char.IsLetterOrDigit(strArray[i])) || (Char.IsWhiteSpace(strArray[i])) || (Char.IsControl(strArray[i])) ||
                        (strArray[i].Equals('-')) || (strArray[i].Equals('#')) || (strArray[i].Equals('/')) ||
                        (strArray[i].Equals('^')) || (strArray[i].Equals('_')) || (strArray[i].Equals(','))))
                    {
                        // Backslash is not in the allowed list above, but this empty branch lets
                        // it through; every other rejected character reaches the message box.
                        if (strArray[i] == '\\')
                        { }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception exe)
            {
                // Any exception is reported as invalid without a message box, for example a null
                // argument failing in ToCharArray. The callers then refocus the box and skip the
                // write.
                return -1;
            }
        }

        /// <summary>
        /// Same key filter and change marking as the printed-name box, applied to the 40-character
        /// organisation box. Characters such as '&amp;' or '.' cannot be typed here.
        /// </summary>
        private void txtOrgnCertApprovalsSysInstllnContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the installing contractor's organization field after the same change marking and
        /// inputChecker check as the printed-name box. A rejected value keeps focus in this box.
        /// </summary>
        private void txtOrgnCertApprovalsSysInstllnContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtOrgnCertApprovalsSysInstllnContractor.Text != null)
            {
                if (txtOrgnCertApprovalsSysInstllnContractor.Text.Trim().Length > 0)
                {
                    // Pasted text can contain characters the key filter would block. This
                    // whole-text check catches them, for example a '.' pasted into the
                    // organisation name.
                    isInvalid = inputChecker(txtOrgnCertApprovalsSysInstllnContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtOrgnCertApprovalsSysInstllnContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // The addressable target is the static SystemInformation.objFacp. It is not the
                // objFacp argument given to fillControlsAddr, although the fill reads from that
                // argument.
                SystemInformation.objFacp.recordOfCompletion.certificationSysInstllnContractor.organization.strFeatureValue = txtOrgnCertApprovalsSysInstllnContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysInstllnContractor.organization.strFeatureValue = txtOrgnCertApprovalsSysInstllnContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the installing contractor's title box. Letters, digits, spaces and
        /// control keys pass; punctuation is dropped as it is typed.
        /// </summary>
        private void txtTitleCertApprovalsSysInstllnContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates and stores the installing contractor's title. Blank text clears the field,
        /// text that fails the check is not stored, and otherwise the trimmed text replaces the old
        /// value.
        /// </summary>
        private void txtTitleCertApprovalsSysInstllnContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTitleCertApprovalsSysInstllnContractor.Text != null)
            {
                if (txtTitleCertApprovalsSysInstllnContractor.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtTitleCertApprovalsSysInstllnContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtTitleCertApprovalsSysInstllnContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // The title is stored trimmed. The non-addressable branch below requires
                // udtFACPForDataPopulation.recordOfCompletion to be a RecordOfCompletion, or the
                // cast throws out of the handler.
                SystemInformation.objFacp.recordOfCompletion.certificationSysInstllnContractor.title.strFeatureValue = txtTitleCertApprovalsSysInstllnContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysInstllnContractor.title.strFeatureValue = txtTitleCertApprovalsSysInstllnContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Phone boxes use a narrower key filter. Only digits, control characters, '-' and '+' can
        /// be typed, so '+1-234' can be entered but letters, spaces and brackets are dropped.
        /// </summary>
        private void txtPhoneCertApprovalsSysInstllnContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A key is rejected only when it fails all four tests. Backspace passes as a control
            // character, so editing still works.
            if (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && e.KeyChar.Equals('-') == false && e.KeyChar.Equals('+') == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Whole-text counterpart of the phone key filter, used on Leave to catch pasted text. It
        /// accepts digits, control characters, '-' and '+' in any position and any number, so '+-+'
        /// passes. Whitespace is rejected, so '123 456' fails at the space, shows the message and
        /// returns -1.
        /// </summary>
        int inputCheckerDigitHyphen(String strTobeCheck)
        {
            try
            {
                char[] strArray = strTobeCheck.ToCharArray();
                int i_Length = strArray.Length;
                for (int i = 0; i < i_Length; i++)
                {
                    // Unlike inputChecker, neither whitespace nor backslash is accepted here.
                    // Leading and trailing spaces are already trimmed by the caller.
                    if (!((Char.IsDigit(strArray[i])) || (Char.IsControl(strArray[i])) || (strArray[i].Equals('-')) || (strArray[i].Equals('+'))))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception exe)
            {
                // Any exception counts as invalid, with no message shown, and the caller refocuses
                // the phone box.
                return -1;
            }
        }

        /// <summary>
        /// Same flow as the text-box Leave handlers but checked with inputCheckerDigitHyphen. An
        /// empty or blank phone is stored as an empty string without a check.
        /// </summary>
        private void txtPhoneCertApprovalsSysInstllnContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPhoneCertApprovalsSysInstllnContractor.Text != null)
            {
                if (txtPhoneCertApprovalsSysInstllnContractor.Text.Trim().Length > 0)
                {
                    // The trimmed phone text is checked, so a value pasted with surrounding spaces
                    // passes if its inner characters are allowed.
                    isInvalid = inputCheckerDigitHyphen(txtPhoneCertApprovalsSysInstllnContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPhoneCertApprovalsSysInstllnContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the installing contractor's phone, at most 20 characters as typed because
                // of the box's MaxLength.
                SystemInformation.objFacp.recordOfCompletion.certificationSysInstllnContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysInstllnContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysInstllnContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysInstllnContractor.Text.Trim();
            }
        }

        private void txtDateCertApprovalsSysInstllnContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        #endregion

        #region Key Press and Leave Event : System Service Contractor
        /// <summary>
        /// Key filter and change marking for the service contractor's printed name. It works the
        /// same way as the installing contractor's box.
        /// </summary>
        private void txtPrintedNameCertApprovalsSysServiceContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the service contractor's printed name. It marks the change, checks
        /// with inputChecker, and on failure keeps focus here without updating the model.
        /// </summary>
        private void txtPrintedNameCertApprovalsSysServiceContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPrintedNameCertApprovalsSysServiceContractor.Text != null)
            {
                if (txtPrintedNameCertApprovalsSysServiceContractor.Text.Trim().Length > 0)
                {
                    // The trimmed name is checked, and a rejected character leaves the previously
                    // stored name in the model.
                    isInvalid = inputChecker(txtPrintedNameCertApprovalsSysServiceContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPrintedNameCertApprovalsSysServiceContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // The trimmed value goes to certificationSysServiceContractor.namePrinted of the
                // model the flag selects.
                SystemInformation.objFacp.recordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsSysServiceContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysServiceContractor.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsSysServiceContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the service contractor's organisation. Blocked keys still set the change
        /// flag, because the flag is set before the filter runs.
        /// </summary>
        private void txtOrgnCertApprovalsSysServiceContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates and stores the service contractor's organisation. The tab order inside this
        /// group runs name, organisation, title, date, phone, and that is the order in which these
        /// Leave handlers fire.
        /// </summary>
        private void txtOrgnCertApprovalsSysServiceContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtOrgnCertApprovalsSysServiceContractor.Text != null)
            {
                if (txtOrgnCertApprovalsSysServiceContractor.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtOrgnCertApprovalsSysServiceContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtOrgnCertApprovalsSysServiceContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationSysServiceContractor.organization. A blank box stores an
                // empty string.
                SystemInformation.objFacp.recordOfCompletion.certificationSysServiceContractor.organization.strFeatureValue = txtOrgnCertApprovalsSysServiceContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysServiceContractor.organization.strFeatureValue = txtOrgnCertApprovalsSysServiceContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the service contractor's title box, limited to 40 characters by
        /// MaxLength.
        /// </summary>
        private void txtTitleCertApprovalsSysServiceContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the service contractor's title. It uses the same check-then-write
        /// order, so nothing is stored when inputChecker returns -1.
        /// </summary>
        private void txtTitleCertApprovalsSysServiceContractor_Leave(object sender, EventArgs e)
        {

            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTitleCertApprovalsSysServiceContractor.Text != null)
            {
                if (txtTitleCertApprovalsSysServiceContractor.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtTitleCertApprovalsSysServiceContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtTitleCertApprovalsSysServiceContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed title in certificationSysServiceContractor.title.
                SystemInformation.objFacp.recordOfCompletion.certificationSysServiceContractor.title.strFeatureValue = txtTitleCertApprovalsSysServiceContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysServiceContractor.title.strFeatureValue = txtTitleCertApprovalsSysServiceContractor.Text.Trim();
            }
        }

        /// <summary>
        /// Phone key filter for the service contractor. Only digits, '-', '+' and control keys are
        /// typed in.
        /// </summary>
        private void txtPhoneCertApprovalsSysServiceContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && e.KeyChar.Equals('-') == false && e.KeyChar.Equals('+') == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the service contractor's phone with inputCheckerDigitHyphen. Text with a space,
        /// letter or other symbol is refused, and focus returns here.
        /// </summary>
        private void txtPhoneCertApprovalsSysServiceContractor_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPhoneCertApprovalsSysServiceContractor.Text != null)
            {
                if (txtPhoneCertApprovalsSysServiceContractor.Text.Trim().Length > 0)
                {
                    isInvalid = inputCheckerDigitHyphen(txtPhoneCertApprovalsSysServiceContractor.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPhoneCertApprovalsSysServiceContractor.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationSysServiceContractor.phone once the whole trimmed text
                // passes.
                SystemInformation.objFacp.recordOfCompletion.certificationSysServiceContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysServiceContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysServiceContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysServiceContractor.Text.Trim();
            }
        }

        private void txtDateCertApprovalsSysServiceContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        #endregion

        #region Key Press and Leave Event : Central Station
        /// <summary>
        /// Key filter for the central station's printed name. It has the same rule and change
        /// marking as the other name boxes.
        /// </summary>
        private void txtPrintedNameCertApprovalsCentralStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the central station's printed name. It marks the change, checks the
        /// trimmed text and writes it only when the check passes.
        /// </summary>
        private void txtPrintedNameCertApprovalsCentralStation_Leave(object sender, EventArgs e)
        {
            int isInvalid;


            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPrintedNameCertApprovalsCentralStation.Text != null)
            {
                if (txtPrintedNameCertApprovalsCentralStation.Text.Trim().Length > 0)
                {
                    // The first rejected character ends the check with one message box, and focus
                    // is sent back below.
                    isInvalid = inputChecker(txtPrintedNameCertApprovalsCentralStation.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPrintedNameCertApprovalsCentralStation.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed name in certificationCentralStation.namePrinted of the
                // selected model.
                SystemInformation.objFacp.recordOfCompletion.certificationCentralStation.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsCentralStation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationCentralStation.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsCentralStation.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the central station's title box. Punctuation is dropped as it is typed.
        /// </summary>
        private void txtTitleCertApprovalsCentralStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates and stores the central station's title. Blank input clears the stored title
        /// instead of keeping the old one.
        /// </summary>
        private void txtTitleCertApprovalsCentralStation_Leave(object sender, EventArgs e)
        {

            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTitleCertApprovalsCentralStation.Text != null)
            {
                if (txtTitleCertApprovalsCentralStation.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtTitleCertApprovalsCentralStation.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtTitleCertApprovalsCentralStation.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationCentralStation.title. In the addressable branch
                // SystemInformation.objFacp must already be set.
                SystemInformation.objFacp.recordOfCompletion.certificationCentralStation.title.strFeatureValue = txtTitleCertApprovalsCentralStation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationCentralStation.title.strFeatureValue = txtTitleCertApprovalsCentralStation.Text.Trim();
            }
        }

        /// <summary>
        /// Phone key filter for the central station. '+' and '-' may be typed anywhere, any number
        /// of times.
        /// </summary>
        private void txtPhoneCertApprovalsCentralStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && e.KeyChar.Equals('-') == false && e.KeyChar.Equals('+') == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the central station phone with inputCheckerDigitHyphen before storing it.
        /// </summary>
        private void txtPhoneCertApprovalsCentralStation_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPhoneCertApprovalsCentralStation.Text != null)
            {
                if (txtPhoneCertApprovalsCentralStation.Text.Trim().Length > 0)
                {
                    // A phone pasted as '123 456' fails here at the inner space, after the
                    // message.
                    isInvalid = inputCheckerDigitHyphen(txtPhoneCertApprovalsCentralStation.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPhoneCertApprovalsCentralStation.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed phone in certificationCentralStation.phone.
                SystemInformation.objFacp.recordOfCompletion.certificationCentralStation.phone.strFeatureValue = txtPhoneCertApprovalsCentralStation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationCentralStation.phone.strFeatureValue = txtPhoneCertApprovalsCentralStation.Text.Trim();
            }
        }

        private void txtDateCertApprovalsCentralStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        /// <summary>
        /// Key filter for the central station's organisation box, handled the same way as the other
        /// organisation boxes.
        /// </summary>
        private void txtOrgnCertApprovalsCentralStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the central station's organisation. It validates the trimmed text with
        /// inputChecker and writes it only on success.
        /// </summary>
        private void txtOrgnCertApprovalsCentralStation_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOrgnCertApprovalsCentralStation.Text != null)
            {
                if (txtOrgnCertApprovalsCentralStation.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtOrgnCertApprovalsCentralStation.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtOrgnCertApprovalsCentralStation.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationCentralStation.organization in the model chosen by
                // bIsAddressable.
                SystemInformation.objFacp.recordOfCompletion.certificationCentralStation.organization.strFeatureValue = txtOrgnCertApprovalsCentralStation.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationCentralStation.organization.strFeatureValue = txtOrgnCertApprovalsCentralStation.Text.Trim();
            }
        }
        #endregion

        #region Key Press and Leave Event : Property Representative
        /// <summary>
        /// Key filter for the property representative's printed name, with the same letter, digit,
        /// whitespace and control rule.
        /// </summary>
        private void txtPrintedNameCertApprovalPropertyRepresentative_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the other Leave handlers, this body is wrapped in a try, so any exception thrown
        /// while marking, checking or writing is discarded. The model then keeps its old printed
        /// name with no message.
        /// </summary>
        private void txtPrintedNameCertApprovalPropertyRepresentative_Leave(object sender, EventArgs e)
        {
            try
            {
                int isInvalid;

                //enable save button when data is modified
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtPrintedNameCertApprovalPropertyRepresentative.Text != null)
                {
                    if (txtPrintedNameCertApprovalPropertyRepresentative.Text.Trim().Length > 0)
                    {
                        // Same check as the other name boxes. On -1 the box is reselected and the
                        // method returns from inside the try.
                        isInvalid = inputChecker(txtPrintedNameCertApprovalPropertyRepresentative.Text.Trim());
                        if (isInvalid == -1)
                        {
                            txtPrintedNameCertApprovalPropertyRepresentative.Select();
                            return;
                        }
                    }
                }

                //update xml for respective modules
                if (bIsAddressable)
                {
                    // Stores the trimmed name in certificationPropertyRepresentative.namePrinted.
                    // A null model here is caught by the surrounding try instead of leaving the
                    // handler.
                    SystemInformation.objFacp.recordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureValue = txtPrintedNameCertApprovalPropertyRepresentative.Text.Trim();
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationPropertyRepresentative.namePrinted.strFeatureValue = txtPrintedNameCertApprovalPropertyRepresentative.Text.Trim();
                }
            }
            catch (Exception exe)
            {
            }
        }

        /// <summary>
        /// Key filter for the property representative's title box.
        /// </summary>
        private void txtTitleCertApprovalPropertyRepresentative_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the property representative's title. In this group the tab order is
        /// name 25, organisation 27, title 28, date 29, phone 30.
        /// </summary>
        private void txtTitleCertApprovalPropertyRepresentative_Leave(object sender, EventArgs e)
        {

            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTitleCertApprovalPropertyRepresentative.Text != null)
            {
                if (txtTitleCertApprovalPropertyRepresentative.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtTitleCertApprovalPropertyRepresentative.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtTitleCertApprovalPropertyRepresentative.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes the trimmed title to certificationPropertyRepresentative.title.
                SystemInformation.objFacp.recordOfCompletion.certificationPropertyRepresentative.title.strFeatureValue = txtTitleCertApprovalPropertyRepresentative.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationPropertyRepresentative.title.strFeatureValue = txtTitleCertApprovalPropertyRepresentative.Text.Trim();
            }
        }

        /// <summary>
        /// Phone key filter for the property representative: digits, '-', '+' and control keys
        /// only.
        /// </summary>
        private void txtPhoneCertApprovalPropertyRepresentative_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && e.KeyChar.Equals('-') == false && e.KeyChar.Equals('+') == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the property representative's phone with inputCheckerDigitHyphen. Blank text
        /// skips the check and clears the stored phone.
        /// </summary>
        private void txtPhoneCertApprovalPropertyRepresentative_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPhoneCertApprovalPropertyRepresentative.Text != null)
            {
                if (txtPhoneCertApprovalPropertyRepresentative.Text.Trim().Length > 0)
                {
                    isInvalid = inputCheckerDigitHyphen(txtPhoneCertApprovalPropertyRepresentative.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPhoneCertApprovalPropertyRepresentative.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed phone in certificationPropertyRepresentative.phone.
                SystemInformation.objFacp.recordOfCompletion.certificationPropertyRepresentative.phone.strFeatureValue = txtPhoneCertApprovalPropertyRepresentative.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationPropertyRepresentative.phone.strFeatureValue = txtPhoneCertApprovalPropertyRepresentative.Text.Trim();
            }
        }

        private void txtDateCertApprovalPropertyRepresentative_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
        }
        /// <summary>
        /// Key filter for the property representative's organisation box.
        /// </summary>
        private void txtOrgnCertApprovalPropertyRepresentative_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the property representative's organisation. A failed check keeps focus
        /// here and leaves the model unchanged.
        /// </summary>
        private void txtOrgnCertApprovalPropertyRepresentative_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOrgnCertApprovalPropertyRepresentative.Text != null)
            {
                if (txtOrgnCertApprovalPropertyRepresentative.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtOrgnCertApprovalPropertyRepresentative.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtOrgnCertApprovalPropertyRepresentative.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationPropertyRepresentative.organization in the selected model.
                SystemInformation.objFacp.recordOfCompletion.certificationPropertyRepresentative.organization.strFeatureValue = txtOrgnCertApprovalPropertyRepresentative.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationPropertyRepresentative.organization.strFeatureValue = txtOrgnCertApprovalPropertyRepresentative.Text.Trim();
            }
        }
        #endregion

        #region Key Press and Leave Event : Certification and Approvals - AHJ
        /// <summary>
        /// Key filter for the authority's organisation box. It blocks punctuation and counts every
        /// press as a change unless loading.
        /// </summary>
        private void txtOrgnCertApprovalsAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the authority's organisation. It uses the same validate-then-write
        /// flow with inputChecker.
        /// </summary>
        private void txtOrgnCertApprovalsAHJ_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOrgnCertApprovalsAHJ.Text != null)
            {
                if (txtOrgnCertApprovalsAHJ.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtOrgnCertApprovalsAHJ.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtOrgnCertApprovalsAHJ.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed text in certificationAHJ.organization.
                SystemInformation.objFacp.recordOfCompletion.certificationAHJ.organization.strFeatureValue = txtOrgnCertApprovalsAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationAHJ.organization.strFeatureValue = txtOrgnCertApprovalsAHJ.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the authority's title box.
        /// </summary>
        private void txtTitleCertApprovalsAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the authority's title. The data is marked as changed even when the
        /// text is unchanged or is then rejected.
        /// </summary>
        private void txtTitleCertApprovalsAHJ_Leave(object sender, EventArgs e)
        {

            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTitleCertApprovalsAHJ.Text != null)
            {
                if (txtTitleCertApprovalsAHJ.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtTitleCertApprovalsAHJ.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtTitleCertApprovalsAHJ.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationAHJ.title once the trimmed text passes inputChecker.
                SystemInformation.objFacp.recordOfCompletion.certificationAHJ.title.strFeatureValue = txtTitleCertApprovalsAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationAHJ.title.strFeatureValue = txtTitleCertApprovalsAHJ.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the authority's printed name, the first box in this group's tab order
        /// (index 25).
        /// </summary>
        private void txtPrintedNameCertApprovalsAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //TextBox Control Allows only letters,digits,whitespaces and special chars
            if (Char.IsLetterOrDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && Char.IsWhiteSpace(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the authority's printed name. It checks with inputChecker and, on
        /// failure, returns focus without storing anything.
        /// </summary>
        private void txtPrintedNameCertApprovalsAHJ_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtPrintedNameCertApprovalsAHJ.Text != null)
            {
                if (txtPrintedNameCertApprovalsAHJ.Text.Trim().Length > 0)
                {
                    isInvalid = inputChecker(txtPrintedNameCertApprovalsAHJ.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPrintedNameCertApprovalsAHJ.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stores the trimmed name in certificationAHJ.namePrinted.
                SystemInformation.objFacp.recordOfCompletion.certificationAHJ.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationAHJ.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsAHJ.Text.Trim();
            }
        }

        /// <summary>
        /// Phone key filter for the authority. Spaces cannot be typed, matching the Leave check,
        /// which rejects them.
        /// </summary>
        private void txtPhoneCertApprovalsAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false && e.KeyChar.Equals('-') == false && e.KeyChar.Equals('+') == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the authority's phone with inputCheckerDigitHyphen and stores it only if every
        /// character is a digit, '-', '+' or control character.
        /// </summary>
        private void txtPhoneCertApprovalsAHJ_Leave(object sender, EventArgs e)
        {
            int isInvalid;

            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtPhoneCertApprovalsAHJ.Text != null)
            {
                if (txtPhoneCertApprovalsAHJ.Text.Trim().Length > 0)
                {
                    isInvalid = inputCheckerDigitHyphen(txtPhoneCertApprovalsAHJ.Text.Trim());
                    if (isInvalid == -1)
                    {
                        txtPhoneCertApprovalsAHJ.Select();
                        return;
                    }
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationAHJ.phone. This is the last text field in the authority
                // group's tab order.
                SystemInformation.objFacp.recordOfCompletion.certificationAHJ.phone.strFeatureValue = txtPhoneCertApprovalsAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationAHJ.phone.strFeatureValue = txtPhoneCertApprovalsAHJ.Text.Trim();
            }
        }
        #endregion

        #region DateTimePicker LEAVE Event
        /// <summary>
        /// Saves the installing contractor's date on every Leave, with no check, since the picker
        /// only holds valid dates. Leave fires only when focus moves off the picker, so a date
        /// changed but never left is not saved by this handler.
        /// </summary>
        private void dtDateCertApprovalsSysInstllnContractor_Leave(object sender, EventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Stored with ToShortDateString in the current culture, which drops the time of
                // day. It is the form the fill methods read back with Convert.ToDateTime.
                SystemInformation.objFacp.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureValue = dtDateCertApprovalsSysInstllnContractor.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysInstllnContractor.date.strFeatureValue = dtDateCertApprovalsSysInstllnContractor.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Saves the service contractor's date on Leave and marks the data as changed, even when
        /// the date was not altered.
        /// </summary>
        private void dtDateCertApprovalsSysServiceContractor_Leave(object sender, EventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationSysServiceContractor.date as a short date string in the
                // model the flag selects.
                SystemInformation.objFacp.recordOfCompletion.certificationSysServiceContractor.date.strFeatureValue = dtDateCertApprovalsSysServiceContractor.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationSysServiceContractor.date.strFeatureValue = dtDateCertApprovalsSysServiceContractor.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Saves the central station's date on Leave. This is the same flow as the other date
        /// pickers: mark the change, then write.
        /// </summary>
        private void dtDateCertApprovalsCentralStation_Leave(object sender, EventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationCentralStation.date. In the non-addressable branch the
                // record must be a RecordOfCompletion, or the cast throws.
                SystemInformation.objFacp.recordOfCompletion.certificationCentralStation.date.strFeatureValue = dtDateCertApprovalsCentralStation.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationCentralStation.date.strFeatureValue = dtDateCertApprovalsCentralStation.Value.ToShortDateString();
            }
        }
        /// <summary>
        /// Saves the authority's date on Leave.
        /// </summary>
        private void dtDateCertApprovalsAHJ_Leave(object sender, EventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationAHJ.date as the picker's short date string.
                SystemInformation.objFacp.recordOfCompletion.certificationAHJ.date.strFeatureValue = dtDateCertApprovalsAHJ.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationAHJ.date.strFeatureValue = dtDateCertApprovalsAHJ.Value.ToShortDateString();
            }
        }
        /// <summary>
        /// Saves the property representative's date on Leave, using the same culture-dependent
        /// short date format.
        /// </summary>
        private void dtDateCertApprovalPropertyRepresentative_Leave(object sender, EventArgs e)
        {
            //enable save button when data is modified
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            //update xml for respective modules
            if (bIsAddressable)
            {
                // Writes certificationPropertyRepresentative.date in the selected model.
                SystemInformation.objFacp.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureValue = dtDateCertApprovalPropertyRepresentative.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).certificationPropertyRepresentative.date.strFeatureValue = dtDateCertApprovalPropertyRepresentative.Value.ToShortDateString();
            }
        }
        #endregion

        #endregion

        #region OpenHelpTopic
        /// <summary>
        /// This is Help Functionality
        /// </summary>
        /// <param name="sender">http Control</param>
        /// <param name="hlpevent">Help Event</param>
        private void uctrlNFPACertificationApprovals_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on this control or one of its children lands here. The help file is chosen from
            // bIsAddressable and, on the addressable path, from the runtime type of
            // SystemInformation.objFacp. Any exception is discarded, so a failing help call shows
            // nothing.
            try
            {
                int i;
                // On the addressable path only three panel types are tested. If
                // SystemInformation.objFacp is none of them, no branch runs and F1 does nothing.
                if (bIsAddressable == true)
                {
                // Type tests run in order and the first match wins. A panel type derived from one
                // tested earlier would take the earlier branch.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    // Repaints the control before the possible message box or help window opens
                    // over it.
                    this.Refresh();
                    // A missing help file yields -1. The warning is shown, and the method returns
                    // before Help.ShowHelp runs.
                    i = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (i == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Opens the chosen help file at a numeric topic id. The help enum member is
                    // converted to its integer value and then to a string, which is the form
                    // HelpNavigator.TopicId expects.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.RECORD_COMP_CERTIFICATION).ToString());
                }
                //**9600
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    // Second panel type. It has the same existence check and refresh but its own
                    // help file and topic enum.
                    this.Refresh();
                    i = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (i == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.FLS_RECORD_COMPLETION_CERTIFICATIONS).ToString());

                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    // Third panel type, handled the same way with its own help file and topic id.
                    this.Refresh();
                    i = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (i == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.RECORD_COMP_CERTIFICATION).ToString());
                }
                }
                else
                {
                    // Non-addressable path. One shared help file is used regardless of panel type.
                    this.Refresh();

                    // Checked with fileExists like the other branches, so a missing file gives the
                    // strMessage warning instead of a help window.
                    i = fileExists(CustomerDetail.strStaticHelpFile);
                    if (i == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Opens the shared help file at its record-of-completion certification topic
                    // id.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.RECORD_COMP_CERTIFICATION).ToString());
                }
            }
            catch (Exception exe)
            {
            }
        }
        #endregion

        #region File Exists
        /// <summary>
        /// This function checks whether the Help file exists
        /// </summary>
        /// <param name="strFileName"> Full File Path </param>
        /// <returns> if exists return 0 else -1 </returns>
        public int fileExists(string strFileName)
        {
            // FileInfo only inspects the path. Exists is false for a missing file and also for a
            // path naming a directory. A malformed path throws ArgumentException here, which
            // reaches the caller's catch.
            FileInfo fi = new FileInfo(strFileName);
            // Returns 0 for an existing file and -1 otherwise, the same 0 / -1 convention as the
            // character checkers.
            if (fi.Exists)
                return 0;
            return -1;

        }
        #endregion
    }
}
