/*
 * Common ground of the "Detectors" and "Modules" pages: a grid of the SLC devices of one loop
 * (enabled flag, type, label, five zones and the device options), a search panel that shows only
 * the devices whose chosen field holds a value, and loop buttons. Each edit is written into the
 * device of deviceConfigData and raises SystemInformation.boolDataChange.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// fillControls keeps the panel and loads the type list, and FillRows builds one row per device
    /// of the loop in view. The cell handler finds the edited device through the row's Tag. Derived
    /// pages choose detectors or modules by overriding Devices and DeviceTypes.
    /// </summary>
    public class uctrlDeviceGrid : uctrlFeaturePage
    {
        /// <summary>Devices of one loop.</summary>
        protected const int iDevicesPerLoop = 159;

        /// <summary>
        /// These indexes must follow the order in which the constructor adds columns: Loop,
        /// Address, Enabled, Type, Label, Z1 to Z5 (5 to 9), the four option check boxes (10 to
        /// 13), then Input/Output (14).
        /// </summary>
        private const int colLoop = 0, colAddress = 1, colInstalled = 2, colType = 3, colLabel = 4, colZone1 = 5;
        private const int colWalktest = 10, colVerification = 11, colPreSignal = 12, colPAS = 13, colInOut = 14;

        protected internal GroupBox grpSearch, grpView;
        protected internal Panel pnlSearch, pnlLoops;
        protected internal Label lDeviceAddress, label2;
        protected internal ComboBox cmbFieldType, cmbValue, cmbLoop;
        protected internal Button btnSearch;
        protected internal RadioButton rdbLoop1, rdbLoop2;
        protected DataGridView gridDevices;

        /// <summary>Input (0) or output (1) kind of each module type code.</summary>
        protected Hashtable htInputOutput = new Hashtable();

        public uctrlDeviceGrid()
        {
            this.tblFields.Visible = false;
            this.pnlSearch = new Panel { Location = new System.Drawing.Point(250, 30), Size = new System.Drawing.Size(535, 122) };
            this.grpSearch = new GroupBox { Text = "Search", Location = new System.Drawing.Point(1, 1), Size = new System.Drawing.Size(527, 115) };
            this.lDeviceAddress = new Label { Text = "Search By", Location = new System.Drawing.Point(4, 44), Width = 70 };
            // The selected index is passed to ShowRows as the field to search: 0 Address, 1 Type,
            // 2 Label, 3 Zone. Reordering the items changes which field is searched.
            this.cmbFieldType = new ComboBox { Location = new System.Drawing.Point(74, 41), Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbFieldType.Items.AddRange(new object[] { "Address", "Type", "Label", "Zone" });
            this.cmbFieldType.SelectedIndex = 0;
            this.cmbValue = new ComboBox { Location = new System.Drawing.Point(265, 41), Width = 160 };
            this.label2 = new Label { Text = "Loop", Location = new System.Drawing.Point(4, 18), Width = 60 };
            this.cmbLoop = new ComboBox { Location = new System.Drawing.Point(74, 14), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbLoop.Items.AddRange(new object[] { "1", "2" });
            this.btnSearch = new Button { Text = "Search", Location = new System.Drawing.Point(368, 81) };
            this.grpSearch.Controls.AddRange(new Control[] { this.lDeviceAddress, this.cmbFieldType, this.cmbValue, this.label2, this.cmbLoop, this.btnSearch });
            this.pnlSearch.Controls.Add(this.grpSearch);

            // pnlLoops and pnlSearch share the location (250, 30). The View radios decide which
            // one is on top by calling BringToFront.
            this.pnlLoops = new Panel { Size = new System.Drawing.Size(535, 122) };
            this.rdbLoop1 = new RadioButton { Text = "Loop 1", Location = new System.Drawing.Point(33, 30), Checked = true };
            this.rdbLoop2 = new RadioButton { Text = "Loop 2", Location = new System.Drawing.Point(33, 60) };

            this.grpView = new GroupBox { Text = "View", Location = new System.Drawing.Point(6, 30), Size = new System.Drawing.Size(235, 122) };
            RadioButton radByLoop = new RadioButton { Text = "By Loop", Location = new System.Drawing.Point(15, 30), Checked = true };
            RadioButton radBySearch = new RadioButton { Text = "Search", Location = new System.Drawing.Point(15, 60) };
            this.grpView.Controls.Add(radByLoop);
            this.grpView.Controls.Add(radBySearch);
            // Going back to By Loop also calls ShowRows with an empty value, which makes every row
            // visible again and undoes any search.
            radByLoop.CheckedChanged += delegate { if (radByLoop.Checked) { this.pnlLoops.BringToFront(); this.ShowRows(0, ""); } };
            radBySearch.CheckedChanged += delegate { if (radBySearch.Checked) this.pnlSearch.BringToFront(); };
            this.pnlLoops.Location = new System.Drawing.Point(250, 30);
            this.gridDevices = new DataGridView { Location = new System.Drawing.Point(6, 165), Size = new System.Drawing.Size(900, 420), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            foreach (string strHeader in new string[] { "Loop", "Address" })
            {
                this.gridDevices.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = strHeader, ReadOnly = true, Width = 45 });
            }
            this.gridDevices.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Enabled", Width = 55 });
            this.gridDevices.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Type", Width = 160 });
            this.gridDevices.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Label", Width = 140 });
            for (int i = 1; i <= 5; i++)
            {
                this.gridDevices.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Z" + i, Width = 32 });
            }
            foreach (string strHeader in new string[] { "Walktest", "Verification", "Pre-Signal", "PAS" })
            {
                this.gridDevices.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = strHeader, Width = 65 });
            }
            this.gridDevices.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Input/Output", ReadOnly = true, Width = 70 });
            // Check box and combo cells normally commit only when the cell is left. Committing on
            // every dirty change makes CellValueChanged fire as soon as the user clicks or picks.
            this.gridDevices.CurrentCellDirtyStateChanged += delegate { this.gridDevices.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.gridDevices.CellValueChanged += this.gridDevices_CellValueChanged;
            // Grid value errors, such as a combo cell value missing from its list, are swallowed
            // instead of thrown. FillRows adds each device's type to the list to avoid them.
            this.gridDevices.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            this.Controls.AddRange(new Control[] { this.pnlSearch, this.pnlLoops, this.grpView, this.gridDevices });
            this.pnlLoops.BringToFront();

            this.btnSearch.Click += delegate { this.ShowRows(this.cmbFieldType.SelectedIndex, this.cmbValue.Text); };
            this.rdbLoop1.CheckedChanged += delegate { if (this.rdbLoop1.Checked) this.FillRows(); };
            this.rdbLoop2.CheckedChanged += delegate { if (this.rdbLoop2.Checked) this.FillRows(); };
        }

        /// <summary>The devices the page shows: detectors or modules.</summary>
        protected virtual Device[] Devices(FACP objFacp)
        {
            return objFacp.deviceConfigData.detector;
        }

        /// <summary>The device types the page offers.</summary>
        protected virtual Default[] DeviceTypes(FACP objFacp)
        {
            return objFacp.deviceConfigData.udtDetectorTypes;
        }

        /// <summary>
        /// Shows the devices of the chosen loop.
        /// </summary>
        public int fillControls(ref FACP objFacp)
        {
            this.objPageFacp = objFacp;
            // Loop 2 can be chosen only when there are more than 159 devices.
            this.rdbLoop2.Enabled = this.Devices(objFacp).Length > iDevicesPerLoop;
            DataGridViewComboBoxColumn colTypes = (DataGridViewComboBoxColumn)this.gridDevices.Columns[colType];
            colTypes.Items.Clear();
            // The empty entry lets a device with no type show a blank cell. A description already
            // listed is not added twice.
            colTypes.Items.Add("");
            foreach (Default udtType in this.DeviceTypes(objFacp) ?? new Default[0])
            {
                if (udtType != null && !colTypes.Items.Contains(udtType.strDesc)) colTypes.Items.Add(udtType.strDesc);
            }
            return this.FillRows();
        }

        private int FillRows()
        {
            if (this.objPageFacp == null) return 0;
            this.bLoading = true;
            try
            {
                Device[] arrDevices = this.Devices(this.objPageFacp);
                // The first index is 0 for loop 1 and 159 for loop 2. The loop also stops at the
                // array's end, so a short array gives fewer rows.
                int iFirst = this.rdbLoop2.Checked ? iDevicesPerLoop : 0;
                DataGridViewComboBoxColumn colTypes = (DataGridViewComboBoxColumn)this.gridDevices.Columns[colType];
                this.gridDevices.Rows.Clear();
                for (int i = iFirst; i < iFirst + iDevicesPerLoop && i < arrDevices.Length; i++)
                {
                    Device udtDevice = arrDevices[i];
                    string strType = DescriptionOf(udtDevice.DeviceTypeDescription, udtDevice.DeviceTypeDescription.strFeatureValueDesc ?? "");
                    // A type shown for a device but missing from the list is added, so the combo
                    // cell holds a valid item.
                    if (!colTypes.Items.Contains(strType)) colTypes.Items.Add(strType);
                    // The lookup uses the type code. An unknown code gives null and a blank
                    // Input/Output cell; 1 shows "Output" and any other number shows "Input".
                    object inOut = this.htInputOutput[udtDevice.DeviceTypeDescription.strFeatureValue ?? ""];
                    // The loop is i / 159 + 1. The address is the stored description, or the
                    // position i % 159 + 1 when none is stored. For example, i = 160 with no
                    // stored address shows loop 2, address "2".
                    int iRow = this.gridDevices.Rows.Add(i / iDevicesPerLoop + 1, string.IsNullOrEmpty(udtDevice.DeviceAddress.strFeatureValueDesc) ? (i % iDevicesPerLoop + 1).ToString() : udtDevice.DeviceAddress.strFeatureValueDesc, udtDevice.Status.strFeatureValue == "1", strType,
                        udtDevice.CustomLabel.strFeatureValue, udtDevice.Zone1.strFeatureValue, udtDevice.Zone2.strFeatureValue, udtDevice.Zone3.strFeatureValue,
                        udtDevice.Zone4.strFeatureValue, udtDevice.Zone5.strFeatureValue, udtDevice.DeviceWalktestable.strFeatureValue == "1",
                        udtDevice.AlarmVerificationEnabled.strFeatureValue == "1", udtDevice.PreSignalEnabled.strFeatureValue == "1", udtDevice.PASEnabled.strFeatureValue == "1",
                        inOut == null ? "" : ((int)inOut == 1 ? "Output" : "Input"));
                    // The Tag holds the array index, so the edit handler finds the device whatever
                    // the row's position on the grid.
                    this.gridDevices.Rows[iRow].Tag = i;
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

        /// <summary>
        /// Shows only the rows whose field (address, type, label or any zone) holds the value; an
        /// empty value shows every row.
        /// </summary>
        protected void ShowRows(int iField, string strValue)
        {
            strValue = (strValue ?? "").Trim();
            foreach (DataGridViewRow row in this.gridDevices.Rows)
            {
                // An empty value matches every row. For example, field 3 with value "5" keeps the
                // rows where any of the five zones is "5". Address and zone must match exactly,
                // type is compared ignoring case, and label matches any part of it.
                bool bMatch = strValue == "";
                if (iField == 0) bMatch |= Convert.ToString(row.Cells[colAddress].Value) == strValue;
                else if (iField == 1) bMatch |= string.Equals(Convert.ToString(row.Cells[colType].Value), strValue, StringComparison.OrdinalIgnoreCase);
                else if (iField == 2) bMatch |= Convert.ToString(row.Cells[colLabel].Value).IndexOf(strValue, StringComparison.OrdinalIgnoreCase) >= 0;
                else
                {
                    for (int i = 0; i < 5; i++) bMatch |= Convert.ToString(row.Cells[colZone1 + i].Value) == strValue;
                }
                // The current cell is cleared first so that the row holding it can be hidden.
                this.gridDevices.CurrentCell = null;
                row.Visible = bMatch;
            }
        }

        private void gridDevices_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while FillRows builds the rows are ignored, and so are header cells,
            // which have a row index below 0.
            if (this.bLoading || e.RowIndex < 0 || this.objPageFacp == null) return;
            Device udtDevice = this.Devices(this.objPageFacp)[(int)this.gridDevices.Rows[e.RowIndex].Tag];
            object value = this.gridDevices[e.ColumnIndex, e.RowIndex].Value;
            // The flag is worked out for every column but only the check box columns use it. A
            // value that is not a bool counts as "0".
            string strFlag = Convert.ToBoolean(value is bool ? value : false) ? "1" : "0";
            switch (e.ColumnIndex)
            {
                case colInstalled: udtDevice.Status.strFeatureValue = strFlag; break;
                case colType:
                    // The chosen description is turned into a type code. Each match overwrites the
                    // code, so the last match wins; with no match the old code is kept while the
                    // description changes.
                    foreach (Default udtType in this.DeviceTypes(this.objPageFacp) ?? new Default[0])
                    {
                        if (udtType != null && udtType.strDesc == Convert.ToString(value)) udtDevice.DeviceTypeDescription.strFeatureValue = udtType.strVal;
                    }
                    udtDevice.DeviceTypeDescription.strFeatureValueDesc = Convert.ToString(value);
                    // A device with no stored address takes its place from its row. Picking a type
                    // on loop 2, row 2, for example, stores address "2" and LoopId "2", and null
                    // labels and zones become "".
                    if (string.IsNullOrEmpty(udtDevice.DeviceAddress.strFeatureValueDesc))
                    {
                        udtDevice.DeviceAddress.strFeatureValue = udtDevice.DeviceAddress.strFeatureValueDesc = Convert.ToString(this.gridDevices[colAddress, e.RowIndex].Value);
                        udtDevice.LoopId.strFeatureValue = Convert.ToString(this.gridDevices[colLoop, e.RowIndex].Value);
                        // a device given its place holds what its row shows: label and zones left blank, MNS override off
                        udtDevice.CustomLabel.strFeatureValue = udtDevice.CustomLabel.strFeatureValue ?? "";
                        udtDevice.Zone2.strFeatureValue = udtDevice.Zone2.strFeatureValue ?? "";
                        udtDevice.Zone3.strFeatureValue = udtDevice.Zone3.strFeatureValue ?? "";
                        udtDevice.Zone4.strFeatureValue = udtDevice.Zone4.strFeatureValue ?? "";
                        udtDevice.Zone5.strFeatureValue = udtDevice.Zone5.strFeatureValue ?? "";
                        udtDevice.MNSOverride.strFeatureValue = "0";
                        udtDevice.MNSOverride.strFeatureValueDesc = "False";
                    }
                    break;
                case colLabel: udtDevice.CustomLabel.strFeatureValue = Convert.ToString(value); break;
                case colZone1: udtDevice.Zone1.strFeatureValue = Convert.ToString(value); break;
                case colZone1 + 1: udtDevice.Zone2.strFeatureValue = Convert.ToString(value); break;
                case colZone1 + 2: udtDevice.Zone3.strFeatureValue = Convert.ToString(value); break;
                case colZone1 + 3: udtDevice.Zone4.strFeatureValue = Convert.ToString(value); break;
                case colZone1 + 4: udtDevice.Zone5.strFeatureValue = Convert.ToString(value); break;
                case colWalktest: udtDevice.DeviceWalktestable.strFeatureValue = strFlag; break;
                case colVerification: udtDevice.AlarmVerificationEnabled.strFeatureValue = strFlag; break;
                case colPreSignal: udtDevice.PreSignalEnabled.strFeatureValue = strFlag; break;
                case colPAS: udtDevice.PASEnabled.strFeatureValue = strFlag; break;
            }
            // The change flag is raised for every edited cell, including columns the switch leaves
            // untouched.
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Keeps the input or output kind of each device type code.
        /// </summary>
        public int fillInputOutputdeviceTypes(ArrayList arlIOType, ArrayList arlDeviceTypeVal)
        {
            // The two lists are paired by index, and extra items in the longer one are ignored.
            // Codes become string keys so FillRows' lookups find them. A kind that cannot be
            // converted to an int throws.
            this.htInputOutput.Clear();
            for (int i = 0; i < arlIOType.Count && i < arlDeviceTypeVal.Count; i++)
            {
                this.htInputOutput[Convert.ToString(arlDeviceTypeVal[i])] = Convert.ToInt32(arlIOType[i]);
            }
            return 0;
        }

        /// <summary>
        /// Under the Canadian option devices can't delay an alarm: pre-signal and PAS are locked.
        /// </summary>
        public void CanadianChange(bool bIsCanadianEnabled)
        {
            // Only the columns are locked; values already stored stay as they are.
            this.gridDevices.Columns[colPreSignal].ReadOnly = bIsCanadianEnabled;
            this.gridDevices.Columns[colPAS].ReadOnly = bIsCanadianEnabled;
        }
    }
}
