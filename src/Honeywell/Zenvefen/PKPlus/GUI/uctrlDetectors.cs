/*
 * The "Detectors" page: the detectors of deviceConfigData, a loop at a time, with the search panel
 * of uctrlDeviceGrid. uctrlDetectors9200 lays it out for 9200 and MS9050 panels.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    public class uctrlDetectors : uctrlDeviceGrid
    {
        protected internal GroupBox groupBox1;
        protected internal Label label5;
        protected internal Button btnShowAll;

        /// <summary>The grid of detectors.</summary>
        protected DataGridView gridDetectors
        {
            get { return this.gridDevices; }
        }

        public uctrlDetectors()
        {
            this.lblTitle.Text = "Device Configuration -> Detectors";
            this.groupBox1 = new GroupBox { Text = "Loop", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(129, 115) };
            this.groupBox1.Controls.Add(this.rdbLoop1);
            this.groupBox1.Controls.Add(this.rdbLoop2);
            this.pnlLoops.Controls.Add(this.groupBox1);
            this.label5 = new Label { Text = "Value", Location = new System.Drawing.Point(224, 44), Width = 40 };
            this.btnShowAll = new Button { Text = "Show All", Location = new System.Drawing.Point(442, 81) };
            this.grpSearch.Controls.Add(this.label5);
            this.grpSearch.Controls.Add(this.btnShowAll);
            this.btnShowAll.Click += delegate { this.ShowRows(0, ""); };
        }
    }
}
