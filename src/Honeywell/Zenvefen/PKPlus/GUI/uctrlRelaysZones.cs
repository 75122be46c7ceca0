/*
 * The "Relays/Zones" page: the type of each panel relay, the special zone options (97 PAS, 98
 * pre-signal, 99 two stage) and a grid of the 100 zones with their enable flag, type and message,
 * all bound to systemConfigData.inputOutput. Edits are written back and raise
 * SystemInformation.boolDataChange.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlRelaysZones : uctrlFeaturePage
    {
        private DataGridView gridZones;

        public uctrlRelaysZones()
        {
            this.lblTitle.Text = "System Info -> Input/Output -> Relays/Zones";
            // Each lambda captures iRelay, a fresh copy made on every pass, because a C# for-loop
            // variable is shared by all passes; if the lambdas captured i, every getter and setter
            // would read i after the loop (3) and index past the three relays.
            for (int i = 0; i < 3; i++)
            {
                int iRelay = i;
                this.AddCombo("Relay " + (i + 1), f => f.systemConfigData.inputOutput.relays[iRelay].relayType, (f, v) => f.systemConfigData.inputOutput.relays[iRelay].relayType = v);
            }
            this.AddCombo("Zone 97 PAS", f => f.systemConfigData.inputOutput.zone97PAS, (f, v) => f.systemConfigData.inputOutput.zone97PAS = v);
            this.AddCombo("Zone 98 Pre-Signal", f => f.systemConfigData.inputOutput.zone98PreSignal, (f, v) => f.systemConfigData.inputOutput.zone98PreSignal = v);
            this.AddCombo("Zone 99 Two Stage", f => f.systemConfigData.inputOutput.zone99TwoStage, (f, v) => f.systemConfigData.inputOutput.zone99TwoStage = v);

            // The grid's columns are in a fixed order (0 Zone, 1 Enabled, 2 Type, 3 Message), and
            // FillControls and gridZones_CellValueChanged pick cells by these positions.
            this.gridZones = this.AddRow("Zones", new DataGridView());
            this.gridZones.Size = new System.Drawing.Size(560, 300);
            this.gridZones.AllowUserToAddRows = false;
            this.gridZones.AllowUserToDeleteRows = false;
            this.gridZones.RowHeadersVisible = false;
            this.gridZones.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Zone", ReadOnly = true, Width = 50 });
            this.gridZones.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Enabled", Width = 60 });
            this.gridZones.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Type", Width = 200 });
            this.gridZones.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Message", Width = 230 });
            // Commits each edit as soon as the cell turns dirty, so a checkbox click or combo pick
            // raises CellValueChanged at once rather than only when the cell is left.
            this.gridZones.CurrentCellDirtyStateChanged += delegate { this.gridZones.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.gridZones.CellValueChanged += this.gridZones_CellValueChanged;
            // Keeps the grid from throwing when a cell holds a value it cannot show, for example a
            // Type text that is not in the combo column's Items.
            this.gridZones.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
        }

        /// <summary>
        /// Shows the stored relays, zone options and zones.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            int iStatus = this.LoadFeatures(objFacp);
            // Set after LoadFeatures so that adding rows below does not raise a write-back in
            // gridZones_CellValueChanged; the finally clears it even if loading fails.
            this.bLoading = true;
            try
            {
                AllZone[] arrZones = objFacp.systemConfigData.inputOutput.zone;
                DataGridViewComboBoxColumn colType = (DataGridViewComboBoxColumn)this.gridZones.Columns[2];
                colType.Items.Clear();
                // Every row shares one Items list, built from every zone's current type text plus
                // all of its default descriptions, with duplicates added once.
                foreach (AllZone udtZone in arrZones)
                {
                    string strType = TypeText(udtZone.zoneType);
                    if (strType != null && !colType.Items.Contains(strType)) colType.Items.Add(strType);
                    foreach (Default udtChoice in udtZone.zoneType.udtDefault ?? new Default[0])
                    {
                        if (!colType.Items.Contains(udtChoice.strDesc)) colType.Items.Add(udtChoice.strDesc);
                    }
                }
                this.gridZones.Rows.Clear();
                for (int i = 0; i < arrZones.Length; i++)
                {
                    // Rows are added in array order, so row i is zone i, and the row index can be
                    // used as the zone index on write-back; Enabled is checked only for the value
                    // "1".
                    this.gridZones.Rows.Add(i, arrZones[i].zoneEnabled.strFeatureValue == "1", TypeText(arrZones[i].zoneType), arrZones[i].zoneMessage.strFeatureValue);
                }
            }
            catch (Exception)
            {
                // Any failure here returns -1, replacing the status from LoadFeatures.
                iStatus = -1;
            }
            finally
            {
                this.bLoading = false;
            }
            return iStatus;
        }

        private static string TypeText(FeatureMap udtType)
        {
            int i = IndexOfValue(udtType);
            // A negative index means no default entry matched, so the raw stored value is shown
            // instead of a description.
            return i < 0 ? udtType.strFeatureValue : udtType.udtDefault[i].strDesc;
        }

        private void gridZones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made while loading, header cells, and edits made before any panel
            // data was shown.
            if (this.bLoading || e.RowIndex < 0 || this.objPageFacp == null)
            {
                return;
            }
            AllZone udtZone = this.objPageFacp.systemConfigData.inputOutput.zone[e.RowIndex];
            object value = this.gridZones[e.ColumnIndex, e.RowIndex].Value;
            if (e.ColumnIndex == 1)
            {
                // Convert.ToBoolean turns a null cell into false, so an empty checkbox stores "0".
                udtZone.zoneEnabled.strFeatureValue = Convert.ToBoolean(value) ? "1" : "0";
                udtZone.zoneEnabled.strFeatureValueDesc = DescriptionOf(udtZone.zoneEnabled, udtZone.zoneEnabled.strFeatureValue);
            }
            else if (e.ColumnIndex == 2)
            {
                // The description goes in as the value first, then the loop swaps in the matching
                // default's strVal; for example, picking a description whose default has strVal
                // "3" stores "3", while text that matches no default is kept as the value. If
                // several defaults share a description, the last one wins.
                udtZone.zoneType.strFeatureValue = Convert.ToString(value);
                udtZone.zoneType.strFeatureValueDesc = Convert.ToString(value);
                for (int i = 0; udtZone.zoneType.udtDefault != null && i < udtZone.zoneType.udtDefault.Length; i++)
                {
                    if (udtZone.zoneType.udtDefault[i].strDesc == Convert.ToString(value))
                    {
                        udtZone.zoneType.strFeatureValue = udtZone.zoneType.udtDefault[i].strVal;
                    }
                }
            }
            else if (e.ColumnIndex == 3)
            {
                udtZone.zoneMessage.strFeatureValue = Convert.ToString(value);
                udtZone.zoneMessage.strFeatureValueDesc = DescriptionOf(udtZone.zoneMessage, udtZone.zoneMessage.strFeatureValue);
            }
            // Any change to an enabled flag, type or message sets the shared data-change flag.
            SystemInformation.boolDataChange = true;
        }
    }
}
