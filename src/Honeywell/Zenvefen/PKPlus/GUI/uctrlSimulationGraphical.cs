/*
 * The "Graphical View" of the simulation: the configured modules of a loop drawn as buttons, each
 * with the picture getImageForModules names for its type (blank pictures here). Show runs
 * SimulationManager.simulate for the chosen module and colours the modules it activates; Refresh
 * draws the loop again. uctrlSimulationGraphical9200 names the pictures of 9200 and MS9050 panels.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlSimulationGraphical : uctrlSimulationTabular
    {
        protected internal GroupBox groupBox1, groupBox2;
        protected internal RadioButton rdbLoop1, rdbLoop2;
        protected internal Button btnShow, btnRefresh;
        protected FlowLayoutPanel pnlDevices;
        /// <summary>
        /// Kept across redraws; each picture name gets a blank 16x16 bitmap the first time it is
        /// seen, and later buttons reuse it by key.
        /// </summary>
        protected ImageList imgDevices = new ImageList();
        private Button btnSelected;

        public uctrlSimulationGraphical()
        {
            this.lblTitle.Text = "Simulation -> Graphical View";
            // The field table of the tabular view is hidden, and this page's own controls are laid
            // over it.
            this.tblFields.Visible = false;
            this.groupBox1 = new GroupBox { Text = "Loop", Location = new Point(6, 29), Size = new Size(220, 70) };
            this.rdbLoop1 = new RadioButton { Text = "Loop 1", Location = new Point(25, 30), Checked = true, Width = 70 };
            this.rdbLoop2 = new RadioButton { Text = "Loop 2", Location = new Point(102, 30), Width = 70 };
            this.groupBox1.Controls.AddRange(new Control[] { this.rdbLoop1, this.rdbLoop2 });
            this.groupBox2 = new GroupBox { Text = "Simulate", Location = new Point(235, 29), Size = new Size(660, 110) };
            this.btnShow = new Button { Text = "Show", Location = new Point(563, 18) };
            this.btnRefresh = new Button { Text = "Refresh", Location = new Point(563, 48) };
            this.groupBox2.Controls.AddRange(new Control[] { this.btnShow, this.btnRefresh });
            this.pnlDevices = new FlowLayoutPanel { Location = new Point(6, 150), Size = new Size(890, 400), AutoScroll = true };
            this.Controls.AddRange(new Control[] { this.groupBox1, this.groupBox2, this.pnlDevices });

            this.btnRefresh.Click += delegate { this.DrawLoop(); };
            // The two radio buttons share a group, so switching to either loop changes
            // rdbLoop1.Checked; this one handler redraws on both switches.
            this.rdbLoop1.CheckedChanged += delegate { this.DrawLoop(); };
            this.btnShow.Click += delegate { this.ShowSimulation(); };
        }

        /// <summary>
        /// Name of the picture of a module type.
        /// </summary>
        public virtual string getImageForModules(string strDeviceType)
        {
            // Subclasses override this to give each module type its own picture name; here every
            // type gets the same one.
            return "ICO155.ICO";
        }

        /// <summary>
        /// Draws the configured modules of the chosen loop; 0 when drawn, -1 on failure.
        /// </summary>
        public new int fillControls(FACP objFacp)
        {
            // Kept so that Refresh, loop switches and Show can use the panel data later.
            this.objPageFacp = objFacp;
            return this.DrawLoop();
        }

        private int DrawLoop()
        {
            // With no panel data yet there is nothing to draw, and this counts as success.
            if (this.objPageFacp == null) return 0;
            try
            {
                this.pnlDevices.Controls.Clear();
                // The old buttons are gone, so the selection is cleared too, and Show does nothing
                // until a new module is clicked.
                this.btnSelected = null;
                string strLoop = this.rdbLoop2.Checked ? "2" : "1";
                foreach (Device udtModule in this.objPageFacp.deviceConfigData.module)
                {
                    // Any LoopId other than "2", including an empty one, counts as loop 1.
                    string strLoopId = udtModule.LoopId.strFeatureValue == "2" ? "2" : "1";
                    // Modules without an address description are not configured and get no button.
                    if (string.IsNullOrEmpty(udtModule.DeviceAddress.strFeatureValueDesc) || strLoopId != strLoop) continue;
                    // An empty type is passed on as "0".
                    string strImage = this.getImageForModules(string.IsNullOrEmpty(udtModule.DeviceTypeDescription.strFeatureValue) ? "0" : udtModule.DeviceTypeDescription.strFeatureValue);
                    if (!this.imgDevices.Images.ContainsKey(strImage))
                    {
                        this.imgDevices.Images.Add(strImage, new Bitmap(16, 16));
                    }
                    Button btnDevice = new Button { Size = new Size(90, 50), Text = "M" + udtModule.DeviceAddress.strFeatureValueDesc, ImageList = this.imgDevices, ImageKey = strImage, TextImageRelation = TextImageRelation.ImageAboveText };
                    // The address is stored as an int for ShowSimulation; an address that is not
                    // numeric throws here, which makes the method return -1 and leaves only the
                    // buttons drawn so far.
                    btnDevice.Tag = Convert.ToInt32(udtModule.DeviceAddress.strFeatureValueDesc);
                    btnDevice.Click += delegate
                    {
                        // Only one button is marked at a time: the one marked before is set back
                        // to standard style, and the clicked one becomes flat.
                        if (this.btnSelected != null) this.btnSelected.FlatStyle = FlatStyle.Standard;
                        this.btnSelected = btnDevice;
                        btnDevice.FlatStyle = FlatStyle.Flat;
                    };
                    this.pnlDevices.Controls.Add(btnDevice);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Colours the modules the chosen module activates, or that activate it.
        /// </summary>
        private void ShowSimulation()
        {
            if (this.btnSelected == null || this.objPageFacp == null) return;
            // Simulates the selected module on the chosen loop; the third argument is always 0 on
            // this page.
            ArrayList arlResults = this.objSimulationManager.simulate(this.rdbLoop2.Checked ? 2 : 1, (int)this.btnSelected.Tag, 0, this.objPageFacp);
            // Loop 2 addresses are shifted by iDevicesPerLoop in the results, so module 5 on loop
            // 2 is looked up as 164, either as the int 164 or as the text "M164".
            int iOffset = this.rdbLoop2.Checked ? iDevicesPerLoop : 0;
            foreach (Control ctrl in this.pnlDevices.Controls)
            {
                bool bHit = arlResults.Contains((int)ctrl.Tag + iOffset) || arlResults.Contains("M" + ((int)ctrl.Tag + iOffset));
                // Every button is coloured again on each Show, so red marks left from an earlier
                // run are cleared.
                ctrl.BackColor = bHit ? Color.Red : SystemColors.Control;
            }
        }

        private const int iDevicesPerLoop = 159;
    }
}
