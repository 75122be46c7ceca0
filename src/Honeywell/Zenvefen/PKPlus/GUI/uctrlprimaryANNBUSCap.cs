/*
 * The "Primary ANN Bus" page: one row for each annunciator address of systemConfigData.annBus
 * with its module type, and an Options button opening frmANNRelay for the module's relays (ANN-RLY),
 * its I/O points (ANN-I/O) or its LEDs (ANN-LED). uctrlSecondaryANNBusCap shows the secondary bus.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    public class uctrlprimaryANNBUSCap : uctrlFeaturePage
    {
        public ToolStrip toolStrip1;
        public ToolStripLabel toolStripLabel1;
        protected DataGridView gridAnnAddress;

        /// <summary>True for the primary bus (annAddress), false for the secondary one.</summary>
        protected bool bIsPrimaryBus = true;

        public uctrlprimaryANNBUSCap()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel("System Info -> ANN Bus Settings -> Primary ANN Bus");
            this.toolStrip1.Items.Add(this.toolStripLabel1);
            this.lblTitle.Visible = false;
            this.tblFields.Visible = false;

            this.gridAnnAddress = new DataGridView();
            this.gridAnnAddress.Dock = DockStyle.Fill;
            this.gridAnnAddress.AllowUserToAddRows = false;
            this.gridAnnAddress.AllowUserToDeleteRows = false;
            this.gridAnnAddress.RowHeadersVisible = false;
            this.gridAnnAddress.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Address", ReadOnly = true, Width = 60 });
            this.gridAnnAddress.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Module Type", Width = 200 });
            this.gridAnnAddress.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Setting", ReadOnly = true, Width = 250 });
            this.gridAnnAddress.Columns.Add(new DataGridViewButtonColumn { HeaderText = "Options", Text = "Options...", UseColumnTextForButtonValue = true, Width = 80 });
            this.gridAnnAddress.CurrentCellDirtyStateChanged += delegate { this.gridAnnAddress.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.gridAnnAddress.CellValueChanged += this.gridAnnAddress_CellValueChanged;
            this.gridAnnAddress.CellContentClick += this.gridAnnAddress_CellContentClick;
            this.gridAnnAddress.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            this.Controls.Add(this.gridAnnAddress);
            this.Controls.Add(this.toolStrip1);
            this.gridAnnAddress.BringToFront();
        }

        /// <summary>The addresses of the bus this page shows.</summary>
        protected ANNAddress[] Addresses(FACP objFacp)
        {
            return this.bIsPrimaryBus ? objFacp.systemConfigData.annBus.annAddress : objFacp.systemConfigData.annBus.secondaryaAnnAddress;
        }

        /// <summary>
        /// Shows the module type and setting stored for each address.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            this.objPageFacp = objFacp;
            this.bLoading = true;
            try
            {
                ANNAddress[] arrAddress = this.Addresses(objFacp);
                int iCount = objFacp is Facp9050 ? (int)panel_9050_30X.NO_USED_ANN_MODULES : arrAddress.Length;
                DataGridViewComboBoxColumn colType = (DataGridViewComboBoxColumn)this.gridAnnAddress.Columns[1];
                colType.Items.Clear();
                foreach (Default udtChoice in arrAddress[0].annAddresstype.udtDefault ?? new Default[0])
                {
                    colType.Items.Add(udtChoice.strDesc);
                }
                this.gridAnnAddress.Rows.Clear();
                for (int i = 0; i < iCount && i < arrAddress.Length; i++)
                {
                    string strType = DescriptionOf(arrAddress[i].annAddresstype, arrAddress[i].annAddresstype.strFeatureValue);
                    if (strType != null && !colType.Items.Contains(strType)) colType.Items.Add(strType);
                    this.gridAnnAddress.Rows.Add(i + 1, strType, arrAddress[i].annAddressStatus.strFeatureValueDesc);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                this.bLoading = false;
            }
        }

        private void gridAnnAddress_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bLoading || e.RowIndex < 0 || e.ColumnIndex != 1 || this.objPageFacp == null) return;
            ANNAddress udtAddress = this.Addresses(this.objPageFacp)[e.RowIndex];
            string strDesc = Convert.ToString(this.gridAnnAddress[1, e.RowIndex].Value);
            for (int i = 0; udtAddress.annAddresstype.udtDefault != null && i < udtAddress.annAddresstype.udtDefault.Length; i++)
            {
                if (udtAddress.annAddresstype.udtDefault[i].strDesc == strDesc)
                {
                    udtAddress.annAddresstype.strFeatureValue = udtAddress.annAddresstype.udtDefault[i].strVal;
                }
            }
            udtAddress.annAddresstype.strFeatureValueDesc = strDesc;
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Opens frmANNRelay for the module at the clicked address: type "5" (ANN-RLY) edits its
        /// relays, "2" (ANN-I/O) its points and "4" (ANN-LED) its LEDs, in the version 4.0 form
        /// for revisions 5 and 6.
        /// </summary>
        private void gridAnnAddress_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 3 || this.objPageFacp == null) return;
            bool bVersion4 = this.objPageFacp.intRevisionID == 5 || this.objPageFacp.intRevisionID == 6;
            switch (this.Addresses(this.objPageFacp)[e.RowIndex].annAddresstype.strFeatureValue)
            {
                case "5":
                    frmANNRelay.intFeatureType = 1;
                    break;
                case "2":
                    frmANNRelay.intFeatureType = bVersion4 ? (int)enumANNDevice.ANNIOVERSION4_0 : (int)enumANNDevice.ANNIO;
                    break;
                case "4":
                    frmANNRelay.intFeatureType = bVersion4 ? (int)enumANNDevice.ANNLEDVERSION4_0 : (int)enumANNDevice.ANNLED;
                    break;
                default:
                    return;
            }
            frmANNRelay.intAnnAddressNumber = e.RowIndex;
            frmANNRelay.bIsPrimary = this.bIsPrimaryBus;
            using (frmANNRelay frmRelay = new frmANNRelay())
            {
                frmRelay.ShowDialog(this);
            }
            this.FillControls(ref this.objPageFacp);
        }

        /// <summary>
        /// The addresses can be set only while the primary ANN bus is in use (a panel without an ANN
        /// bus has none).
        /// </summary>
        public void IsANNBusEnabled(FACP objFacp)
        {
            this.gridAnnAddress.Enabled = objFacp.systemConfigData.annBus != null && objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1";
        }

        /// <summary>
        /// A Lite Connect node keeps its ANN bus; only the page's state is refreshed.
        /// </summary>
        public void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            if (this.objPageFacp != null)
            {
                this.FillControls(ref this.objPageFacp);
            }
        }
    }
}
