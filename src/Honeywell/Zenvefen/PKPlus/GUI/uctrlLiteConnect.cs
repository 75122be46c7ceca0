/*
 * The "Lite Connect" page of MS9050 panels: whether the panel is on a Lite Connect network, as hub
 * or as node, its node address, class A wiring, and the hub's table of node addresses (enabled,
 * address, panel type, the two central station account codes), bound to
 * systemConfigData.liteConnect. Switching Lite Connect or node mode is announced to
 * SystemInformation through liteConnectOption and liteConnectNodeModeOption.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlLiteConnect : uctrlFeaturePage
    {
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
        public delegate void LiteConnectNodeModeOptionChanged(bool bIsLiteConnectNodeModeEnabled);

        /// <summary>Raised when the user switches Lite Connect.</summary>
        public event LiteConnectOptionChanged liteConnectOption;

        /// <summary>Raised when the user switches node mode.</summary>
        public event LiteConnectNodeModeOptionChanged liteConnectNodeModeOption;

        private DataGridView gridHubNodes;

        /// <summary>
        /// Each check and text box below is added by the base class, which reads and writes the
        /// feature through the getter and setter lambdas. The hub grid is filled and written back
        /// by this class itself.
        /// </summary>
        public uctrlLiteConnect()
        {
            this.lblTitle.Text = "System Info -> Lite Connect";
            CheckBox chkLiteConnect = this.AddCheck("Lite Connect", f => f.systemConfigData.liteConnect.liteConnectEnable, (f, v) => f.systemConfigData.liteConnect.liteConnectEnable = v);
            this.AddCheck("Hub Mode", f => f.systemConfigData.liteConnect.hubModeEnable, (f, v) => f.systemConfigData.liteConnect.hubModeEnable = v);
            CheckBox chkNodeMode = this.AddCheck("Node Mode", f => f.systemConfigData.liteConnect.NodeModeEnable, (f, v) => f.systemConfigData.liteConnect.NodeModeEnable = v);
            this.AddText("Node Address", f => f.systemConfigData.liteConnect.NodeModeAddress, (f, v) => f.systemConfigData.liteConnect.NodeModeAddress = v);
            this.AddCheck("Class A", f => f.systemConfigData.liteConnect.classAEnable, (f, v) => f.systemConfigData.liteConnect.classAEnable = v);
            // These handlers are subscribed after the one AddCheck attaches, so the feature is
            // stored before the event is raised. The bLoading test keeps LoadFeatures from
            // announcing the stored value as a user switch.
            chkLiteConnect.CheckedChanged += delegate { if (!this.bLoading && this.liteConnectOption != null) this.liteConnectOption(chkLiteConnect.Checked); };
            chkNodeMode.CheckedChanged += delegate { if (!this.bLoading && this.liteConnectNodeModeOption != null) this.liteConnectNodeModeOption(chkNodeMode.Checked); };

            // Each grid row stands for the entry of hubNodeAddress with the same index.
            // AllowUserToAddRows is off, so the grid has no new-row line, and the handler can
            // reach the array with e.RowIndex.
            this.gridHubNodes = this.AddRow("Hub Node Addresses", new DataGridView());
            this.gridHubNodes.Size = new System.Drawing.Size(560, 300);
            this.gridHubNodes.AllowUserToAddRows = false;
            this.gridHubNodes.RowHeadersVisible = false;
            this.gridHubNodes.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Enabled" });
            foreach (string strHeader in new string[] { "Address", "Panel Type", "CS 1 Account", "CS 2 Account" })
            {
                this.gridHubNodes.Columns.Add(strHeader, strHeader);
            }
            // A check box cell stays in edit mode after a click, and CellValueChanged would wait
            // until the cell is left. Committing on the dirty state makes a click reach the array
            // at once.
            this.gridHubNodes.CurrentCellDirtyStateChanged += delegate { this.gridHubNodes.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.gridHubNodes.CellValueChanged += this.gridHubNodes_CellValueChanged;
        }

        /// <summary>
        /// Shows the stored Lite Connect settings.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // LoadFeatures stores objFacp for the grid handler and clears bLoading in its finally
            // block. bLoading is set again here so the handler ignores any cell change raised
            // while rows are added.
            int iStatus = this.LoadFeatures(objFacp);
            this.bLoading = true;
            try
            {
                // Clearing first keeps a repeated fill from appending a second set of rows.
                this.gridHubNodes.Rows.Clear();
                HubMode[] arrNodes = objFacp.systemConfigData.liteConnect.hubNodeAddress;
                for (int i = 0; i < arrNodes.Length; i++)
                {
                    if (arrNodes[i] == null)
                    {
                        // A null entry is replaced inside the array itself, so a later edit of
                        // that row finds an object to write into.
                        arrNodes[i] = new HubMode();
                    }
                    // Only the Enabled column is converted: "1" shows as checked and any other
                    // value as unchecked. The other cells show strFeatureValue as stored, not its
                    // description.
                    this.gridHubNodes.Rows.Add(arrNodes[i].HubModeAddressEnable.strFeatureValue == "1", arrNodes[i].HubModeAddress.strFeatureValue, arrNodes[i].panelType.strFeatureValue,
                        arrNodes[i].centralStation1AccountCode.strFeatureValue, arrNodes[i].centralStation2AccountCode.strFeatureValue);
                }
            }
            finally
            {
                this.bLoading = false;
            }
            return iStatus;
        }

        private void gridHubNodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex belongs to the header row. With no filled panel object there is
            // nothing to write into.
            if (this.bLoading || e.RowIndex < 0 || this.objPageFacp == null) return;
            HubMode udtNode = this.objPageFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex];
            object value = this.gridHubNodes[e.ColumnIndex, e.RowIndex].Value;
            switch (e.ColumnIndex)
            {
                // Only strFeatureValue is written, and not through Store. For example, ticking row
                // 2 makes hubNodeAddress[2].HubModeAddressEnable "1", and clearing the tick makes
                // it "0".
                case 0: udtNode.HubModeAddressEnable.strFeatureValue = Convert.ToBoolean(value) ? "1" : "0"; break;
                case 1: udtNode.HubModeAddress.strFeatureValue = Convert.ToString(value); break;
                case 2: udtNode.panelType.strFeatureValue = Convert.ToString(value); break;
                case 3: udtNode.centralStation1AccountCode.strFeatureValue = Convert.ToString(value); break;
                case 4: udtNode.centralStation2AccountCode.strFeatureValue = Convert.ToString(value); break;
            }
            // Store is bypassed, so the configuration is marked as changed here directly.
            SystemInformation.boolDataChange = true;
        }
    }
}
