/*
 * The "Optional Modules" page: the ACS annunciators, the UDACT communicator and terminal mode
 * (systemConfigData.optionalModules) and the list of annunciator addresses with their installed
 * flag. Switching terminal mode is announced through terminalModeChanged. uctrlAnnBusCap extends
 * it with the ANN bus options.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlOptionalModules : uctrlFeaturePage
    {
        /// <summary>
        /// Handlers get the new checked state of the terminal mode box.
        /// </summary>
        public delegate void TerminalMobeChanged(bool bIsTerminalModeEnabled);

        /// <summary>Raised when the user switches terminal mode.</summary>
        public event TerminalMobeChanged terminalModeChanged;

        public CheckBox chkAnnunciators, chkUdactFInstalled, chkTerminalModeEnabled;

        /// <summary>The ACS annunciators: address and installed flag.</summary>
        public DataGridView grdViewACS;

        public uctrlOptionalModules()
        {
            this.lblTitle.Text = "System Info -> Optional Modules";
            this.chkAnnunciators = this.AddCheck("ACS Annunciators", f => f.systemConfigData.optionalModules.acsModeEnabled, (f, v) => f.systemConfigData.optionalModules.acsModeEnabled = v);
            this.chkUdactFInstalled = this.AddCheck("UDACT Installed", f => f.systemConfigData.optionalModules.udactCommunicatorEnabled, (f, v) => f.systemConfigData.optionalModules.udactCommunicatorEnabled = v);
            this.chkTerminalModeEnabled = this.AddCheck("Terminal Mode", f => f.systemConfigData.optionalModules.terminalModeEnabled, (f, v) => f.systemConfigData.optionalModules.terminalModeEnabled = v);
            // Announced only when bLoading is false and a handler is attached; the null check
            // avoids raising the event with no subscribers.
            this.chkTerminalModeEnabled.CheckedChanged += delegate
            {
                if (!this.bLoading && this.terminalModeChanged != null) this.terminalModeChanged(this.chkTerminalModeEnabled.Checked);
            };

            // AddRow returns the grid it was given, which is then sized and given its columns
            // here.
            this.grdViewACS = this.AddRow("Annunciators", new DataGridView());
            this.grdViewACS.Size = new System.Drawing.Size(300, 200);
            // Rows come only from FillControls, in array order, so blocking add and delete keeps
            // grid row i tied to annunciators[i].
            this.grdViewACS.AllowUserToAddRows = false;
            this.grdViewACS.AllowUserToDeleteRows = false;
            this.grdViewACS.RowHeadersVisible = false;
            // The address is display only; the Installed check box is the one cell users can
            // change.
            this.grdViewACS.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Address", ReadOnly = true });
            this.grdViewACS.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Installed" });
            // A check box cell stays dirty until it leaves edit mode; committing at once makes
            // CellValueChanged fire on each click rather than when focus moves.
            this.grdViewACS.CurrentCellDirtyStateChanged += delegate { this.grdViewACS.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.grdViewACS.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // Skips changes made while loading, header cells (row -1), the address column, and
                // a page with no FACP object yet.
                if (this.bLoading || e.RowIndex < 0 || e.ColumnIndex != 1 || this.objPageFacp == null) return;
                Annunciators udtAnn = this.objPageFacp.systemConfigData.optionalModules.annunciators[e.RowIndex];
                // Stored as "1" or "0", the same form FillControls reads back with == "1".
                udtAnn.installed.strFeatureValue = Convert.ToBoolean(this.grdViewACS[1, e.RowIndex].Value) ? "1" : "0";
                SystemInformation.boolDataChange = true;
            };
        }

        /// <summary>
        /// Shows the stored optional modules.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            int iStatus = this.LoadFeatures(objFacp);
            // bLoading stays set while rows are added so CellValueChanged writes nothing back, and
            // finally clears it even if filling fails.
            this.bLoading = true;
            try
            {
                // Old rows go first, so repeated calls do not stack rows.
                this.grdViewACS.Rows.Clear();
                Annunciators[] arrAnn = objFacp.systemConfigData.optionalModules.annunciators;
                for (int i = 0; i < arrAnn.Length; i++)
                {
                    // A null address shows the 1-based position instead, so entry 0 shows "1"; an
                    // empty string is shown as it is.
                    this.grdViewACS.Rows.Add(arrAnn[i].annAddress.strFeatureValue ?? (i + 1).ToString(), arrAnn[i].installed.strFeatureValue == "1");
                }
            }
            finally
            {
                this.bLoading = false;
            }
            // A missing liteConnect section counts as off, as does any NodeModeEnable value other
            // than "1".
            this.LiteConnectUpdates(objFacp.systemConfigData.liteConnect != null && objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1");
            return iStatus;
        }

        /// <summary>
        /// A Lite Connect node reports through its hub, so it has no UDACT of its own.
        /// </summary>
        public virtual void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            // Virtual, so a derived page can change this; when Lite Connect is off the box is
            // enabled again, but its check state is not restored.
            if (bIsLiteConnectEnabled)
            {
                this.chkUdactFInstalled.Checked = false;
            }
            this.chkUdactFInstalled.Enabled = !bIsLiteConnectEnabled;
        }
    }
}
