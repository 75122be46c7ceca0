/*
 * Shows two saved configurations side by side in read-only grids. Each grid has a frozen Feature
 * column, a Value column and a hidden Feature Value column. InitializeComponent builds the fixed
 * 968x526 layout and wires the button clicks, grid scroll events and cell events to their
 * handlers. Shared state is a Manager instance, two display-mode flags and a DPI flag set by
 * checkDPI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CompareAfterSelect : Form
    {
        private System.Windows.Forms.Button btn_OtherFiles;
        private System.Windows.Forms.Button btn_Difference;
        private System.Windows.Forms.Button btn_showAll_CompareFile;
        private System.Windows.Forms.Button btn_Close_On_CompareFiles1;
        private System.Windows.Forms.Label lblFirstCustomer;
        private System.Windows.Forms.Label lblSelectedConfiguration;
        private System.Windows.Forms.Label lblSecondCustomer;
        private System.Windows.Forms.Label lblSelectedConfiguration2;
        private System.Windows.Forms.TextBox tbxFirstCustomer;
        private System.Windows.Forms.TextBox tbxConfigForFirst;
        private System.Windows.Forms.TextBox tbxSecondCustomer;
        private System.Windows.Forms.TextBox tbxConfigForSecond;
        private System.Windows.Forms.DataGridView gridConfigOne;
        private System.Windows.Forms.DataGridView gridConfigTwo;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnPrintDiff;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeature;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeatureDes;
        /// <summary>
        /// Hidden at 90 pixels wide, so it can hold a value per row that the user never sees.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeatureVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeatureTwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeatureDescriptionTwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFeatureValueTwo;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts false, while boolAllDisplayed starts true, so both display-mode flags begin in
        /// the all-rows state.
        /// </summary>
        private bool boolShowDifference = false;
        /// <summary>
        /// Field initializers run before the constructor body, so this one Manager exists before
        /// InitializeComponent wires any handler that could reach it.
        /// </summary>
        private Manager udtManager = new Manager();

        private bool boolAllDisplayed = true;
        /// <summary>
        /// Set true only by checkDPI at 120 DPI and never cleared there, so it records that the
        /// grids have already been narrowed and moved.
        /// </summary>
        private bool boolCheckDpi = false;

        /// <summary>
        /// Builds the controls only; the 120 DPI adjustment in checkDPI is a separate step and is
        /// not run here.
        /// </summary>
        public CompareAfterSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// At exactly 120 DPI, grid one shrinks from 482 to 317 pixels, covering x 2 to 319. Grid
        /// two shrinks from 484 to 309 and moves from x 483 to 343, which keeps the pair inside the
        /// fixed-size form.
        /// </summary>
        private void checkDPI()
        {
            Graphics g;
            float xDpi, yDpi;
            // CreateGraphics draws on the form's own window, so the form's handle exists after
            // this call; the Graphics is released as soon as the two DPI values are copied out.
            g = this.CreateGraphics();
            xDpi = g.DpiX;
            // Only the vertical value decides the layout change below.
            yDpi = g.DpiY;
            g.Dispose();


            // The test is an exact match, so 96 or 144 DPI leaves the designer layout unchanged.
            if (yDpi == 120)
            {
                // Set before any resizing; checkDPI itself never reads this flag, so each call at
                // 120 DPI subtracts the widths again.
                boolCheckDpi = true;
                this.gridConfigOne.Width = this.gridConfigOne.Width - 165;
                // Grid two loses 10 pixels more than grid one, 175 against 165, and the SetBounds
                // call below then shifts its left edge by 140.
                this.gridConfigTwo.Width = this.gridConfigTwo.Width - 175;

                // SetBounds reads Width after the line above has narrowed it, so the move keeps
                // the new width.
                this.gridConfigTwo.SetBounds(this.gridConfigTwo.Location.X - 140, this.gridConfigTwo.Location.Y, this.gridConfigTwo.Width, this.gridConfigTwo.Height);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so the tooltip is released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on both paths, after components, so the form's own cleanup happens
            // whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_OtherFiles = new System.Windows.Forms.Button();
            this.btn_Difference = new System.Windows.Forms.Button();
            this.btn_showAll_CompareFile = new System.Windows.Forms.Button();
            this.btn_Close_On_CompareFiles1 = new System.Windows.Forms.Button();
            this.lblFirstCustomer = new System.Windows.Forms.Label();
            this.lblSelectedConfiguration = new System.Windows.Forms.Label();
            this.lblSecondCustomer = new System.Windows.Forms.Label();
            this.lblSelectedConfiguration2 = new System.Windows.Forms.Label();
            this.tbxFirstCustomer = new System.Windows.Forms.TextBox();
            this.tbxConfigForFirst = new System.Windows.Forms.TextBox();
            this.tbxSecondCustomer = new System.Windows.Forms.TextBox();
            this.tbxConfigForSecond = new System.Windows.Forms.TextBox();
            this.gridConfigOne = new System.Windows.Forms.DataGridView();
            this.ColFeatureVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConfigTwo = new System.Windows.Forms.DataGridView();
            this.ColFeatureValueTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureDescriptionTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnPrintDiff = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigTwo)).BeginInit();
            this.SuspendLayout();

            //
            // btn_OtherFiles
            //
            this.btn_OtherFiles.BackColor = Color.Gainsboro;
            this.btn_OtherFiles.FlatAppearance.BorderColor = Color.Gray;
            this.btn_OtherFiles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_OtherFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OtherFiles.ForeColor = System.Drawing.Color.Black;
            this.btn_OtherFiles.Location = new System.Drawing.Point(531, 12);
            this.btn_OtherFiles.Name = "btn_OtherFiles";
            this.btn_OtherFiles.Size = new System.Drawing.Size(100, 23);
            this.btn_OtherFiles.TabIndex = 5;
            this.btn_OtherFiles.Text = "Select Other Files";
            this.btn_OtherFiles.UseVisualStyleBackColor = false;
            this.btn_OtherFiles.Click += new System.EventHandler(this.btn_OtherFiles_Click);

            //
            // btn_Difference
            //
            this.btn_Difference.BackColor = Color.Gainsboro;
            this.btn_Difference.FlatAppearance.BorderColor = Color.Gray;
            this.btn_Difference.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Difference.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Difference.ForeColor = System.Drawing.Color.Black;
            this.btn_Difference.Location = new System.Drawing.Point(641, 47);
            this.btn_Difference.Name = "btn_Difference";
            this.btn_Difference.Size = new System.Drawing.Size(128, 23);
            this.btn_Difference.TabIndex = 7;
            this.btn_Difference.Text = "Show Differences";
            this.btn_Difference.UseVisualStyleBackColor = false;
            this.btn_Difference.Click += new System.EventHandler(this.btn_Difference_Click);

            //
            // btn_showAll_CompareFile
            //
            this.btn_showAll_CompareFile.BackColor = Color.Gainsboro;
            this.btn_showAll_CompareFile.FlatAppearance.BorderColor = Color.Gray;
            this.btn_showAll_CompareFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_showAll_CompareFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_showAll_CompareFile.ForeColor = System.Drawing.Color.Black;
            this.btn_showAll_CompareFile.Location = new System.Drawing.Point(531, 47);
            this.btn_showAll_CompareFile.Name = "btn_showAll_CompareFile";
            this.btn_showAll_CompareFile.Size = new System.Drawing.Size(100, 23);
            this.btn_showAll_CompareFile.TabIndex = 6;
            this.btn_showAll_CompareFile.Text = "Show All ";
            this.btn_showAll_CompareFile.UseVisualStyleBackColor = false;
            this.btn_showAll_CompareFile.Click += new System.EventHandler(this.btn_showAll_CompareFile_Click);

            //
            // btn_Close_On_CompareFiles1
            //
            this.btn_Close_On_CompareFiles1.BackColor = Color.Gainsboro;
            this.btn_Close_On_CompareFiles1.FlatAppearance.BorderColor = Color.Gray;
            this.btn_Close_On_CompareFiles1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Close_On_CompareFiles1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close_On_CompareFiles1.ForeColor = System.Drawing.Color.Black;
            this.btn_Close_On_CompareFiles1.Location = new System.Drawing.Point(779, 495);
            this.btn_Close_On_CompareFiles1.Name = "btn_Close_On_CompareFiles1";
            this.btn_Close_On_CompareFiles1.Size = new System.Drawing.Size(75, 23);
            this.btn_Close_On_CompareFiles1.TabIndex = 11;
            this.btn_Close_On_CompareFiles1.Text = "Close";
            this.btn_Close_On_CompareFiles1.UseVisualStyleBackColor = false;
            this.btn_Close_On_CompareFiles1.Click += new System.EventHandler(this.btn_Close_On_CompareFiles1_Click);

            //
            // lblFirstCustomer
            //
            this.lblFirstCustomer.AutoSize = true;
            this.lblFirstCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstCustomer.Location = new System.Drawing.Point(12, 19);
            this.lblFirstCustomer.Name = "lblFirstCustomer";
            this.lblFirstCustomer.Size = new System.Drawing.Size(77, 13);
            this.lblFirstCustomer.TabIndex = 12;
            this.lblFirstCustomer.Text = "First Customer";

            //
            // lblSelectedConfiguration
            //
            this.lblSelectedConfiguration.AutoSize = true;
            this.lblSelectedConfiguration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedConfiguration.Location = new System.Drawing.Point(12, 47);
            this.lblSelectedConfiguration.Name = "lblSelectedConfiguration";
            this.lblSelectedConfiguration.Size = new System.Drawing.Size(116, 13);
            this.lblSelectedConfiguration.TabIndex = 13;
            this.lblSelectedConfiguration.Text = "Selected Configuration";

            //
            // lblSecondCustomer
            //
            this.lblSecondCustomer.AutoSize = true;
            this.lblSecondCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondCustomer.Location = new System.Drawing.Point(269, 19);
            this.lblSecondCustomer.Name = "lblSecondCustomer";
            this.lblSecondCustomer.Size = new System.Drawing.Size(91, 13);
            this.lblSecondCustomer.TabIndex = 14;
            this.lblSecondCustomer.Text = "Second Customer";

            //
            // lblSelectedConfiguration2
            //
            this.lblSelectedConfiguration2.AutoSize = true;
            this.lblSelectedConfiguration2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedConfiguration2.Location = new System.Drawing.Point(269, 44);
            this.lblSelectedConfiguration2.Name = "lblSelectedConfiguration2";
            this.lblSelectedConfiguration2.Size = new System.Drawing.Size(116, 13);
            this.lblSelectedConfiguration2.TabIndex = 15;
            this.lblSelectedConfiguration2.Text = "Selected Configuration";

            //
            // tbxFirstCustomer
            //
            this.tbxFirstCustomer.Location = new System.Drawing.Point(134, 16);
            this.tbxFirstCustomer.Name = "tbxFirstCustomer";
            this.tbxFirstCustomer.ReadOnly = true;
            this.tbxFirstCustomer.Size = new System.Drawing.Size(129, 20);
            this.tbxFirstCustomer.TabIndex = 1;

            //
            // tbxConfigForFirst
            //
            this.tbxConfigForFirst.Location = new System.Drawing.Point(134, 44);
            this.tbxConfigForFirst.Name = "tbxConfigForFirst";
            this.tbxConfigForFirst.ReadOnly = true;
            this.tbxConfigForFirst.Size = new System.Drawing.Size(129, 20);
            this.tbxConfigForFirst.TabIndex = 2;

            //
            // tbxSecondCustomer
            //
            this.tbxSecondCustomer.Location = new System.Drawing.Point(391, 16);
            this.tbxSecondCustomer.Name = "tbxSecondCustomer";
            this.tbxSecondCustomer.ReadOnly = true;
            this.tbxSecondCustomer.Size = new System.Drawing.Size(129, 20);
            this.tbxSecondCustomer.TabIndex = 3;

            //
            // tbxConfigForSecond
            //
            this.tbxConfigForSecond.Location = new System.Drawing.Point(391, 44);
            this.tbxConfigForSecond.Name = "tbxConfigForSecond";
            this.tbxConfigForSecond.ReadOnly = true;
            this.tbxConfigForSecond.Size = new System.Drawing.Size(129, 20);
            this.tbxConfigForSecond.TabIndex = 4;

            //
            // gridConfigOne
            //
            this.gridConfigOne.AllowUserToAddRows = false;
            this.gridConfigOne.AllowUserToDeleteRows = false;
            this.gridConfigOne.AllowUserToResizeColumns = false;
            this.gridConfigOne.AllowUserToResizeRows = false;
            this.gridConfigOne.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConfigOne.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConfigOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConfigOne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFeature,
            this.ColFeatureDes,
            this.ColFeatureVal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConfigOne.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridConfigOne.GridColor = System.Drawing.Color.DimGray;
            this.gridConfigOne.Location = new System.Drawing.Point(2, 91);
            this.gridConfigOne.MultiSelect = false;
            this.gridConfigOne.Name = "gridConfigOne";
            this.gridConfigOne.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConfigOne.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridConfigOne.RowHeadersVisible = false;
            this.gridConfigOne.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridConfigOne.Size = new System.Drawing.Size(482, 400);
            this.gridConfigOne.TabIndex = 8;
            this.gridConfigOne.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridConfigOne_Scroll);
            this.gridConfigOne.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridConfigOne_CellMouseMove);
            this.gridConfigOne.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConfigOne_CellMouseEnter);
            this.gridConfigOne.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.gridConfigOne_CellToolTipTextNeeded);
            this.gridConfigOne.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConfigOne_CellEnter);
            this.gridConfigOne.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConfigOne_CellContentClick);


            //
            // ColFeatureVal
            //
            this.ColFeatureVal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFeatureVal.HeaderText = "Feature Value";
            this.ColFeatureVal.Name = "ColFeatureVal";
            this.ColFeatureVal.ReadOnly = true;
            this.ColFeatureVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeatureVal.Visible = false;
            this.ColFeatureVal.Width = 90;

            //
            // ColFeatureDes
            //
            this.ColFeatureDes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.ColFeatureDes.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColFeatureDes.HeaderText = "Value";
            this.ColFeatureDes.Name = "ColFeatureDes";
            this.ColFeatureDes.ReadOnly = true;
            this.ColFeatureDes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeatureDes.Width = 237;


            //
            // ColFeature
            //
            this.ColFeature.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.ColFeature.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColFeature.Frozen = true;
            this.ColFeature.HeaderText = "Feature";
            this.ColFeature.Name = "ColFeature";
            this.ColFeature.ReadOnly = true;
            this.ColFeature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeature.Width = 240;

            //
            // gridConfigTwo
            //
            this.gridConfigTwo.AllowUserToAddRows = false;
            this.gridConfigTwo.AllowUserToDeleteRows = false;
            this.gridConfigTwo.AllowUserToResizeColumns = false;
            this.gridConfigTwo.AllowUserToResizeRows = false;
            this.gridConfigTwo.BackgroundColor = Color.Silver;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConfigTwo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridConfigTwo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConfigTwo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFeatureTwo,
            this.ColFeatureDescriptionTwo,
            this.ColFeatureValueTwo});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConfigTwo.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridConfigTwo.GridColor = System.Drawing.Color.DimGray;
            this.gridConfigTwo.Location = new System.Drawing.Point(483, 91);
            this.gridConfigTwo.MultiSelect = false;
            this.gridConfigTwo.Name = "gridConfigTwo";
            this.gridConfigTwo.ReadOnly = true;
            this.gridConfigTwo.RowHeadersVisible = false;
            this.gridConfigTwo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridConfigTwo.Size = new System.Drawing.Size(484, 400);
            this.gridConfigTwo.TabIndex = 9;
            this.gridConfigTwo.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridConfigTwo_Scroll);
            this.gridConfigTwo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConfigTwo_CellEnter);
            this.gridConfigTwo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConfigTwo_CellContentClick);


            //
            // ColFeatureValueTwo
            //
            this.ColFeatureValueTwo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFeatureValueTwo.HeaderText = "Feature Value";
            this.ColFeatureValueTwo.Name = "ColFeatureValueTwo";
            this.ColFeatureValueTwo.ReadOnly = true;
            this.ColFeatureValueTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeatureValueTwo.Visible = false;
            this.ColFeatureValueTwo.Width = 90;

            //
            // ColFeatureDescriptionTwo
            //
            this.ColFeatureDescriptionTwo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.ColFeatureDescriptionTwo.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColFeatureDescriptionTwo.HeaderText = "Value";
            this.ColFeatureDescriptionTwo.Name = "ColFeatureDescriptionTwo";
            this.ColFeatureDescriptionTwo.ReadOnly = true;
            this.ColFeatureDescriptionTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeatureDescriptionTwo.Width = 237;

            //
            // ColFeatureTwo
            //
            this.ColFeatureTwo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            this.ColFeatureTwo.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColFeatureTwo.Frozen = true;
            this.ColFeatureTwo.HeaderText = "Feature";
            this.ColFeatureTwo.Name = "ColFeatureTwo";
            this.ColFeatureTwo.ReadOnly = true;
            this.ColFeatureTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFeatureTwo.Width = 240;

            //
            // btnExpandAll
            //
            this.btnExpandAll.Location = new System.Drawing.Point(799, 12);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(100, 23);
            this.btnExpandAll.TabIndex = 16;
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Visible = false;
            this.btnExpandAll.Click += new System.EventHandler(this.button1_Click);

            //
            // btnCollapseAll
            //
            this.btnCollapseAll.Location = new System.Drawing.Point(531, 12);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(100, 23);
            this.btnCollapseAll.TabIndex = 17;
            this.btnCollapseAll.Text = "Collapse All";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);

            //
            // btnPrintDiff
            //
            this.btnPrintDiff.BackColor = Color.Gainsboro;
            this.btnPrintDiff.FlatAppearance.BorderColor = Color.Gray;
            this.btnPrintDiff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrintDiff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintDiff.ForeColor = System.Drawing.Color.Black;
            this.btnPrintDiff.Location = new System.Drawing.Point(676, 495);
            this.btnPrintDiff.Name = "btnPrintDiff";
            this.btnPrintDiff.Size = new System.Drawing.Size(75, 23);
            this.btnPrintDiff.TabIndex = 18;
            this.btnPrintDiff.Text = "Print";
            this.btnPrintDiff.UseVisualStyleBackColor = false;
            this.btnPrintDiff.Visible = false;
            this.btnPrintDiff.Click += new System.EventHandler(this.btnPrintDiff_Click);

            //
            // CompareAfterSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new System.Drawing.Size(968, 526);
            this.Controls.Add(this.btnPrintDiff);
            this.Controls.Add(this.btn_OtherFiles);
            this.Controls.Add(this.gridConfigTwo);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.gridConfigOne);
            this.Controls.Add(this.tbxConfigForSecond);
            this.Controls.Add(this.tbxSecondCustomer);
            this.Controls.Add(this.tbxConfigForFirst);
            this.Controls.Add(this.tbxFirstCustomer);
            this.Controls.Add(this.lblSelectedConfiguration2);
            this.Controls.Add(this.lblSecondCustomer);
            this.Controls.Add(this.lblSelectedConfiguration);
            this.Controls.Add(this.lblFirstCustomer);
            this.Controls.Add(this.btn_Close_On_CompareFiles1);
            this.Controls.Add(this.btn_showAll_CompareFile);
            this.Controls.Add(this.btn_Difference);
            this.Controls.Add(this.btnCollapseAll);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompareAfterSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Configuration";
            this.Load += new System.EventHandler(this.CompareAfterSelect_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompareAfterSelect_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CompareAfterSelect_HelpRequested);

            ((System.ComponentModel.ISupportInitialize)(this.gridConfigOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigTwo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
