using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class uctrlDetectors9200 : uctrlDetectors
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public uctrlDetectors9200()
        {
            InitializeComponent();
            gridDetectors.EditMode = DataGridViewEditMode.EditOnEnter;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.grpView.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.pnlLoops.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpView
            // 
            this.grpView.Location = new System.Drawing.Point(6, 41);

            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(250, 44);
            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(1, -2);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);

            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(442, 81);

            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(368, 81);

            // 
            // cmbValue
            // 
            this.cmbValue.Location = new System.Drawing.Point(265, 41);

            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(224,49);

            // 
            // lDeviceAddress
            // 
            this.lDeviceAddress.Location = new System.Drawing.Point(4, 49);


            // 
            // label2
            // 
            this.label2.Visible=false;
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(74, 41);

            // 
            // cmbLoop
            // 
            this.cmbLoop.Visible = false;
            // 
            // pnlLoops
            // 
            this.pnlLoops.Location = new System.Drawing.Point(251, 29);
            this.pnlLoops.Size = new System.Drawing.Size(535, 133);

            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 13);
            this.groupBox1.Size = new System.Drawing.Size(129, 115);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Visible = false;
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            // 
            // uctrlDetectors9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlDetectors9200";
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.pnlLoops.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
