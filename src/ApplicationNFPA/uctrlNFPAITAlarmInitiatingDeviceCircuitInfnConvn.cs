/*
 * Edits the alarm-initiating devices part of a conventional panel's inspection-and-testing record:
 * one grid row a zone of the panel from PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting.lstZoneInfn,
 * with its number, its zone type and the quantity of devices. fillControlsConv copies the
 * stored strings into the grid. The quantity editor lets only digits through; a quantity over the
 * per-zone limit is cleared, the value is written into the zone and
 * PanelConfigutaion.boolValueUpdated is raised unless the screen is still loading.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace ApplicationNFPA
{
    public class uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn : System.Windows.Forms.UserControl
    {
        #region Variables And components
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox grpZoneInfn;
        public System.Windows.Forms.DataGridView gridZoneInfn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZoneType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQuantity;
        public System.Windows.Forms.Button btnPrevAlarmInitiatingDevicesAndCircuits;
        public System.Windows.Forms.Button btnNextAlarmInitiatingDevicesAndCircuits;
        /// <summary>
        /// Set only while fillControlsConv runs, so the CellValueChanged events raised as rows are
        /// added neither write the loaded quantities back nor raise
        /// PanelConfigutaion.boolValueUpdated.
        /// </summary>
        private bool bFilling = false;
        #endregion

        public uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.grpZoneInfn = new System.Windows.Forms.GroupBox();
            this.gridZoneInfn = new System.Windows.Forms.DataGridView();
            this.ColumnZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZoneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrevAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
            this.btnNextAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.grpZoneInfn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneInfn)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1 });
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Inspection and Testing -> Zones -> Alarm-Initiating Devices and Circuit Information";
            // 
            // grpZoneInfn, gridZoneInfn
            // 
            this.grpZoneInfn.Bounds = new System.Drawing.Rectangle(8, 35, 600, 300);
            this.grpZoneInfn.Name = "grpZoneInfn";
            this.grpZoneInfn.Text = "Zone Information";
            this.ColumnZoneNumber.HeaderText = "Zone";
            this.ColumnZoneNumber.Name = "ColumnZoneNumber";
            this.ColumnZoneNumber.ReadOnly = true;
            this.ColumnZoneType.HeaderText = "Zone Type";
            this.ColumnZoneType.Name = "ColumnZoneType";
            this.ColumnZoneType.ReadOnly = true;
            this.ColumnZoneType.Width = 250;
            this.ColumnQuantity.HeaderText = "Quantity";
            this.ColumnQuantity.Name = "ColumnQuantity";
            this.gridZoneInfn.AllowUserToAddRows = false;
            this.gridZoneInfn.AllowUserToDeleteRows = false;
            this.gridZoneInfn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnZoneNumber, this.ColumnZoneType, this.ColumnQuantity });
            this.gridZoneInfn.Bounds = new System.Drawing.Rectangle(10, 20, 580, 270);
            this.gridZoneInfn.Name = "gridZoneInfn";
            this.gridZoneInfn.RowHeadersVisible = false;
            this.gridZoneInfn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneInfn_CellValueChanged);
            this.gridZoneInfn.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneInfn_EditingControlShowing);
            this.grpZoneInfn.Controls.Add(this.gridZoneInfn);
            // 
            // btnPrevAlarmInitiatingDevicesAndCircuits, btnNextAlarmInitiatingDevicesAndCircuits: the host screen handles Click
            // 
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Bounds = new System.Drawing.Rectangle(440, 345, 75, 23);
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Name = "btnPrevAlarmInitiatingDevicesAndCircuits";
            this.btnPrevAlarmInitiatingDevicesAndCircuits.Text = "<< Prev";
            this.btnNextAlarmInitiatingDevicesAndCircuits.Bounds = new System.Drawing.Rectangle(533, 345, 75, 23);
            this.btnNextAlarmInitiatingDevicesAndCircuits.Name = "btnNextAlarmInitiatingDevicesAndCircuits";
            this.btnNextAlarmInitiatingDevicesAndCircuits.Text = "Next >>";
            // 
            // uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnNextAlarmInitiatingDevicesAndCircuits, this.btnPrevAlarmInitiatingDevicesAndCircuits,
                this.grpZoneInfn, this.toolStripFireAlarmSystemInfn });
            this.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn";
            this.Size = new System.Drawing.Size(646, 380);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.grpZoneInfn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneInfn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public void fillControlsConv(ref FACP objFacp)
        {
            try
            {
                bFilling = true;
                // Clearing first makes a repeat call replace the rows rather than append to them,
                // so row i keeps matching lstZoneInfn[i], the index the edit handler writes
                // through.
                gridZoneInfn.Rows.Clear();
                // One row a zone of the panel, named by its number as the record-of-completion page does.
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length && i < objFacp.inspectionTesting.lstZoneInfn.Count; i++)
                {
                    // The row count is the smaller of the zone array length and the list count;
                    // for example, 8 zones with 5 stored entries give 5 rows, Zone 1 to Zone 5.
                    Honeywell.Zenvefen.NFPA.ZoneInformation zone = objFacp.inspectionTesting.lstZoneInfn[i];
                    gridZoneInfn.Rows.Add("Zone " + (i + 1), zone.zoneType.strFeatureValue, zone.quantity.strFeatureValue);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a swallowed exception, so later user edits are always handled.
                bFilling = false;
            }
        }

        /// <summary>
        /// Clears a quantity over the devices a zone can hold.
        /// </summary>
        private string fnNumOfDevicesAllowedPerZone(string strNumOfDevicesEntered)
        {
            // Worked cases: "20" comes back unchanged, "21" and "999" come back empty, and "007"
            // converts to 7 and is kept as "007".
            return Convert.ToInt32(strNumOfDevicesEntered) > 20 ? "" : strNumOfDevicesEntered;
        }

        private void gridZoneInfn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips changes made while filling, the header row (index -1) and the two
                // read-only columns.
                if (bFilling || e.RowIndex < 0 || e.ColumnIndex != ColumnQuantity.Index)
                {
                    return;
                }
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    // Raised before any check, so a rejected or cleared entry still marks the
                    // panel changed.
                    PanelConfigutaion.boolValueUpdated = true;
                }
                // Convert.ToString turns a null cell value into an empty string, so a cleared cell
                // reaches the checks below as "".
                string strQuantity = Convert.ToString(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value).Trim();
                foreach (char c in strQuantity)
                {
                    if (!char.IsNumber(c))
                    {
                        return;
                    }
                }
                if (strQuantity != "" && fnNumOfDevicesAllowedPerZone(strQuantity) == "")
                {
                    // Clearing the cell raises this handler again, which stores the empty quantity.
                    gridZoneInfn[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
                // Writes to udtFACPForDataPopulation whichever FACP was passed to
                // fillControlsConv, using the grid row index as the list index.
                PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting.lstZoneInfn[e.RowIndex].quantity.strFeatureValue = strQuantity;
            }
            catch (Exception)
            {
            }
        }

        private void gridZoneInfn_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null && gridZoneInfn.CurrentCell.ColumnIndex == ColumnQuantity.Index)
            {
                // Three characters cap a typed entry at 999, far inside the Int32 range that
                // Convert.ToInt32 accepts.
                tb.MaxLength = 3;
                tb.KeyPress -= new KeyPressEventHandler(txtEditQuantity_KeyPress);
                // The grid reuses its editing TextBox, so removing the handler before adding it
                // keeps a single subscription however often a quantity cell is edited.
                tb.KeyPress += new KeyPressEventHandler(txtEditQuantity_KeyPress);
            }
        }

        private void txtEditQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control characters such as Backspace pass; letters and punctuation are
            // dropped.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
    }
}
