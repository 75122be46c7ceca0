/*
 * The "Modules" page: the modules of deviceConfigData, a loop at a time, with their input or output
 * kind and the search panel of uctrlDeviceGrid. uctrlModules9200 lays it out for 9200 and MS9050
 * panels.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlModules : uctrlDeviceGrid
    {
        protected internal GroupBox groupBox3;
        protected internal Label label4;
        protected internal Button btnClear;

        /// <summary>The grid of modules.</summary>
        protected DataGridView gridModules
        {
            get { return this.gridDevices; }
        }

        public uctrlModules()
        {
            this.lblTitle.Text = "Device Configuration -> Modules";
            this.groupBox3 = new GroupBox { Text = "Loop", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(129, 115) };
            this.groupBox3.Controls.Add(this.rdbLoop1);
            this.groupBox3.Controls.Add(this.rdbLoop2);
            this.pnlLoops.Controls.Add(this.groupBox3);
            this.label4 = new Label { Text = "Value", Location = new System.Drawing.Point(224, 44), Width = 40 };
            this.btnClear = new Button { Text = "Clear", Location = new System.Drawing.Point(442, 81) };
            this.grpSearch.Controls.Add(this.label4);
            this.grpSearch.Controls.Add(this.btnClear);
            this.btnClear.Click += delegate
            {
                this.cmbValue.Text = "";
                this.ShowRows(0, "");
            };
        }

        protected override Device[] Devices(FACP objFacp)
        {
            return objFacp.deviceConfigData.module;
        }

        protected override Default[] DeviceTypes(FACP objFacp)
        {
            return objFacp.deviceConfigData.udtModuleTypes;
        }
    }
}
