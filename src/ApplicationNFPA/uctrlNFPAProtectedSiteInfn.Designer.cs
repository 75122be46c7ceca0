namespace ApplicationNFPA
{
    partial class uctrlNFPAProtectedSiteInfn
    {
        public System.Windows.Forms.ToolStrip toolStripProtectedSiteIfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox grpProtectSiteInfn;
        public System.Windows.Forms.TextBox txtNameOfPropertyRep;
        public System.Windows.Forms.Label lblDescOfProperty;
        public System.Windows.Forms.TextBox txtOccupancyType;
        public System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtDescriptionOfProperty;
        public System.Windows.Forms.Label lblNameOfPropRep;
        public System.Windows.Forms.TextBox txtAddress;
        public System.Windows.Forms.Label lblOccupancyType;
        public System.Windows.Forms.TextBox txtSiteName;
        public System.Windows.Forms.Label lblSiteName;
        public System.Windows.Forms.GroupBox grpPropertyRepresentative;
        public System.Windows.Forms.TextBox txtEmailPropertyRep;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtFaxPropertyRep;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPhonePropertyRep;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtAddressPropertyRep;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.GroupBox grpAHJOverTheProperty;
        public System.Windows.Forms.TextBox txtNameAHJ;
        public System.Windows.Forms.TextBox txtEmailAHJ;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtFaxAHJ;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtPhoneAHJ;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtAddressAHJ;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btnNextProtectedSiteInfn;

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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripProtectedSiteIfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.grpProtectSiteInfn = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDescOfProperty = new System.Windows.Forms.Label();
            this.txtOccupancyType = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtDescriptionOfProperty = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblOccupancyType = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.grpAHJOverTheProperty = new System.Windows.Forms.GroupBox();
            this.txtNameAHJ = new System.Windows.Forms.TextBox();
            this.txtEmailAHJ = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFaxAHJ = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhoneAHJ = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAddressAHJ = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.grpPropertyRepresentative = new System.Windows.Forms.GroupBox();
            this.txtNameOfPropertyRep = new System.Windows.Forms.TextBox();
            this.txtEmailPropertyRep = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFaxPropertyRep = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhonePropertyRep = new System.Windows.Forms.TextBox();
            this.lblNameOfPropRep = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddressPropertyRep = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnNextProtectedSiteInfn = new System.Windows.Forms.Button();
            this.toolStripProtectedSiteIfn.SuspendLayout();
            this.grpProtectSiteInfn.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpAHJOverTheProperty.SuspendLayout();
            this.grpPropertyRepresentative.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripProtectedSiteIfn
            // 
            this.toolStripProtectedSiteIfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripProtectedSiteIfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripProtectedSiteIfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripProtectedSiteIfn.Name = "toolStripProtectedSiteIfn";
            this.toolStripProtectedSiteIfn.Size = new System.Drawing.Size(1031, 25);
            this.toolStripProtectedSiteIfn.TabIndex = 32;
            this.toolStripProtectedSiteIfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(301, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Protected Site Information";
            // 
            // grpProtectSiteInfn
            // 
            this.grpProtectSiteInfn.Controls.Add(this.groupBox1);
            this.grpProtectSiteInfn.Controls.Add(this.grpAHJOverTheProperty);
            this.grpProtectSiteInfn.Controls.Add(this.grpPropertyRepresentative);
            this.grpProtectSiteInfn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpProtectSiteInfn.Location = new System.Drawing.Point(22, 44);
            this.grpProtectSiteInfn.Name = "grpProtectSiteInfn";
            this.grpProtectSiteInfn.Size = new System.Drawing.Size(813, 604);
            this.grpProtectSiteInfn.TabIndex = 29;
            this.grpProtectSiteInfn.TabStop = false;
            this.grpProtectSiteInfn.Text = "Protected Site Information";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDescOfProperty);
            this.groupBox1.Controls.Add(this.txtOccupancyType);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.txtDescriptionOfProperty);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.lblOccupancyType);
            this.groupBox1.Controls.Add(this.txtSiteName);
            this.groupBox1.Controls.Add(this.lblSiteName);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(16, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 167);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Site Information";
            // 
            // lblDescOfProperty
            // 
            this.lblDescOfProperty.AutoSize = true;
            this.lblDescOfProperty.Location = new System.Drawing.Point(14, 88);
            this.lblDescOfProperty.Name = "lblDescOfProperty";
            this.lblDescOfProperty.Size = new System.Drawing.Size(64, 26);
            this.lblDescOfProperty.TabIndex = 4;
            this.lblDescOfProperty.Text = "Description \r\nof Property :";
            // 
            // txtOccupancyType
            // 
            this.txtOccupancyType.Location = new System.Drawing.Point(99, 130);
            this.txtOccupancyType.MaxLength = 20;
            this.txtOccupancyType.Name = "txtOccupancyType";
            this.txtOccupancyType.Size = new System.Drawing.Size(649, 20);
            this.txtOccupancyType.TabIndex = 7;
            this.txtOccupancyType.Leave += new System.EventHandler(this.txtOccupancyType_Leave);
            this.txtOccupancyType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOccupancyType_KeyPress);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(14, 59);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(51, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Address :";
            // 
            // txtDescriptionOfProperty
            // 
            this.txtDescriptionOfProperty.Location = new System.Drawing.Point(99, 94);
            this.txtDescriptionOfProperty.MaxLength = 40;
            this.txtDescriptionOfProperty.Name = "txtDescriptionOfProperty";
            this.txtDescriptionOfProperty.Size = new System.Drawing.Size(649, 20);
            this.txtDescriptionOfProperty.TabIndex = 5;
            this.txtDescriptionOfProperty.TextChanged += new System.EventHandler(this.txtDescriptionOfProperty_TextChanged);
            this.txtDescriptionOfProperty.Leave += new System.EventHandler(this.txtDescriptionOfProperty_Leave);
            this.txtDescriptionOfProperty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescriptionOfProperty_KeyPress);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(99, 58);
            this.txtAddress.MaxLength = 60;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(649, 20);
            this.txtAddress.TabIndex = 3;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtAddress_Leave);
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // lblOccupancyType
            // 
            this.lblOccupancyType.AutoSize = true;
            this.lblOccupancyType.Location = new System.Drawing.Point(14, 130);
            this.lblOccupancyType.Name = "lblOccupancyType";
            this.lblOccupancyType.Size = new System.Drawing.Size(65, 26);
            this.lblOccupancyType.TabIndex = 6;
            this.lblOccupancyType.Text = "Occupancy \r\nType :";
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(99, 22);
            this.txtSiteName.MaxLength = 40;
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new System.Drawing.Size(649, 20);
            this.txtSiteName.TabIndex = 1;
            this.txtSiteName.TextChanged += new System.EventHandler(this.txtSiteName_TextChanged);
            this.txtSiteName.Leave += new System.EventHandler(this.txtSiteName_Leave);
            this.txtSiteName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSiteName_KeyPress);
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.Location = new System.Drawing.Point(14, 25);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(62, 13);
            this.lblSiteName.TabIndex = 0;
            this.lblSiteName.Text = "Site Name :";
            // 
            // grpAHJOverTheProperty
            // 
            this.grpAHJOverTheProperty.Controls.Add(this.txtNameAHJ);
            this.grpAHJOverTheProperty.Controls.Add(this.txtEmailAHJ);
            this.grpAHJOverTheProperty.Controls.Add(this.label5);
            this.grpAHJOverTheProperty.Controls.Add(this.txtFaxAHJ);
            this.grpAHJOverTheProperty.Controls.Add(this.label6);
            this.grpAHJOverTheProperty.Controls.Add(this.txtPhoneAHJ);
            this.grpAHJOverTheProperty.Controls.Add(this.label7);
            this.grpAHJOverTheProperty.Controls.Add(this.label8);
            this.grpAHJOverTheProperty.Controls.Add(this.txtAddressAHJ);
            this.grpAHJOverTheProperty.Controls.Add(this.label9);
            this.grpAHJOverTheProperty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpAHJOverTheProperty.Location = new System.Drawing.Point(16, 405);
            this.grpAHJOverTheProperty.Name = "grpAHJOverTheProperty";
            this.grpAHJOverTheProperty.Size = new System.Drawing.Size(774, 181);
            this.grpAHJOverTheProperty.TabIndex = 15;
            this.grpAHJOverTheProperty.TabStop = false;
            this.grpAHJOverTheProperty.Text = "Authority Having Jurisdiction Over This Property";
            // 
            // txtNameAHJ
            // 
            this.txtNameAHJ.Location = new System.Drawing.Point(99, 31);
            this.txtNameAHJ.MaxLength = 40;
            this.txtNameAHJ.Name = "txtNameAHJ";
            this.txtNameAHJ.Size = new System.Drawing.Size(649, 20);
            this.txtNameAHJ.TabIndex = 19;
            this.txtNameAHJ.Leave += new System.EventHandler(this.txtNameAHJ_Leave);
            this.txtNameAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameAHJ_KeyPress);
            // 
            // txtEmailAHJ
            // 
            this.txtEmailAHJ.Location = new System.Drawing.Point(99, 143);
            this.txtEmailAHJ.MaxLength = 30;
            this.txtEmailAHJ.Name = "txtEmailAHJ";
            this.txtEmailAHJ.Size = new System.Drawing.Size(649, 20);
            this.txtEmailAHJ.TabIndex = 27;
            this.txtEmailAHJ.Leave += new System.EventHandler(this.txtEmailAHJ_Leave);
            this.txtEmailAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailAHJ_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Phone :";
            // 
            // txtFaxAHJ
            // 
            this.txtFaxAHJ.Location = new System.Drawing.Point(456, 108);
            this.txtFaxAHJ.MaxLength = 20;
            this.txtFaxAHJ.Name = "txtFaxAHJ";
            this.txtFaxAHJ.Size = new System.Drawing.Size(292, 20);
            this.txtFaxAHJ.TabIndex = 25;
            this.txtFaxAHJ.Leave += new System.EventHandler(this.txtFaxAHJ_Leave);
            this.txtFaxAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaxAHJ_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Address :";
            // 
            // txtPhoneAHJ
            // 
            this.txtPhoneAHJ.Location = new System.Drawing.Point(99, 105);
            this.txtPhoneAHJ.MaxLength = 20;
            this.txtPhoneAHJ.Name = "txtPhoneAHJ";
            this.txtPhoneAHJ.Size = new System.Drawing.Size(292, 20);
            this.txtPhoneAHJ.TabIndex = 23;
            this.txtPhoneAHJ.Leave += new System.EventHandler(this.txtPhoneAHJ_Leave);
            this.txtPhoneAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneAHJ_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Name :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Email :";
            // 
            // txtAddressAHJ
            // 
            this.txtAddressAHJ.Location = new System.Drawing.Point(99, 68);
            this.txtAddressAHJ.MaxLength = 60;
            this.txtAddressAHJ.Name = "txtAddressAHJ";
            this.txtAddressAHJ.Size = new System.Drawing.Size(649, 20);
            this.txtAddressAHJ.TabIndex = 21;
            this.txtAddressAHJ.Leave += new System.EventHandler(this.txtAddressAHJ_Leave);
            this.txtAddressAHJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressAHJ_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(410, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Fax :";
            // 
            // grpPropertyRepresentative
            // 
            this.grpPropertyRepresentative.Controls.Add(this.txtNameOfPropertyRep);
            this.grpPropertyRepresentative.Controls.Add(this.txtEmailPropertyRep);
            this.grpPropertyRepresentative.Controls.Add(this.label1);
            this.grpPropertyRepresentative.Controls.Add(this.txtFaxPropertyRep);
            this.grpPropertyRepresentative.Controls.Add(this.label2);
            this.grpPropertyRepresentative.Controls.Add(this.txtPhonePropertyRep);
            this.grpPropertyRepresentative.Controls.Add(this.lblNameOfPropRep);
            this.grpPropertyRepresentative.Controls.Add(this.label3);
            this.grpPropertyRepresentative.Controls.Add(this.txtAddressPropertyRep);
            this.grpPropertyRepresentative.Controls.Add(this.label4);
            this.grpPropertyRepresentative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpPropertyRepresentative.Location = new System.Drawing.Point(18, 212);
            this.grpPropertyRepresentative.Name = "grpPropertyRepresentative";
            this.grpPropertyRepresentative.Size = new System.Drawing.Size(772, 180);
            this.grpPropertyRepresentative.TabIndex = 14;
            this.grpPropertyRepresentative.TabStop = false;
            this.grpPropertyRepresentative.Text = "Property Representative";
            // 
            // txtNameOfPropertyRep
            // 
            this.txtNameOfPropertyRep.Location = new System.Drawing.Point(97, 28);
            this.txtNameOfPropertyRep.MaxLength = 40;
            this.txtNameOfPropertyRep.Name = "txtNameOfPropertyRep";
            this.txtNameOfPropertyRep.Size = new System.Drawing.Size(649, 20);
            this.txtNameOfPropertyRep.TabIndex = 9;
            this.txtNameOfPropertyRep.Leave += new System.EventHandler(this.txtNameOfPropertyRep_Leave);
            this.txtNameOfPropertyRep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameOfPropertyRep_KeyPress);
            // 
            // txtEmailPropertyRep
            // 
            this.txtEmailPropertyRep.Location = new System.Drawing.Point(97, 144);
            this.txtEmailPropertyRep.MaxLength = 30;
            this.txtEmailPropertyRep.Name = "txtEmailPropertyRep";
            this.txtEmailPropertyRep.Size = new System.Drawing.Size(649, 20);
            this.txtEmailPropertyRep.TabIndex = 17;
            this.txtEmailPropertyRep.Leave += new System.EventHandler(this.txtEmailPropertyRep_Leave);
            this.txtEmailPropertyRep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailPropertyRep_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Phone :";
            // 
            // txtFaxPropertyRep
            // 
            this.txtFaxPropertyRep.Location = new System.Drawing.Point(454, 104);
            this.txtFaxPropertyRep.MaxLength = 20;
            this.txtFaxPropertyRep.Name = "txtFaxPropertyRep";
            this.txtFaxPropertyRep.Size = new System.Drawing.Size(292, 20);
            this.txtFaxPropertyRep.TabIndex = 15;
            this.txtFaxPropertyRep.Leave += new System.EventHandler(this.txtFaxPropertyRep_Leave);
            this.txtFaxPropertyRep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaxPropertyRep_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Address :";
            // 
            // txtPhonePropertyRep
            // 
            this.txtPhonePropertyRep.Location = new System.Drawing.Point(97, 104);
            this.txtPhonePropertyRep.MaxLength = 20;
            this.txtPhonePropertyRep.Name = "txtPhonePropertyRep";
            this.txtPhonePropertyRep.Size = new System.Drawing.Size(292, 20);
            this.txtPhonePropertyRep.TabIndex = 13;
            this.txtPhonePropertyRep.Leave += new System.EventHandler(this.txtPhonePropertyRep_Leave);
            this.txtPhonePropertyRep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhonePropertyRep_KeyPress);
            // 
            // lblNameOfPropRep
            // 
            this.lblNameOfPropRep.AutoSize = true;
            this.lblNameOfPropRep.Location = new System.Drawing.Point(6, 28);
            this.lblNameOfPropRep.Name = "lblNameOfPropRep";
            this.lblNameOfPropRep.Size = new System.Drawing.Size(91, 26);
            this.lblNameOfPropRep.TabIndex = 8;
            this.lblNameOfPropRep.Text = "Name of property \r\nRepresentative :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Email :";
            // 
            // txtAddressPropertyRep
            // 
            this.txtAddressPropertyRep.Location = new System.Drawing.Point(97, 66);
            this.txtAddressPropertyRep.MaxLength = 60;
            this.txtAddressPropertyRep.Name = "txtAddressPropertyRep";
            this.txtAddressPropertyRep.Size = new System.Drawing.Size(649, 20);
            this.txtAddressPropertyRep.TabIndex = 11;
            this.txtAddressPropertyRep.Leave += new System.EventHandler(this.txtAddressPropertyRep_Leave);
            this.txtAddressPropertyRep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddressPropertyRep_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(408, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Fax :";
            // 
            // btnNextProtectedSiteInfn
            // 
            this.btnNextProtectedSiteInfn.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextProtectedSiteInfn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextProtectedSiteInfn.Location = new System.Drawing.Point(774, 671);
            this.btnNextProtectedSiteInfn.Name = "btnNextProtectedSiteInfn";
            this.btnNextProtectedSiteInfn.Size = new System.Drawing.Size(75, 23);
            this.btnNextProtectedSiteInfn.TabIndex = 30;
            this.btnNextProtectedSiteInfn.Text = "Next >>";
            this.btnNextProtectedSiteInfn.UseVisualStyleBackColor = false;
            this.btnNextProtectedSiteInfn.Click += new System.EventHandler(this.btnNextProtectedSiteInfn_Click);
            // 
            // uctrlNFPAProtectedSiteInfn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnNextProtectedSiteInfn);
            this.Controls.Add(this.grpProtectSiteInfn);
            this.Controls.Add(this.toolStripProtectedSiteIfn);
            this.Name = "uctrlNFPAProtectedSiteInfn";
            this.Size = new System.Drawing.Size(1031, 710);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAProtectedSiteInfn_HelpRequested);
            this.toolStripProtectedSiteIfn.ResumeLayout(false);
            this.toolStripProtectedSiteIfn.PerformLayout();
            this.grpProtectSiteInfn.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpAHJOverTheProperty.ResumeLayout(false);
            this.grpAHJOverTheProperty.PerformLayout();
            this.grpPropertyRepresentative.ResumeLayout(false);
            this.grpPropertyRepresentative.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
