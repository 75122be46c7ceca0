/*
 * The "Global Options" page of the ANN bus (and the optional modules page of MS9050 panels): the
 * optional modules of uctrlOptionalModules plus whether the primary and secondary ANN bus are
 * used and the ANN-80 options (lock, acknowledge, silence, reset, drill, piezo), bound to
 * systemConfigData.annBus.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// A page that adds to the optional modules page two yes/no groups and six drop-down rows for
    /// the ANN-80 options. Each control is tied to a getter and setter pair for a field of
    /// systemConfigData.annBus through BindRadios and BindCombo.
    /// </summary>
    public class uctrlAnnBusCap : uctrlOptionalModules
    {
        public ToolStrip toolStrip1;
        public ToolStripLabel toolStripLabel1;
        public GroupBox gbxAnnBus, gbxSecAnnaddress, gbxLockEnable;
        public RadioButton radYesAnn, radAnnNo, radSecAnnYes, radSecAnnNo;

        public uctrlAnnBusCap()
        {
            this.toolStrip1 = new ToolStrip();
            // The tool strip label takes the place of the inherited lblTitle, which is hidden a
            // few lines below.
            this.toolStripLabel1 = new ToolStripLabel("System Info -> ANN Bus Settings -> Global Options");
            this.toolStrip1.Items.Add(this.toolStripLabel1);
            this.Controls.Add(this.toolStrip1);
            this.lblTitle.Visible = false;

            // Group hands back both radios through out parameters. The value strings that follow
            // are listed in the same order as the radios, so Yes stands for "1" and No for "0".
            this.gbxAnnBus = this.Group("ANN Bus", out this.radYesAnn, out this.radAnnNo);
            this.BindRadios(f => f.systemConfigData.annBus.AnnBusEnable, (f, v) => f.systemConfigData.annBus.AnnBusEnable = v, new RadioButton[] { this.radYesAnn, this.radAnnNo }, new string[] { "1", "0" });
            this.gbxSecAnnaddress = this.Group("Secondary ANN Bus", out this.radSecAnnYes, out this.radSecAnnNo);
            this.BindRadios(f => f.systemConfigData.annBus.SecondaryAnnBusEnable, (f, v) => f.systemConfigData.annBus.SecondaryAnnBusEnable = v, new RadioButton[] { this.radSecAnnYes, this.radSecAnnNo }, new string[] { "1", "0" });

            this.gbxLockEnable = this.AddRow("", new GroupBox());
            this.gbxLockEnable.Text = "ANN-80 Options";
            this.gbxLockEnable.Size = new System.Drawing.Size(320, 200);
            // arrCaptions, arrGet and arrSet are matched by index: row i uses caption i, getter i
            // and setter i. The loop runs to arrCaptions.Length, so adding an option means adding
            // it to all three arrays, or indexing a shorter array throws.
            string[] arrCaptions = { "Lock Enable", "Acknowledge", "Silence", "Reset", "Drill", "Piezo" };
            FeatureGetter[] arrGet =
            {
                f => f.systemConfigData.annBus.ann80Options.lockEnable, f => f.systemConfigData.annBus.ann80Options.ackEnable,
                f => f.systemConfigData.annBus.ann80Options.silenceEnable, f => f.systemConfigData.annBus.ann80Options.resetEnable,
                f => f.systemConfigData.annBus.ann80Options.drillEnable, f => f.systemConfigData.annBus.ann80Options.annPiezo
            };
            FeatureSetter[] arrSet =
            {
                (f, v) => f.systemConfigData.annBus.ann80Options.lockEnable = v, (f, v) => f.systemConfigData.annBus.ann80Options.ackEnable = v,
                (f, v) => f.systemConfigData.annBus.ann80Options.silenceEnable = v, (f, v) => f.systemConfigData.annBus.ann80Options.resetEnable = v,
                (f, v) => f.systemConfigData.annBus.ann80Options.drillEnable = v, (f, v) => f.systemConfigData.annBus.ann80Options.annPiezo = v
            };
            // Rows are 28 pixels apart. Row i puts its label at y = 25 + 28i and its combo 3
            // pixels higher so the text lines up. For the last row, Piezo (i = 5), the label sits
            // at 165 and the combo at 162, inside the 200-pixel-high box.
            for (int i = 0; i < arrCaptions.Length; i++)
            {
                Label lbl = new Label { Text = arrCaptions[i], Location = new System.Drawing.Point(10, 25 + i * 28), Width = 100 };
                ComboBox cmb = new ComboBox { Location = new System.Drawing.Point(120, 22 + i * 28), Width = 180 };
                this.gbxLockEnable.Controls.Add(lbl);
                this.gbxLockEnable.Controls.Add(cmb);
                this.BindCombo(cmb, arrGet[i], arrSet[i]);
            }
        }

        /// <summary>
        /// Each box is 320 by 50, with Yes at x 10 and No at x 150. Because the two radios share
        /// one GroupBox, WinForms lets only one of them be checked at a time.
        /// </summary>
        private GroupBox Group(string strText, out RadioButton radYes, out RadioButton radNo)
        {
            GroupBox gbx = this.AddRow("", new GroupBox());
            gbx.Text = strText;
            gbx.Size = new System.Drawing.Size(320, 50);
            radYes = new RadioButton { Text = "Yes", Location = new System.Drawing.Point(10, 20) };
            radNo = new RadioButton { Text = "No", Location = new System.Drawing.Point(150, 20) };
            gbx.Controls.Add(radYes);
            gbx.Controls.Add(radNo);
            return gbx;
        }

        /// <summary>
        /// Terminal mode takes the secondary ANN bus's port: the secondary bus is switched off.
        /// </summary>
        public void SetSecondaryAnnBusValue()
        {
            // Only No is set. Checking it clears Yes, since both radios share the same group box.
            this.radSecAnnNo.Checked = true;
        }

        /// <summary>
        /// A Lite Connect node uses the secondary ANN bus for the loop: no secondary annunciators.
        /// </summary>
        public override void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            // The base page is updated first. When Lite Connect is on, No is forced before the
            // group is disabled. When Lite Connect is turned off, the group is enabled again but
            // the radios are left as they are, so No stays checked.
            base.LiteConnectUpdates(bIsLiteConnectEnabled);
            if (bIsLiteConnectEnabled)
            {
                this.radSecAnnNo.Checked = true;
            }
            this.gbxSecAnnaddress.Enabled = !bIsLiteConnectEnabled;
        }
    }
}
