namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlPrimaryCentralStation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTestStartTime = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gridPrimaryEventCodes = new System.Windows.Forms.DataGridView();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Restoral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCommFormat = new System.Windows.Forms.Label();
            this.cmbTestTimeInterval = new System.Windows.Forms.ComboBox();
            this.grpPrimaryEventCodes = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCommunicationFormat = new System.Windows.Forms.ComboBox();
            this.txtAccountCode = new System.Windows.Forms.TextBox();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.grpPrimarySettings = new System.Windows.Forms.GroupBox();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblFormat = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrimaryEventCodes)).BeginInit();
            this.grpPrimaryEventCodes.SuspendLayout();
            this.grpPrimarySettings.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTestStartTime
            // 
            this.lblTestStartTime.AutoSize = true;
            this.lblTestStartTime.Location = new System.Drawing.Point(250, 122);
            this.lblTestStartTime.Name = "lblTestStartTime";
            this.lblTestStartTime.Size = new System.Drawing.Size(79, 13);
            this.lblTestStartTime.TabIndex = 20;
            this.lblTestStartTime.Text = "Test Start Time";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 122);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 13);
            this.label20.TabIndex = 19;
            this.label20.Text = "Test Time Interval";
            // 
            // gridPrimaryEventCodes
            // 
            this.gridPrimaryEventCodes.AllowUserToAddRows = false;
            this.gridPrimaryEventCodes.AllowUserToDeleteRows = false;
            this.gridPrimaryEventCodes.AllowUserToResizeColumns = false;
            this.gridPrimaryEventCodes.AllowUserToResizeRows = false;
            this.gridPrimaryEventCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPrimaryEventCodes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridPrimaryEventCodes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridPrimaryEventCodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPrimaryEventCodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPrimaryEventCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPrimaryEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Description,
            this.Value,
            this.Active,
            this.Restoral});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPrimaryEventCodes.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPrimaryEventCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrimaryEventCodes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridPrimaryEventCodes.Location = new System.Drawing.Point(3, 16);
            this.gridPrimaryEventCodes.MultiSelect = false;
            this.gridPrimaryEventCodes.Name = "gridPrimaryEventCodes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPrimaryEventCodes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridPrimaryEventCodes.RowHeadersVisible = false;
            this.gridPrimaryEventCodes.RowTemplate.Height = 24;
            this.gridPrimaryEventCodes.Size = new System.Drawing.Size(469, 241);
            this.gridPrimaryEventCodes.TabIndex = 10;
            this.gridPrimaryEventCodes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPrimaryEventCodes_CellValueChanged);
            this.gridPrimaryEventCodes.Enter += new System.EventHandler(this.gridPrimaryEventCodes_Enter);
            this.gridPrimaryEventCodes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPrimaryEventCodes_CellMouseDoubleClick);
            this.gridPrimaryEventCodes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridPrimaryEventCodes_EditingControlShowing);
            this.gridPrimaryEventCodes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPrimaryEventCodes_KeyPress);
            // 
            // Description
            // 
            this.Description.FillWeight = 243.6548F;
            this.Description.HeaderText = "Event Code";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value
            // 
            this.Value.FillWeight = 51.7233F;
            this.Value.HeaderText = "Value";
            this.Value.MaxInputLength = 3;
            this.Value.Name = "Value";
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Active
            // 
            this.Active.FillWeight = 52.07516F;
            this.Active.HeaderText = "Active";
            this.Active.MaxInputLength = 2;
            this.Active.Name = "Active";
            this.Active.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Restoral
            // 
            this.Restoral.FillWeight = 52.54671F;
            this.Restoral.HeaderText = "Restoral";
            this.Restoral.MaxInputLength = 2;
            this.Restoral.Name = "Restoral";
            this.Restoral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblCommFormat
            // 
            this.lblCommFormat.AutoSize = true;
            this.lblCommFormat.Location = new System.Drawing.Point(1, 61);
            this.lblCommFormat.Name = "lblCommFormat";
            this.lblCommFormat.Size = new System.Drawing.Size(114, 13);
            this.lblCommFormat.TabIndex = 17;
            this.lblCommFormat.Text = "Communication Format";
            // 
            // cmbTestTimeInterval
            // 
            this.cmbTestTimeInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestTimeInterval.FormattingEnabled = true;
            this.cmbTestTimeInterval.Location = new System.Drawing.Point(125, 115);
            this.cmbTestTimeInterval.Name = "cmbTestTimeInterval";
            this.cmbTestTimeInterval.Size = new System.Drawing.Size(121, 21);
            this.cmbTestTimeInterval.TabIndex = 4;
            this.cmbTestTimeInterval.SelectedIndexChanged += new System.EventHandler(this.cmbTestTimeInterval_SelectedIndexChanged);
            this.cmbTestTimeInterval.Enter += new System.EventHandler(this.cmbTestTimeInterval_Enter);
            // 
            // grpPrimaryEventCodes
            // 
            this.grpPrimaryEventCodes.Controls.Add(this.gridPrimaryEventCodes);
            this.grpPrimaryEventCodes.ForeColor = System.Drawing.Color.Black;
            this.grpPrimaryEventCodes.Location = new System.Drawing.Point(29, 214);
            this.grpPrimaryEventCodes.Name = "grpPrimaryEventCodes";
            this.grpPrimaryEventCodes.Size = new System.Drawing.Size(475, 260);
            this.grpPrimaryEventCodes.TabIndex = 35;
            this.grpPrimaryEventCodes.TabStop = false;
            this.grpPrimaryEventCodes.Text = "Primary Central Station Event Codes";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(185, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "(0-9, A-E)";
            // 
            // cmbCommunicationFormat
            // 
            this.cmbCommunicationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommunicationFormat.FormattingEnabled = true;
            this.cmbCommunicationFormat.Location = new System.Drawing.Point(125, 53);
            this.cmbCommunicationFormat.Name = "cmbCommunicationFormat";
            this.cmbCommunicationFormat.Size = new System.Drawing.Size(321, 21);
            this.cmbCommunicationFormat.TabIndex = 2;
            this.cmbCommunicationFormat.SelectedIndexChanged += new System.EventHandler(this.cmbCommunicationFormat_SelectedIndexChanged);
            this.cmbCommunicationFormat.Enter += new System.EventHandler(this.cmbCommunicationFormat_Enter);
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(125, 85);
            this.txtAccountCode.MaxLength = 4;
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.ShortcutsEnabled = false;
            this.txtAccountCode.Size = new System.Drawing.Size(45, 20);
            this.txtAccountCode.TabIndex = 3;
            this.txtAccountCode.Leave += new System.EventHandler(this.txtAccountCode_Leave);
            this.txtAccountCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccountCode_KeyPress);
            this.txtAccountCode.Enter += new System.EventHandler(this.txtAccountCode_Enter);
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(125, 23);
            this.txtPhoneNumber.MaxLength = 20;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.ShortcutsEnabled = false;
            this.txtPhoneNumber.Size = new System.Drawing.Size(154, 20);
            this.txtPhoneNumber.TabIndex = 1;
            this.txtPhoneNumber.Leave += new System.EventHandler(this.txtPhoneNumber_Leave);
            this.txtPhoneNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNumber_KeyPress);
            this.txtPhoneNumber.Enter += new System.EventHandler(this.txtPhoneNumber_Enter);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Account Code";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(289, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = "(0-9, A-E)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(2, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "Phone Number";
            // 
            // grpPrimarySettings
            // 
            this.grpPrimarySettings.Controls.Add(this.dtStartTime);
            this.grpPrimarySettings.Controls.Add(this.lblFormat);
            this.grpPrimarySettings.Controls.Add(this.label18);
            this.grpPrimarySettings.Controls.Add(this.lblCommFormat);
            this.grpPrimarySettings.Controls.Add(this.cmbTestTimeInterval);
            this.grpPrimarySettings.Controls.Add(this.cmbCommunicationFormat);
            this.grpPrimarySettings.Controls.Add(this.txtAccountCode);
            this.grpPrimarySettings.Controls.Add(this.txtPhoneNumber);
            this.grpPrimarySettings.Controls.Add(this.lblTestStartTime);
            this.grpPrimarySettings.Controls.Add(this.label20);
            this.grpPrimarySettings.Controls.Add(this.label21);
            this.grpPrimarySettings.Controls.Add(this.label23);
            this.grpPrimarySettings.Controls.Add(this.label24);
            this.grpPrimarySettings.ForeColor = System.Drawing.Color.Black;
            this.grpPrimarySettings.Location = new System.Drawing.Point(29, 54);
            this.grpPrimarySettings.Name = "grpPrimarySettings";
            this.grpPrimarySettings.Size = new System.Drawing.Size(475, 159);
            this.grpPrimarySettings.TabIndex = 34;
            this.grpPrimarySettings.TabStop = false;
            this.grpPrimarySettings.Text = "Primary Central Station";
            // 
            // dtStartTime
            // 
            this.dtStartTime.CustomFormat = "HH:mm";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(331, 117);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(56, 20);
            this.dtStartTime.TabIndex = 29;
            this.dtStartTime.Leave += new System.EventHandler(this.dtStartTime_Leave);
            this.dtStartTime.Enter += new System.EventHandler(this.dtStartTime_Enter);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(392, 122);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(77, 13);
            this.lblFormat.TabIndex = 28;
            this.lblFormat.Text = "(24 Hr. Format)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(382, 22);
            this.toolStripLabel1.Text = "System Info -> Communicator Settings -> Primary Central Station";
            // 
            // uctrlPrimaryCentralStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpPrimaryEventCodes);
            this.Controls.Add(this.grpPrimarySettings);
            this.Name = "uctrlPrimaryCentralStation";
            this.Size = new System.Drawing.Size(1031, 645);
            this.Load += new System.EventHandler(this.uctrlPrimaryCentralStation_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlPrimaryCentralStation_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrimaryEventCodes)).EndInit();
            this.grpPrimaryEventCodes.ResumeLayout(false);
            this.grpPrimarySettings.ResumeLayout(false);
            this.grpPrimarySettings.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTestStartTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblCommFormat;
        private System.Windows.Forms.ComboBox cmbTestTimeInterval;
        private System.Windows.Forms.GroupBox grpPrimaryEventCodes;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbCommunicationFormat;
        private System.Windows.Forms.TextBox txtAccountCode;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox grpPrimarySettings;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn Restoral;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        public System.Windows.Forms.DataGridView gridPrimaryEventCodes;
    }
}
