using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace ApplicationNFPA
{
    public partial class uctrlNFAPITUploadInformation
    {
        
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
            this.toolStripProtectedSiteIfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.datagridDeviceMaintenance = new System.Windows.Forms.DataGridView();
            this.btnUploadata = new System.Windows.Forms.Button();
            this.btnPrevUploadInfn = new System.Windows.Forms.Button();
            this.colmnLoopNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnDetectorAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnDetectorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnCustomLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnUpperLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnDrift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmnChamberReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObsurationFoot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripProtectedSiteIfn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeviceMaintenance)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripProtectedSiteIfn
            // 
            this.toolStripProtectedSiteIfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripProtectedSiteIfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1 });
            this.toolStripProtectedSiteIfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripProtectedSiteIfn.Name = "toolStripProtectedSiteIfn";
            this.toolStripProtectedSiteIfn.Size = new System.Drawing.Size(1375, 25);
            this.toolStripProtectedSiteIfn.TabIndex = 14;
            this.toolStripProtectedSiteIfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(576, 22);
            this.toolStripLabel1.Text = "Inspection and Testing -> Upload Information -> Device Maintenance Information";
            // 
            // datagridDeviceMaintenance
            // 
            this.datagridDeviceMaintenance.AllowUserToAddRows = false;
            this.datagridDeviceMaintenance.AllowUserToDeleteRows = false;
            this.datagridDeviceMaintenance.AllowUserToResizeColumns = false;
            this.datagridDeviceMaintenance.AllowUserToResizeRows = false;
            this.datagridDeviceMaintenance.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.datagridDeviceMaintenance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridDeviceMaintenance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridDeviceMaintenance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridDeviceMaintenance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colmnLoopNumber, this.colmnDetectorAddr, this.colmnDetectorType, this.colmnCustomLabel, this.colmnUpperLimit, this.colmnDrift, this.colmnChamberReading, this.colObsurationFoot });
            this.datagridDeviceMaintenance.Location = new System.Drawing.Point(53, 89);
            this.datagridDeviceMaintenance.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.datagridDeviceMaintenance.MultiSelect = false;
            this.datagridDeviceMaintenance.Name = "datagridDeviceMaintenance";
            this.datagridDeviceMaintenance.ReadOnly = true;
            this.datagridDeviceMaintenance.RowHeadersVisible = false;
            this.datagridDeviceMaintenance.RowTemplate.Height = 24;
            this.datagridDeviceMaintenance.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridDeviceMaintenance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.datagridDeviceMaintenance.Size = new System.Drawing.Size(1101, 604);
            this.datagridDeviceMaintenance.TabIndex = 16;
            // 
            // btnUploadata
            // 
            this.btnUploadata.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUploadata.Location = new System.Drawing.Point(53, 738);
            this.btnUploadata.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUploadata.Name = "btnUploadata";
            this.btnUploadata.Size = new System.Drawing.Size(153, 33);
            this.btnUploadata.TabIndex = 17;
            this.btnUploadata.Text = "Upload Data";
            this.btnUploadata.UseVisualStyleBackColor = true;
            this.btnUploadata.Click += new System.EventHandler(this.btnUploadata_Click);
            // 
            // btnPrevUploadInfn
            // 
            this.btnPrevUploadInfn.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevUploadInfn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevUploadInfn.Location = new System.Drawing.Point(761, 738);
            this.btnPrevUploadInfn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPrevUploadInfn.Name = "btnPrevUploadInfn";
            this.btnPrevUploadInfn.Size = new System.Drawing.Size(100, 28);
            this.btnPrevUploadInfn.TabIndex = 39;
            this.btnPrevUploadInfn.Text = "<< Prev";
            this.btnPrevUploadInfn.UseVisualStyleBackColor = false;
            // 
            // colmnLoopNumber
            // 
            this.colmnLoopNumber.HeaderText = "Loop No.";
            this.colmnLoopNumber.Name = "colmnLoopNumber";
            this.colmnLoopNumber.ReadOnly = true;
            this.colmnLoopNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmnDetectorAddr
            // 
            this.colmnDetectorAddr.HeaderText = "Detector Address";
            this.colmnDetectorAddr.Name = "colmnDetectorAddr";
            this.colmnDetectorAddr.ReadOnly = true;
            this.colmnDetectorAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmnDetectorType
            // 
            this.colmnDetectorType.HeaderText = "Detector Type";
            this.colmnDetectorType.Name = "colmnDetectorType";
            this.colmnDetectorType.ReadOnly = true;
            this.colmnDetectorType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colmnDetectorType.Width = 125;
            // 
            // colmnCustomLabel
            // 
            this.colmnCustomLabel.HeaderText = "Custom Label";
            this.colmnCustomLabel.Name = "colmnCustomLabel";
            this.colmnCustomLabel.ReadOnly = true;
            this.colmnCustomLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmnUpperLimit
            // 
            this.colmnUpperLimit.HeaderText = "Upper Limit";
            this.colmnUpperLimit.Name = "colmnUpperLimit";
            this.colmnUpperLimit.ReadOnly = true;
            this.colmnUpperLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmnDrift
            // 
            this.colmnDrift.HeaderText = "Drift";
            this.colmnDrift.Name = "colmnDrift";
            this.colmnDrift.ReadOnly = true;
            this.colmnDrift.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmnChamberReading
            // 
            this.colmnChamberReading.HeaderText = "Chamber Reading";
            this.colmnChamberReading.Name = "colmnChamberReading";
            this.colmnChamberReading.ReadOnly = true;
            this.colmnChamberReading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colObsurationFoot
            // 
            this.colObsurationFoot.HeaderText = "%Obs./Ft.";
            this.colObsurationFoot.Name = "colObsurationFoot";
            this.colObsurationFoot.ReadOnly = true;
            this.colObsurationFoot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // uctrlNFAPITUploadInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevUploadInfn);
            this.Controls.Add(this.btnUploadata);
            this.Controls.Add(this.datagridDeviceMaintenance);
            this.Controls.Add(this.toolStripProtectedSiteIfn);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "uctrlNFAPITUploadInformation";
            this.Size = new System.Drawing.Size(1375, 794);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFAPITUploadInformation_HelpRequested);
            this.toolStripProtectedSiteIfn.ResumeLayout(false);
            this.toolStripProtectedSiteIfn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridDeviceMaintenance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        public ToolStrip toolStripProtectedSiteIfn;
        public ToolStripLabel toolStripLabel1;
        public Button btnPrevUploadInfn;
        public Button btnUploadata;
        public DataGridView datagridDeviceMaintenance;

        private DataGridViewTextBoxColumn colmnLoopNumber;
        private DataGridViewTextBoxColumn colmnDetectorAddr;
        private DataGridViewTextBoxColumn colmnDetectorType;
        private DataGridViewTextBoxColumn colmnCustomLabel;
        private DataGridViewTextBoxColumn colmnUpperLimit;
        private DataGridViewTextBoxColumn colmnDrift;
        private DataGridViewTextBoxColumn colmnChamberReading;
        private DataGridViewTextBoxColumn colObsurationFoot;
    }
}
