/*
 * The "Tabular View" of the simulation: every configured detector and module in a table; choosing
 * one runs SimulationManager.simulate on the configuration, and the devices it would activate (or,
 * for an output, the devices that activate it) are listed below.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// Lists each configured device in gridDevices and simulates whichever row is selected.
    /// Simulate does nothing until objPageFacp is set, so fillControls must run before a selection
    /// gives results. fillInputOutputDeviceTypes should run before the first simulation so the
    /// manager knows the output types.
    /// </summary>
    public class uctrlSimulationTabular : uctrlFeaturePage
    {
        /// <summary>
        /// The manager is created once per page and kept for every later selection, so the output
        /// types handed to it by fillInputOutputDeviceTypes stay in force for each simulate call.
        /// </summary>
        protected SimulationManager objSimulationManager = new SimulationManager();
        protected DataGridView gridDevices, gridResults;

        public uctrlSimulationTabular()
        {
            this.lblTitle.Text = "Simulation -> Tabular View";
            // The column order matters: Simulate reads the kind from cell 0, the loop from cell 1
            // and the address from cell 2 by index.
            this.gridDevices = this.AddRow("Devices", NewGrid("Device", "Loop", "Address", "Type", "Label"));
            this.gridResults = this.AddRow("Simulated", NewGrid("Result"));
            // In WinForms this event can also fire while fillControls clears and refills the grid.
            // Simulate copes with that by returning on a null CurrentRow and by catching any
            // failure.
            this.gridDevices.SelectionChanged += delegate { this.Simulate(); };
        }

        private static DataGridView NewGrid(params string[] arrHeaders)
        {
            // Full-row, single selection means one device is simulated at a time, and read-only
            // keeps the cells Simulate parses from being edited.
            DataGridView grid = new DataGridView { Size = new System.Drawing.Size(560, 220), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            foreach (string strHeader in arrHeaders)
            {
                grid.Columns.Add(strHeader, strHeader);
            }
            return grid;
        }

        /// <summary>
        /// Hands the output device types (InputOrOutputType 1) to the simulation.
        /// </summary>
        public void fillInputOutputDeviceTypes(ArrayList arlIOType, ArrayList arlDeviceTypeVal)
        {
            ArrayList arlOutputTypes = new ArrayList();
            // The two lists are paired by index and the loop stops at the shorter one. With 3 I/O
            // kinds and 2 type codes, only the first two pairs are checked.
            for (int i = 0; i < arlIOType.Count && i < arlDeviceTypeVal.Count; i++)
            {
                // Convert.ToInt32 turns a null entry into 0, which counts as an input, and it
                // throws on text that is not numeric.
                if (Convert.ToInt32(arlIOType[i]) == 1)
                {
                    arlOutputTypes.Add(Convert.ToString(arlDeviceTypeVal[i]));
                }
            }
            this.objSimulationManager.fillOutputs(arlOutputTypes);
        }

        /// <summary>
        /// Lists the configured detectors and modules; 0 when listed, -1 on failure.
        /// </summary>
        public int fillControls(FACP objFacp)
        {
            try
            {
                this.objPageFacp = objFacp;
                // The old results are cleared because they belong to the previously selected
                // device.
                this.gridDevices.Rows.Clear();
                this.gridResults.Rows.Clear();
                // Detector rows are added before module rows, so the grid groups them that way.
                AddDevices(this.gridDevices, "Detector", objFacp.deviceConfigData.detector);
                AddDevices(this.gridDevices, "Module", objFacp.deviceConfigData.module);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static void AddDevices(DataGridView grid, string strKind, Device[] arrDevices)
        {
            foreach (Device udtDevice in arrDevices)
            {
                // Devices whose address has no description are treated as unconfigured and left
                // out.
                if (!string.IsNullOrEmpty(udtDevice.DeviceAddress.strFeatureValueDesc))
                {
                    // Any loop value other than "2", including null or empty, is shown as loop 1.
                    grid.Rows.Add(strKind, udtDevice.LoopId.strFeatureValue == "2" ? 2 : 1, udtDevice.DeviceAddress.strFeatureValueDesc, udtDevice.DeviceTypeDescription.strFeatureValueDesc, udtDevice.CustomLabel.strFeatureValue);
                }
            }
        }

        private void Simulate()
        {
            if (this.gridDevices.CurrentRow == null || this.objPageFacp == null) return;
            DataGridViewRow row = this.gridDevices.CurrentRow;
            this.gridResults.Rows.Clear();
            try
            {
                // Detectors are passed as type 1 and every other row as 0.
                int iType = Convert.ToString(row.Cells[0].Value) == "Detector" ? 1 : 0;
                // The address is parsed from the address description cell, so a non-numeric
                // description throws here and is swallowed below, which leaves the results grid
                // empty.
                ArrayList arlResults = this.objSimulationManager.simulate(Convert.ToInt32(row.Cells[1].Value), Convert.ToInt32(row.Cells[2].Value), iType, this.objPageFacp);
                foreach (object objResult in arlResults)
                {
                    // Integer results are device numbers and are shown with a prefix, so 12
                    // becomes "Module 12"; any other result is shown as its text.
                    this.gridResults.Rows.Add(objResult is int ? "Module " + objResult : Convert.ToString(objResult));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
