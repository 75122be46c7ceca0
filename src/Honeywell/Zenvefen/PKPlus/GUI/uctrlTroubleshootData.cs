/*
 * The "System Status Data" page: what the panel reported on upload, its faults (alarm, trouble and
 * disable state of each), the voltages of its supplies and circuits, and the detector
 * sensitivities. uctrlTroubleShoot9050 is the MS9050 form, with two NACs.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// Fills three read-only grids from the uploaded status of a FACP. Each call clears them first,
    /// and any exception turns into -1 with the grids possibly part-filled.
    /// </summary>
    public class uctrlTroubleshootData : uctrlFeaturePage
    {
        /// <summary>NAC voltages the panel reports.</summary>
        protected int iNacCount = 4;

        protected DataGridView gridFaults, gridVoltages, gridSensitivity;

        public uctrlTroubleshootData()
        {
            this.lblTitle.Text = "Upload Information -> System Status Data";
            // The column order matches the order of the values each row adds in fillControls.
            this.gridFaults = this.AddRow("Panel Faults", NewGrid("Fault", "Alarm", "Trouble", "Disable"));
            this.gridVoltages = this.AddRow("Voltages", NewGrid("Supply", "Voltage"));
            this.gridSensitivity = this.AddRow("Detector Sensitivity", NewGrid("Loop", "Detector", "Type", "Sensitivity", "Chamber", "Upper Limit"));
        }

        private static DataGridView NewGrid(params string[] arrHeaders)
        {
            DataGridView grid = new DataGridView { Size = new System.Drawing.Size(560, 160), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (string strHeader in arrHeaders)
            {
                grid.Columns.Add(strHeader, strHeader);
            }
            return grid;
        }

        /// <summary>
        /// Shows the uploaded status; 0 when shown, -1 when the panel object holds none.
        /// </summary>
        public int fillControls(FACP objFacp)
        {
            try
            {
                // All three grids are cleared first, so a reload never appends to earlier rows.
                this.gridFaults.Rows.Clear();
                this.gridVoltages.Rows.Clear();
                this.gridSensitivity.Rows.Clear();
                // A null objFacp or missing status data throws here and is reported as -1.
                SystemStatus udtStatus = objFacp.systemStatusData;
                foreach (PanelStatus.panelFaults udtFault in udtStatus.panelStatus.panelFault)
                {
                    // Fault entries without a name are unused slots and are skipped.
                    if (udtFault.strFaultName != null)
                    {
                        this.gridFaults.Rows.Add(udtFault.strFaultName, udtFault.strTypeAlarm, udtFault.strTypeFault, udtFault.strTypeDisable);
                    }
                }
                Voltage udtVoltage = udtStatus.voltageData;
                // arrVoltages and arrNames are parallel arrays: index i of one names the value at
                // index i of the other, so their order must stay the same.
                FeatureMap[] arrVoltages = { udtVoltage.charger, udtVoltage.twentyFourRestettable, udtVoltage.twentyFourNonRestettable, udtVoltage.battery, udtVoltage.annBusPower, udtVoltage.NAC1, udtVoltage.NAC2, udtVoltage.NAC3, udtVoltage.NAC4 };
                string[] arrNames = { "Charger", "24V Resettable", "24V Non-Resettable", "Battery", "ANN Bus Power", "NAC 1", "NAC 2", "NAC 3", "NAC 4" };
                // The bound drops the unused NACs from the end: 9 - (4 - 4) = 9 rows for four
                // NACs, and 9 - (4 - 2) = 7 rows, ending at "NAC 2", for two.
                for (int i = 0; i < arrVoltages.Length - (4 - this.iNacCount); i++)
                {
                    this.gridVoltages.Rows.Add(arrNames[i], arrVoltages[i].strFeatureValue);
                }
                // Missing sensitivity data gives an empty array, so no rows are added and no error
                // is raised.
                foreach (detectormembers udtDetector in objFacp.detectorSensitivity == null ? new detectormembers[0] : objFacp.detectorSensitivity.udtDetectorSensitivityMembers)
                {
                    // Only empty detector numbers are skipped; a null number is not equal to ""
                    // and is still listed.
                    if (udtDetector.strDetectorNumber != "")
                    {
                        this.gridSensitivity.Rows.Add(udtDetector.strLoopNumber, udtDetector.strDetectorNumber, udtDetector.strDetectorType, udtDetector.strSensitivity, udtDetector.strChamberReading, udtDetector.strUpperLimit);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
