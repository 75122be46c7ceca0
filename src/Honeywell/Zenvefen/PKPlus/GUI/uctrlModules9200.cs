/*
 * Derives from the modules control to reuse its inherited grid and search controls, moving some of
 * them, hiding the loop combo, second loop radio button and a label, and opening grid cells for
 * editing as soon as they are entered.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class uctrlModules9200 : uctrlModules
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        public uctrlModules9200()
            : base()
        {
            // The base constructor has already created the controls adjusted here, so this layout
            // runs on them before the grid's edit mode is set.
            InitializeComponent();
            // user can edit in the initial entry
            gridModules.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        }        
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpSearch.SuspendLayout();
            this.grpView.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlLoops.SuspendLayout();
            this.SuspendLayout();

            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(1, 1);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);
            // 
            // lDeviceAddress
            // 
            this.lDeviceAddress.Location = new System.Drawing.Point(4, 49);
            // 
            // label2
            // 
            this.label2.Visible = false;
            // 
            // cmbValue
            // 
            this.cmbValue.Location = new System.Drawing.Point(265, 41);
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(74, 41);
            // 
            // cmbLoop
            // 
            this.cmbLoop.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(224, 49);
            // 
            // grpView
            // 
            this.grpView.Location = new System.Drawing.Point(6, 41);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(368, 81);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(442, 81);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(250, 41);
            this.pnlSearch.Size = new System.Drawing.Size(535, 122);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(1, 1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Visible = false;
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            // 
            // pnlLoops
            // 
            this.pnlLoops.Location = new System.Drawing.Point(250, 41);
            this.pnlLoops.Size = new System.Drawing.Size(527, 122);

            

            // 
            // uctrlModules9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlModules9200";
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlLoops.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       #endregion
    }
}
