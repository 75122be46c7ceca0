namespace ApplicationNFPA
{
    partial class uctrlNFPAAnnunciators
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdViewACS = new System.Windows.Forms.DataGridView();
            this.btnPrevAnnunciators = new System.Windows.Forms.Button();
            this.btnNextAnnunciators = new System.Windows.Forms.Button();
            this.AnnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnnInstalled = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AnnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AnnLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).BeginInit();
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
            this.toolStripFireAlarmSystemInfn.TabIndex = 27;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(223, 22);
            this.toolStripLabel1.Text = "Record of Completion -> Annunciators";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdViewACS);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(22, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(651, 401);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Annunciators";
            // 
            // grdViewACS
            // 
            this.grdViewACS.AllowUserToAddRows = false;
            this.grdViewACS.AllowUserToDeleteRows = false;
            this.grdViewACS.AllowUserToResizeColumns = false;
            this.grdViewACS.AllowUserToResizeRows = false;
            this.grdViewACS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewACS.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdViewACS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewACS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdViewACS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnnNumber,
            this.AnnInstalled,
            this.AnnType,
            this.AnnLocation});
            this.grdViewACS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewACS.GridColor = System.Drawing.Color.DarkGray;
            this.grdViewACS.Location = new System.Drawing.Point(20, 28);
            this.grdViewACS.MultiSelect = false;
            this.grdViewACS.Name = "grdViewACS";
            this.grdViewACS.RowHeadersVisible = false;
            this.grdViewACS.Size = new System.Drawing.Size(615, 350);
            this.grdViewACS.TabIndex = 3;
            this.grdViewACS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellValueChanged);
            this.grdViewACS.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdViewACS_EditingControlShowing);
            this.grdViewACS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdViewACS_DataError);
            this.grdViewACS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdViewACS_KeyDown);
            this.grdViewACS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdViewACS_KeyPress);
            this.grdViewACS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellContentClick);
            // 
            // btnPrevAnnunciators
            // 
            this.btnPrevAnnunciators.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevAnnunciators.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevAnnunciators.Location = new System.Drawing.Point(676, 584);
            this.btnPrevAnnunciators.Name = "btnPrevAnnunciators";
            this.btnPrevAnnunciators.Size = new System.Drawing.Size(75, 23);
            this.btnPrevAnnunciators.TabIndex = 25;
            this.btnPrevAnnunciators.Text = "<< Prev";
            this.btnPrevAnnunciators.UseVisualStyleBackColor = false;
            this.btnPrevAnnunciators.Click += new System.EventHandler(this.btnPrevCertificationApprovals_Click);
            // 
            // btnNextAnnunciators
            // 
            this.btnNextAnnunciators.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextAnnunciators.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextAnnunciators.Location = new System.Drawing.Point(774, 584);
            this.btnNextAnnunciators.Name = "btnNextAnnunciators";
            this.btnNextAnnunciators.Size = new System.Drawing.Size(75, 23);
            this.btnNextAnnunciators.TabIndex = 26;
            this.btnNextAnnunciators.Text = "Next >>";
            this.btnNextAnnunciators.UseVisualStyleBackColor = false;
            this.btnNextAnnunciators.Click += new System.EventHandler(this.btnNextCertificationApprovals_Click);
            // 
            // AnnNumber
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AnnNumber.DefaultCellStyle = dataGridViewCellStyle1;
            this.AnnNumber.HeaderText = "              Description";
            this.AnnNumber.Name = "AnnNumber";
            this.AnnNumber.ReadOnly = true;
            this.AnnNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AnnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AnnInstalled
            // 
            this.AnnInstalled.HeaderText = "             Local/Remote";
            this.AnnInstalled.Items.AddRange(new object[] {
            "Local",
            "Remote"});
            this.AnnInstalled.Name = "AnnInstalled";
            this.AnnInstalled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AnnType
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AnnType.DefaultCellStyle = dataGridViewCellStyle2;
            this.AnnType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.AnnType.HeaderText = "                    Type";
            this.AnnType.Items.AddRange(new object[] {
            "Addressable",
            "Directory",
            "Graphic",
            "N/A"});
            this.AnnType.Name = "AnnType";
            this.AnnType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AnnLocation
            // 
            this.AnnLocation.HeaderText = "                 Location";
            this.AnnLocation.MaxInputLength = 40;
            this.AnnLocation.Name = "AnnLocation";
            this.AnnLocation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // uctrlNFPAAnnunciators
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevAnnunciators);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNextAnnunciators);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPAAnnunciators";
            this.Size = new System.Drawing.Size(1031, 645);
            this.Load += new System.EventHandler(this.uctrlNFPAAnnunciators_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAAnnunciators_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.DataGridView grdViewACS;
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.Button btnPrevAnnunciators;
        public System.Windows.Forms.Button btnNextAnnunciators;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn AnnInstalled;
        private System.Windows.Forms.DataGridViewComboBoxColumn AnnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnLocation;
    }
}
