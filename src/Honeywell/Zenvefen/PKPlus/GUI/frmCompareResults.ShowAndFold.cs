using System;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Diagnostics;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// purpose: form to show the compare result from parsing two FACP config files
    /// </summary>
    public partial class frmCompareResults : Form
    {
        /// <summary>
        /// Method to set the color of differ records on SystemConfig Grid
        /// </summary>
        private void ColorDifferences()
        {
            // Paints every row whose index appears in arlSystemConfigDifferIndex or
            // arlHeaderDifferIndexForSystemConfig with one shared back color, so differing
            // settings and their headers stand out. Elements are converted with Convert.ToInt32,
            // and an index beyond the grid's row count throws ArgumentOutOfRangeException to the
            // caller.
            int iRowIndex;
            foreach (object o in this.arlSystemConfigDifferIndex)
            {
                iRowIndex = Convert.ToInt32(o);
                this.gridSystemConfig.Rows[iRowIndex].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
            }
            foreach (object o in this.arlHeaderDifferIndexForSystemConfig)
            {
                iRowIndex = Convert.ToInt32(o);
                this.gridSystemConfig.Rows[iRowIndex].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
            }

        }
        /// <summary>
        /// private method to close the tab form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_On_CompareFiles1_Click(object sender,EventArgs e)
        {
            // Closes this form and then its owner, so the whole comparison flow ends. This relies
            // on the form having been shown with an Owner set, since Owner is read after this form
            // has closed.
            this.Close();
            this.Owner.Close();
        }
        /// <summary>
        /// private method to get back to the previous form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OtherFiles_Click(object sender,EventArgs e)
        {
            // Closes only this form and leaves the owner form open.
            this.Close();
        }
        /// <summary>
        /// private method to show the differ in records in grids between two
        /// FACP config files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Difference_Click(object sender,EventArgs e)
        {
            // bShowAll must be cleared before the collapse calls below, because
            // collapseAllEventCodes and the expand routines branch on it to decide whether similar
            // rows may be shown.
            this.bShowAll = false;
            this.gridSystemConfig.Refresh();
            this.dataGridDetectors.Refresh();
            this.dataGridZones.Refresh();
            this.btnPrintDiff.Visible = true;
            try
            {
                int iRowIndex;
                // Hides every row known to match in all five grids; rows that differ keep whatever
                // visibility they already had.
                foreach (object o in this.arlSystemConfigSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.gridSystemConfig.Rows[iRowIndex].Visible = false;
                }
                foreach (object o in this.arlZoneSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridZones.Rows[iRowIndex].Visible = false;
                }
                foreach (object o in this.arlDetectorSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridDetectors.Rows[iRowIndex].Visible = false;
                }
                foreach (object o in this.arlModuleSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridModules.Rows[iRowIndex].Visible = false;
                }
                foreach (object o in this.arlEventCodeSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridEventCodes.Rows[iRowIndex].Visible = false;
                }             
                // Folding both grouped grids leaves only headers visible in differences mode.
                // collapseAllEventCodes in this mode hides the event code difference rows by
                // index, while collapseAllSystemConfig scans for '-' headers and hides each
                // group's rows; afterwards Expand All is the only fold button that can act.
                this.collapseAllEventCodes();
                this.collapseAllSystemConfig();
                this.btnCollapseAll.Enabled = false;
                this.btnExpandAll.Enabled = true;
            }
            catch (Exception ex)
            {
            }

            // Reached even when a row index above was out of range: the catch ignores the
            // exception, so rows hidden before that point stay hidden and the remaining steps in
            // the try are skipped.
            this.btn_Difference.Enabled = false;
            this.btn_showAll_CompareFile.Enabled = true;
            this.gridSystemConfig.Refresh();
            this.dataGridDetectors.Refresh();
            this.dataGridZones.Refresh();
            this.dataGridModules.Refresh();
            // SelectedIndex is compared through its string form, so this matches tab indices 1, 2
            // and 3. Those tabs have no header rows, so both fold buttons are disabled there,
            // matching tabCompare_SelectedIndexChanged.
            if (this.tabCompare.SelectedIndex.ToString() == "1" ||
                this.tabCompare.SelectedIndex.ToString() == "2" ||
                this.tabCompare.SelectedIndex.ToString() == "3")
            {
                this.btnExpandAll.Enabled = false;
                this.btnCollapseAll.Enabled = false;             
            }
        }
        /// <summary>
        /// Visibles or invisibles the rows in case of FACP9050
        /// </summary>
        /// <param name="boolFlag">if true then show otherwise invisibles</param>
        private void visibleInvisibleForFACP9050(bool boolFlag)
        {
            // Toggles a fixed set of system settings rows: rows 2, 4, 5, 94 and 95, the 26 rows 50
            // to 75, and the three rows 99 to 101, 34 rows in all. The grid must have at least 102
            // rows or the indexer throws. Callers here pass false to hide these rows again after
            // other steps have made them visible.
            if (boolFlag == false)
            {
                this.gridSystemConfig.Rows[2].Visible = false;
                this.gridSystemConfig.Rows[4].Visible = false;
                this.gridSystemConfig.Rows[5].Visible = false;
                this.gridSystemConfig.Rows[94].Visible = false;
                this.gridSystemConfig.Rows[95].Visible = false;
                for (int i = 50; i < 76; i++)
                {
                    this.gridSystemConfig.Rows[i].Visible = false;
                }
                for (int i = 99; i < 102; i++)
                {
                    this.gridSystemConfig.Rows[i].Visible = false;
                }
            }
            else if (boolFlag == true)
            {
                // The true branch makes the same 34 rows visible again; because boolFlag is a
                // bool, exactly one of the two branches runs.
                this.gridSystemConfig.Rows[2].Visible = true;
                this.gridSystemConfig.Rows[4].Visible = true;
                this.gridSystemConfig.Rows[5].Visible = true;
                this.gridSystemConfig.Rows[94].Visible = true;
                this.gridSystemConfig.Rows[95].Visible = true;
                for (int i = 50; i < 76; i++)
                {
                    this.gridSystemConfig.Rows[i].Visible = true;
                }
                for (int i = 99; i < 102; i++)
                {
                    this.gridSystemConfig.Rows[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// private method to show all the records in grids between two
        /// FACP config files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_showAll_CompareFile_Click(object sender, EventArgs e)
        {
            // bShowAll is set first because ExpandRowsForSystemConfig, the collapse-all and
            // expand-all routines, and both IsCollapseMode checks read it to decide whether
            // similar rows and headers count.
            this.bShowAll = true;
            this.gridSystemConfig.Refresh();
            this.dataGridDetectors.Refresh();
            this.dataGridZones.Refresh();
            // The report button is hidden in all-rows mode; btn_Difference_Click shows it again.
            this.btnPrintDiff.Visible = false;
            int iRowIndex;
            string strTemp;
            // Zones, detectors and modules have no header rows, so their similar rows are simply
            // shown again whatever the fold state.
            foreach (object o in this.arlZoneSimilarIndex)
            {
                iRowIndex = Convert.ToInt32(o);
                this.dataGridZones.Rows[iRowIndex].Visible = true;
            }
            foreach (object o in this.arlDetectorSimilarIndex)
            {
                iRowIndex = Convert.ToInt32(o);
                this.dataGridDetectors.Rows[iRowIndex].Visible = true;
            }
            foreach (object o in this.arlModuleSimilarIndex)
            {
                iRowIndex = Convert.ToInt32(o);
                this.dataGridModules.Rows[iRowIndex].Visible = true;
            }
            // bCollapseAll holds the last fold-all choice: true after Collapse All and false after
            // Expand All. It decides whether the grouped grids are rebuilt folded or unfolded.
            if (this.bCollapseAll)
            {
                // Folded rebuild: every system settings header row is shown and every detail row
                // is hidden, whether it differs or matches.
                foreach (object o in this.arlHeaderSimilarIndexForSystemConfig)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.gridSystemConfig.Rows[iRowIndex].Visible = true;
                }
                // foreach (int ...) unboxes each element directly, so these lists must hold boxed
                // int values. A boxed long or a string would throw InvalidCastException, unlike
                // the loops that use Convert.ToInt32.
                foreach (int iRow in this.arlSystemConfigDifferIndex)
                {
                    this.gridSystemConfig.Rows[iRow].Visible = false;
                }
                foreach (int iRow in this.arlSystemConfigSimilarIndex)
                {
                    this.gridSystemConfig.Rows[iRow].Visible = false;
                }
                foreach (object o in this.arlHeaderDifferIndexForSystemConfig)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.gridSystemConfig.Rows[iRowIndex].Visible = true;
                }
                // All headers are marked '+' so their marker agrees with their hidden children; a
                // later click on a header then unfolds it.
                foreach (object o in this.arlHeaderDifferIndexForSystemConfig)
                {
                    iRowIndex = Convert.ToInt32(o);
                    strTemp = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strTemp.StartsWith("-"))
                    {
                        strTemp = strTemp.Replace("-", "+");
                        this.gridSystemConfig[0, iRowIndex].Value = strTemp;
                    }
                }
                foreach (object o in this.arlHeaderSimilarIndexForSystemConfig)
                {
                    iRowIndex = Convert.ToInt32(o);
                    strTemp = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strTemp.StartsWith("-"))
                    {
                        strTemp = strTemp.Replace("-", "+");
                        this.gridSystemConfig[0, iRowIndex].Value = strTemp;
                    }
                    this.gridSystemConfig.Rows[iRowIndex].Visible = true;
                }
                // Event code detail rows are not touched in this branch; only the matching event
                // code headers are made visible again.
                foreach (object o in this.arlHeaderSimilarIndexForEventCodes)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridEventCodes.Rows[iRowIndex].Visible = true;
                }
                this.btnCollapseAll.Enabled = false;
                this.btnExpandAll.Enabled = true;
            }
            else
            {
                // Unfolded rebuild: all system settings rows are shown and every header is marked
                // '-', so each marker agrees with its now visible children.
                foreach (object o in this.arlSystemConfigSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.gridSystemConfig.Rows[iRowIndex].Visible = true;
                }
                foreach (object o in this.arlHeaderSimilarIndexForSystemConfig)
                {
                    iRowIndex = Convert.ToInt32(o);
                    strTemp = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strTemp.StartsWith("+"))
                    {
                        strTemp = strTemp.Replace("+", "-");
                        this.gridSystemConfig[0, iRowIndex].Value = strTemp;
                    }
                }
                foreach (int iRow in this.arlHeaderDifferIndexForSystemConfig)
                {
                    strTemp = this.gridSystemConfig[0, iRow].Value.ToString();
                    if (strTemp.StartsWith("+"))
                    {
                        strTemp = strTemp.Replace("+", "-");
                        this.gridSystemConfig[0, iRow].Value = strTemp;
                    }
                }
                foreach (object o in this.arlSystemConfigDifferIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.gridSystemConfig.Rows[iRowIndex].Visible = true;
                }
                // Event codes get the same treatment: all similar and differing rows are shown and
                // all headers are marked '-'.
                foreach (object o in this.arlEventCodeSimilarIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridEventCodes.Rows[iRowIndex].Visible = true;
                }
                foreach (object o in this.arlHeaderSimilarIndexForEventCodes)
                {
                    iRowIndex = Convert.ToInt32(o);
                    strTemp = this.dataGridEventCodes[0, iRowIndex].Value.ToString();
                    if (strTemp.StartsWith("+"))
                    {
                        strTemp = strTemp.Replace("+", "-");
                        this.dataGridEventCodes[0, iRowIndex].Value = strTemp;
                    }
                }
                foreach (int iRow in this.arlHeaderDifferIndexForEventCodes)
                {
                    strTemp = this.dataGridEventCodes[0, iRow].Value.ToString();
                    if (strTemp.StartsWith("+"))
                    {
                        strTemp = strTemp.Replace("+", "-");
                        this.dataGridEventCodes[0, iRow].Value = strTemp;
                    }
                }
                foreach (object o in this.arlEventCodeDifferIndex)
                {
                    iRowIndex = Convert.ToInt32(o);
                    this.dataGridEventCodes.Rows[iRowIndex].Visible = true;
                }
                this.btnExpandAll.Enabled = false;
                this.btnCollapseAll.Enabled = true;
                // Showing every row also reveals the fixed rows that visibleInvisibleForFACP9050
                // keeps hidden for a Facp9050 panel, so they are hidden again here. The is test is
                // false for a null objFacp1, so that case just skips the step.
                if (objFacp1 is Facp9050)
                {
                    this.visibleInvisibleForFACP9050(false);                   
                }
            }
            // The two view buttons act as a toggle: the button for the mode now active is disabled
            // and the other is enabled.
            this.btn_showAll_CompareFile.Enabled = false;
            this.btn_Difference.Enabled = true;
            this.gridSystemConfig.Refresh();
            this.dataGridDetectors.Refresh();
            this.dataGridZones.Refresh();
            this.dataGridModules.Refresh();
            this.dataGridEventCodes.Refresh();            
            // Tabs 1 to 3 get both fold buttons disabled again, because the branches above may
            // have enabled one of them.
            if (this.tabCompare.SelectedIndex.ToString() == "1" ||
                this.tabCompare.SelectedIndex.ToString() == "2" ||
                this.tabCompare.SelectedIndex.ToString() == "3")
            {
                this.btnExpandAll.Enabled = false;
                this.btnCollapseAll.Enabled = false;               
            }
        }
        /// <summary>
        /// method to collapse the selected row(contain System Config Data) by clicking
        /// on the header and all the child records will be collapsed respectively
        /// </summary>
        /// <param name="iRowIndex">Respective records row index that to be collapsed</param>
        private void CollapseRowsForSystemConfig(int iRowIndex)
        {
            try
            {

                // Scans down from the row after the header and hides rows until it meets the next
                // header, a row whose first cell starts with '+' or '-'. Example: a header at row
                // 10 with the next header at row 15 hides rows 11 to 14; for the last header the
                // scan runs to the final row. A null first cell makes ToString throw, and the
                // catch then ends the scan at that row.
                for (int i = iRowIndex + 1; i < this.gridSystemConfig.Rows.Count; i++)
                {
                    String strValue = this.gridSystemConfig[0, i].Value.ToString();
                    if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                    {
                        break;
                    }
                    this.gridSystemConfig.Rows[i].Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
            // Re-applies the Facp9050 hiding, even when the scan above stopped on an exception.
            if (objFacp1 is Facp9050)
            {
                this.visibleInvisibleForFACP9050(false);
            }
        }
        /// <summary>
        /// method to expand the selected row(contain System Config Data) by clicking
        /// on the header and respective records will be collapsed or expanded 
        /// respectively
        /// </summary>
        /// <param name="iRowIndex">Respective records row index that to be expanded</param>
        private void ExpandRowsForSystemConfig(int iRowIndex)
        {
            try
            {
                // In all-rows mode every detail row up to the next header is shown. In differences
                // mode only rows whose index is in arlSystemConfigDifferIndex are shown, so
                // matching rows stay hidden.
                if (this.bShowAll)
                {
                    // The bound Rows.Count - 1 never visits the grid's last row. A row with a null
                    // first cell is treated as a detail row rather than as a group boundary.
                    for (int i = iRowIndex + 1; i < this.gridSystemConfig.Rows.Count - 1; i++)
                    {
                        if (this.gridSystemConfig[0, i].Value != null)
                        {
                            String strValue = this.gridSystemConfig[0, i].Value.ToString();
                            if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                            {
                                break;
                            }
                        }
                        this.gridSystemConfig.Rows[i].Visible = true;
                    }
                }
                else
                {
                    for (int i = iRowIndex + 1; i < this.gridSystemConfig.Rows.Count - 1; i++)
                    {
                        if (this.gridSystemConfig[0, i].Value != null)
                        {
                            String strValue = this.gridSystemConfig[0, i].Value.ToString();
                            if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                            {
                                break;
                            }
                        }
                        // ArrayList.Contains boxes i and compares with Equals, so it finds only
                        // entries stored as boxed int. An index stored as another numeric type
                        // would not match, and its row would stay hidden.
                        if (this.arlSystemConfigDifferIndex.Contains(i))
                        {
                            this.gridSystemConfig.Rows[i].Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Unfolding can reveal the fixed Facp9050 rows, so they are hidden again.
            if (objFacp1 is Facp9050)
            {
                this.visibleInvisibleForFACP9050(false);
            }
        }
        /// <summary>
        /// method to collapse the selected row(contain Event Codes Data) by clicking
        /// on the header and all the child records will be collapsed respectively
        /// </summary>
        /// <param name="iRowIndex">Respective records row index that to be collapsed</param>
        private void CollapseRowsForEventCodes(int iRowIndex)
        {

            // Uses the same boundary rule as the system settings version and hides rows after the
            // header until the next '+' or '-' row. There is no try block and no null check, so a
            // null first cell throws to the caller.
            for (int i = iRowIndex + 1; i < this.dataGridEventCodes.Rows.Count; i++)
            {
                String strValue = this.dataGridEventCodes[0, i].Value.ToString();
                if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                {
                    return;
                }
                this.dataGridEventCodes.Rows[i].Visible = false;
            }
        }
        /// <summary>
        /// method to expand the selected row(contain Event Codes Data) by clicking
        /// on the header and respective records will be collapsed or expanded 
        /// respectively
        /// </summary>
        /// <param name="iRowIndex">Respective records row index that to be expanded</param>
        private void ExpandRowsForEventCodes(int iRowIndex)
        {
            try
            {
                // Mirrors ExpandRowsForSystemConfig: all detail rows are shown in all-rows mode,
                // and only rows in arlEventCodeDifferIndex in differences mode. The bound here
                // includes the last row, and a null first cell throws into the catch, which ends
                // the scan.
                if (this.bShowAll)
                {
                    for (int i = iRowIndex + 1; i <= this.dataGridEventCodes.Rows.Count - 1; i++)
                    {
                        String strValue = this.dataGridEventCodes[0, i].Value.ToString();
                        if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                        {
                            break;
                        }
                        this.dataGridEventCodes.Rows[i].Visible = true;
                    }
                }
                else
                {
                    for (int i = iRowIndex + 1; i <= this.dataGridEventCodes.Rows.Count - 1; i++)
                    {
                        String strValue = this.dataGridEventCodes[0, i].Value.ToString();
                        if (strValue.StartsWith("+") || strValue.StartsWith("-"))
                        {
                            break;
                        }
                        if (this.arlEventCodeDifferIndex.Contains(i))
                        {
                            this.dataGridEventCodes.Rows[i].Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Re-hides the fixed Facp9050 rows of the system settings grid, not of the event code
            // grid.
            if (objFacp1 is Facp9050)
            {
                this.visibleInvisibleForFACP9050(false);
            }
        }
        /// <summary>
        /// Private method to remain all records collapsed or expanded when click on any
        /// header respectively
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSystemConfig_CellContentClick_2(object sender, DataGridViewCellEventArgs e)
        {

         
            // RowIndex is -1 for a click on the column header row, which has no cell value to
            // toggle; group headers stand in column 0 only.
            if (e.RowIndex == -1 || e.ColumnIndex != 0)
                return;
            this.Refresh();
            // A click on a cell that starts with neither '+' nor '-' changes nothing except the
            // fold buttons below.
            string strValue = this.gridSystemConfig[e.ColumnIndex, e.RowIndex].Value.ToString();
            // '-' marks an unfolded group, so the marker is flipped first and then the group's
            // rows are hidden; '+' does the reverse. Flipping before scanning works because the
            // scans start at the next row.
            if (strValue.StartsWith("-"))
            {
                strValue = "+" + strValue.Substring(1);
                this.gridSystemConfig[e.ColumnIndex, e.RowIndex].Value = strValue;
                this.gridSystemConfig.Refresh();
                this.CollapseRowsForSystemConfig(e.RowIndex);
            }
            else if (strValue.StartsWith("+"))
            {
                strValue = "-" + strValue.Substring(1);
                this.gridSystemConfig[e.ColumnIndex, e.RowIndex].Value = strValue;
                this.gridSystemConfig.Refresh();
                this.ExpandRowsForSystemConfig(e.RowIndex);
            }
            this.Refresh();
            // After any click the fold buttons reflect the whole grid. If no counted header still
            // shows '-', only Expand All is enabled; otherwise only Collapse All is.
            bool boolFlag = IsCollapseModeSystemConfig();
            if (boolFlag == true)
            {
                this.btnCollapseAll.Enabled = false;
                this.btnExpandAll.Enabled = true;
            }
            else
            {
                this.btnCollapseAll.Enabled = true;
                this.btnExpandAll.Enabled = false;
            }
        } 
        /// <summary>
        /// private method to collapse all the records on each grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            try
            {
                // bCollapseAll is stored for btn_showAll_CompareFile_Click, which rebuilds the
                // grouped grids folded when it is true. Both grids are folded whichever tab is
                // active.
                this.bCollapseAll = true;
                this.btnExpandAll.Enabled = true;
                this.btnCollapseAll.Enabled = false;
               
                this.collapseAllSystemConfig();
               
                this.collapseAllEventCodes();
                                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Method to collapse all the records of System Config grid
        /// </summary>
        private void collapseAllSystemConfig()
        {
            // Walks all rows except the last, skips empty first cells, and folds each header still
            // marked '-'. The marker becomes '+' before CollapseRowsForSystemConfig(i) runs, whose
            // scan starts at i + 1 and stops at the next header; the loop then reaches that header
            // and folds it in turn. This works the same way in both view modes.
            for (int i = 0; i < this.gridSystemConfig.Rows.Count - 1; i++)
            {
                if (this.gridSystemConfig[0, i].Value == null)
                    continue;
                String strValue = this.gridSystemConfig[0, i].Value.ToString();
                if (strValue.StartsWith("-"))
                {
                    strValue = strValue.Replace("-", "+");
                    this.gridSystemConfig[0, i].Value = strValue;
                    this.CollapseRowsForSystemConfig(i);
                }
            }
        }
        /// <summary>
        /// Method to collapse all the records of Event Codes grid
        /// </summary>
        private void collapseAllEventCodes()
        {
            // In all-rows mode each header marked '-' is flipped to '+' and its group is folded by
            // scanning; this loop covers every row, including the last.
            if (this.bShowAll)
            {
                for (int i = 0; i < this.dataGridEventCodes.Rows.Count; i++)
                {
                    string strValue = this.dataGridEventCodes[0, i].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        strValue = strValue.Replace("-", "+");
                        this.dataGridEventCodes[0, i].Value = strValue;
                        this.CollapseRowsForEventCodes(i);
                    }
                }
            }
            else
            {
                // In differences mode no scan is made: every difference row is hidden by index,
                // and every header in both header lists is marked '+'. That is enough because
                // matching rows are already hidden in this mode.
                for (int i = 0; i < this.arlEventCodeDifferIndex.Count; i++)
                {
                    this.dataGridEventCodes.Rows[Convert.ToInt32(this.arlEventCodeDifferIndex[i])].Visible = false;
                }
                for (int i = 0; i < this.arlHeaderDifferIndexForEventCodes.Count; i++)
                {
                    string strValue = this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderDifferIndexForEventCodes[i])].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        strValue = strValue.Replace("-", "+");
                        this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderDifferIndexForEventCodes[i])].Value = strValue;
                    }
                }
                for (int i = 0; i < this.arlHeaderSimilarIndexForEventCodes.Count; i++)
                {
                    string strValue = this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderSimilarIndexForEventCodes[i])].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        strValue = strValue.Replace("-", "+");
                        this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderSimilarIndexForEventCodes[i])].Value = strValue;
                    }
                }                
            }
        }
        /// <summary>
        /// Method to expand all the records of Event Codes grid
        /// </summary>
        private void expandAllEventCodes()
        {
            if (this.bShowAll)
            {
                // Stops before the last row, so the final row is never examined as a header. Each
                // '+' header is flipped to '-' before its group is shown.
                for (int i = 0; i < this.dataGridEventCodes.Rows.Count - 1; i++)
                {
                    string strValue = this.dataGridEventCodes[0, i].Value.ToString();
                    if (strValue.StartsWith("+"))
                    {
                        strValue = strValue.Replace("+", "-");
                        this.dataGridEventCodes[0, i].Value = strValue;
                        this.ExpandRowsForEventCodes(i);
                    }
                }
            }
            else
            {
                // In differences mode the difference rows are shown by index and all headers in
                // both lists are marked '-'; the visibility of the matching headers is not changed
                // here.
                for (int i = 0; i < this.arlEventCodeDifferIndex.Count; i++)
                {
                    this.dataGridEventCodes.Rows[Convert.ToInt32(this.arlEventCodeDifferIndex[i])].Visible = true;
                }
                for (int i = 0; i < this.arlHeaderDifferIndexForEventCodes.Count; i++)
                {
                    string strValue = this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderDifferIndexForEventCodes[i])].Value.ToString();
                    if (strValue.StartsWith("+"))
                    {
                        strValue = strValue.Replace("+", "-");
                        this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderDifferIndexForEventCodes[i])].Value = strValue;
                    }
                }
                for (int i = 0; i < this.arlHeaderSimilarIndexForEventCodes.Count; i++)
                {
                    string strValue = this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderSimilarIndexForEventCodes[i])].Value.ToString();
                    if (strValue.StartsWith("+"))
                    {
                        strValue = strValue.Replace("+", "-");
                        this.dataGridEventCodes[0, Convert.ToInt32(this.arlHeaderSimilarIndexForEventCodes[i])].Value = strValue;
                    }
                }                
            }
        }
        /// <summary>
        /// Method to expand all the records of System Config grid
        /// </summary>
        private void expandAllSystemConfig()
        {
            try
            {
                // In all-rows mode each '+' header is flipped and unfolded through
                // ExpandRowsForSystemConfig, which also re-hides the Facp9050 rows after each
                // group.
                if (this.bShowAll)
                {
                    for (int i = 0; i < this.gridSystemConfig.Rows.Count - 1; i++)
                    {
                        if (this.gridSystemConfig[0, i].Value == null)
                            continue;
                        String strValue = this.gridSystemConfig[0, i].Value.ToString();
                        if (strValue.StartsWith("+"))
                        {
                            strValue = strValue.Replace("+", "-");
                            this.gridSystemConfig[0, i].Value = strValue;
                            this.ExpandRowsForSystemConfig(i);
                        }
                    }
                }
                else
                {
                    // In differences mode the difference rows are shown directly and only
                    // difference headers are marked '-'; matching headers keep their marker
                    // because they stay hidden in this mode. Any exception ends the work at the
                    // row where it happened.
                    for (int i = 0; i < this.arlSystemConfigDifferIndex.Count; i++)
                    {
                        this.gridSystemConfig.Rows[Convert.ToInt32(this.arlSystemConfigDifferIndex[i])].Visible = true;
                    }
                    for (int i = 0; i < this.arlHeaderDifferIndexForSystemConfig.Count; i++)
                    {
                        String strValue = this.gridSystemConfig[0, Convert.ToInt32(this.arlHeaderDifferIndexForSystemConfig[i])].Value.ToString();
                        if (strValue.StartsWith("+"))
                        {
                            strValue = strValue.Replace("+", "-");
                            this.gridSystemConfig[0, Convert.ToInt32(this.arlHeaderDifferIndexForSystemConfig[i])].Value = strValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// private method to remain all records expanded when press the ExpandAll 
        /// button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            // Clearing bCollapseAll makes the next switch to all rows rebuild the grouped grids
            // unfolded.
            this.bCollapseAll = false;
           
            this.expandAllSystemConfig();
            
            this.expandAllEventCodes();
            this.btnCollapseAll.Enabled = true;
            this.btnExpandAll.Enabled = false;
            // Needed because the differences-mode branches of expandAllSystemConfig and
            // expandAllEventCodes do not re-hide the Facp9050 rows themselves.
            if (objFacp1 is Facp9050)
            {
                this.visibleInvisibleForFACP9050(false);
            }
        }
        /// <summary>
        /// Method to determine the expanded and collapsed status of each records, by 
        /// checking the first grid's first column Value containing + or -
        /// </summary>
        /// <returns>true if collapsed, false if any header is expanded</returns>
        private bool IsCollapseModeSystemConfig()
        {
            // Returns false at the first header marked '-'. In all-rows mode both header lists
            // count; in differences mode only difference headers do, so a matching header left at
            // '-' still gives true. Empty lists give true. Each element is unboxed as int, so the
            // lists must hold boxed int values.
            if (bShowAll)
            {
                foreach (int iRowIndex in this.arlHeaderDifferIndexForSystemConfig)
                {
                    string strValue = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
                foreach (int iRowIndex in this.arlHeaderSimilarIndexForSystemConfig)
                {
                    string strValue = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (int iRowIndex in this.arlHeaderDifferIndexForSystemConfig)
                {
                    string strValue = this.gridSystemConfig[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Method to determine the expanded and collapsed status of each records, by 
        /// checking the Event Codes grid's first column Value containing + or -
        /// </summary>
        /// <returns>true if collapsed, false if any header is expanded</returns>
        private bool IsCollapseModeEventCodes()
        {
            // Same rule for event codes: any counted header marked '-' means the grid is not fully
            // folded, and empty lists give true.
            if (this.bShowAll)
            {
                foreach (int iRowIndex in this.arlHeaderSimilarIndexForEventCodes)
                {
                    string strValue = this.dataGridEventCodes[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
                foreach (int iRowIndex in this.arlHeaderDifferIndexForEventCodes)
                {
                    string strValue = this.dataGridEventCodes[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (int iRowIndex in this.arlHeaderDifferIndexForEventCodes)
                {
                    string strValue = this.dataGridEventCodes[0, iRowIndex].Value.ToString();
                    if (strValue.StartsWith("-"))
                    {
                        return false;
                    }
                }                
            }
            return true;
        }

        /// <summary>
        /// Private method to remain all records collapsed/expanded when click on any 
        /// header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridEventCodes_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Works like gridSystemConfig_CellContentClick_2 but for event codes; a click on the
            // column header row and cells outside column 0 are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex != 0)
                return;
            this.Refresh();
            string strValue = this.dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (strValue.StartsWith("-"))
            {
                strValue = strValue.Replace("-", "+");
                this.dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value = strValue;
                this.dataGridEventCodes.Refresh();
                this.CollapseRowsForEventCodes(e.RowIndex);
            }
            else if (strValue.StartsWith("+"))
            {
                strValue = strValue.Replace("+", "-");
                this.dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value = strValue;
                this.dataGridEventCodes.Refresh();
                this.ExpandRowsForEventCodes(e.RowIndex);
            }
            this.Refresh();
            // The fold buttons follow event code header state only, matching what
            // tabCompare_SelectedIndexChanged does for tab 4.
            bool boolFlag = IsCollapseModeEventCodes();
            if (boolFlag == true)
            {
                this.btnCollapseAll.Enabled = false;
                this.btnExpandAll.Enabled = true;
            }
            else
            {
                this.btnCollapseAll.Enabled = true;
                this.btnExpandAll.Enabled = false;
            }
            // Re-hides the fixed system settings rows on every event code header click, whichever
            // branch ran.
            if (objFacp1 is Facp9050)
            {
                this.visibleInvisibleForFACP9050(false);
            }
        }        
     
        /// <summary>
        /// private Method for the annunciator bus data
        /// </summary>
        /// <returns>0 if successful, -1 otherwise</returns>
        private int fillDataForAnnBusCap()
        {

            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Private method to adjust with different resolution
        /// </summary>
        private void ResolutionHelper()
        {
            // These are the ratios of the primary screen to a 1024 by 768 size, and the form is
            // rescaled only when both are below 1. Example: an 800 by 600 screen gives 0.78 and
            // 0.78, so scaling runs; 1280 by 720 gives 1.25 and 0.94, so nothing changes.
            float scaleX = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            float scaleY = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
            if (scaleX < 1 && scaleY < 1)
            {
                // The height ratio here divides by 772 rather than 768, and the font is 8.25
                // points times the width ratio. At 800 by 600 the scale is 0.781 by 0.777 and the
                // font about 6.45 points. Each top-level control is scaled and given the font, and
                // Control.Scale carries the scaling to child controls.
                SizeF scale = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0f), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772.0f));
                Font font = new Font("Microsoft Sans Serif", 8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0f));
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Scale(scale);
                    ctrl.Font = font;
                }
                frmCompareResults tmpForm = new frmCompareResults();
                foreach (Control ctrl in tmpForm.Controls)
                {
                    ctrl.Scale(scale);
                    ctrl.Font = font;
                }
                tmpForm.Dispose();
                // Scaling can make the settings grid smaller than its content, so both scroll bars
                // are enabled. The two buttons are widened by 4 pixels, and btn_OtherFiles is also
                // moved down by 4.
                this.gridSystemConfig.ScrollBars = ScrollBars.Both;
                this.btn_OtherFiles.SetBounds(this.btn_OtherFiles.Location.X, this.btn_OtherFiles.Location.Y + 4, this.btn_OtherFiles.Width + 4, this.btn_OtherFiles.Height);
                this.btn_showAll_CompareFile.SetBounds(this.btn_showAll_CompareFile.Location.X, this.btn_showAll_CompareFile.Location.Y, this.btn_showAll_CompareFile.Width + 4, this.btn_showAll_CompareFile.Height);
            }
        }
        /// <summary>
        /// method to adjust all the records and form if the system resolution if high
        /// </summary>
        private void checkDPI()
        {
            // Runs only at 120 DPI on the vertical axis, the Windows setting for 125 percent text;
            // at any other DPI nothing changes.
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float dpiY = graphics.DpiY;
            graphics.Dispose();
            if (dpiY == 120)
            {
                // The steps depend on their order. The form first shrinks by 100 in each
                // direction, then controls are scaled by screen size over 1024 by 768, and only
                // buttons get a 6.5-point font times the width ratio. Example: on a 1280 by 1024
                // screen the scale is 1.25 by 1.33 and the button font 8.125 points.
                this.Height -= 100;
                this.Width -= 100;
                SizeF scale = new SizeF((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0f), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0f));
                Font font = new Font("Tahoma", 6.5f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0f));
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Scale(scale);
                    if (ctrl is Button)
                    {
                        ctrl.Font = font;
                    }
                }
                // Shorter label text and buttons shifted left by 20 and 40 pixels make room after
                // the scaling above; the form then grows by 150 by 40.
                this.lblSelectedConfiguration.Text = "Select Config.";
                this.lblSelectedConfiguration2.Text = "Select Config.";
                this.btnPrintDiff.SetBounds(this.btnPrintDiff.Location.X - 20, this.btnPrintDiff.Location.Y, this.btnPrintDiff.Width, this.btnPrintDiff.Height);
                this.btn_Close_On_CompareFiles1.SetBounds(this.btn_Close_On_CompareFiles1.Location.X - 40, this.btn_Close_On_CompareFiles1.Location.Y, this.btn_Close_On_CompareFiles1.Width, this.btn_Close_On_CompareFiles1.Height);
                this.Width += 150;
                this.Height += 40;
                // A second pass scales the form and its controls by the ratio of the form font's
                // auto-scale size to that of an 8.75-point font. If the form font is the larger
                // one, the ratio exceeds 1 and everything grows.
                Font font2 = new Font("Microsoft Sans Serif", 8.75f);
                SizeF sizes = Form.GetAutoScaleSize(font2);
                SizeF sizes2 = Form.GetAutoScaleSize(this.Font);
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Scale(sizes2.Width / sizes.Width, sizes2.Height / sizes.Height);
                }
                this.Scale(sizes2.Width / sizes.Width, sizes2.Height / sizes.Height);
                // Every grid gets both scroll bars so scaled content stays reachable. The settings
                // grid is also set to AutoSize and widened by 100, and the form by 50 more.
                this.gridSystemConfig.ScrollBars = ScrollBars.Both;
                this.dataGridDetectors.ScrollBars = ScrollBars.Both;
                this.dataGridModules.ScrollBars = ScrollBars.Both;
                this.dataGridEventCodes.ScrollBars = ScrollBars.Both;
                this.dataGridZones.ScrollBars = ScrollBars.Both;
                this.gridSystemConfig.AutoSize = true;
                this.gridSystemConfig.SetBounds(this.gridSystemConfig.Location.X, this.gridSystemConfig.Location.Y, this.gridSystemConfig.Width + 100, this.gridSystemConfig.Height);
                this.Width += 50;
            }
        }
        /// <summary>
        /// private method to determine the status based on tab clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 0 and 4 hold the grouped grids, so their fold buttons follow
            // IsCollapseModeSystemConfig and IsCollapseModeEventCodes. Tabs 1 to 3 disable both
            // buttons, and any other index leaves them as they are.
            bool boolFlag;
            switch (tabCompare.SelectedIndex)
            {
                case 0:
                    boolFlag = IsCollapseModeSystemConfig();
                    if (boolFlag == true)
                    {
                        this.btnExpandAll.Enabled = true;
                        this.btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        this.btnCollapseAll.Enabled = true;
                        this.btnExpandAll.Enabled = false;
                    }
                    break;
                case 1:
                    this.btnExpandAll.Enabled = false;
                    this.btnCollapseAll.Enabled = false;
                    break;
                case 2:
                    this.btnExpandAll.Enabled = false;
                    this.btnCollapseAll.Enabled = false;
                    break;
                case 3:
                    this.btnExpandAll.Enabled = false;
                    this.btnCollapseAll.Enabled = false;
                    break;
                case 4:
                    boolFlag = IsCollapseModeEventCodes();
                    if (boolFlag == true)
                    {
                        this.btnExpandAll.Enabled = true;
                        this.btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        this.btnCollapseAll.Enabled = true;
                        this.btnExpandAll.Enabled = false;
                    }
                    break;

            }
        }
        /// <summary>
        /// private method to generate the report of differences between two config files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintDiff_Click(object sender, EventArgs e)
        {
            try
            {
                // The report is built only when at least one of the five udt difference lists has
                // entries; otherwise an information box says there are no differences.
                if (CheckAllArraysContainInfo() == true)
                {
                    // The wait message and the report go through static members of CustomerDetail,
                    // which receive CompareFiles.strFirstCustomerConfiguration and
                    // CompareFiles.strSecondCustomerConfiguration.
                    CustomerDetail.lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    CustomerDetail.generateAddrReportsDifference(CompareFiles.strFirstCustomerConfiguration, CompareFiles.strSecondCustomerConfiguration);
                }
                else
                {
                    MessageBox.Show("No Differences In the Configuration.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex1)
            {
                // Any exception is caught and its message is shown to the user.
                string stackTrace = ex1.StackTrace;
                MessageBox.Show(ex1.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Method to check if all array list is empty i.e no difference has occured in the
        /// FACP Config file
        /// </summary>
        /// <returns>true if the arraylist has data false if the arraylist is empty</returns>
        private bool CheckAllArraysContainInfo()
        {
            // Returns false only when all five lists are empty. A single entry in
            // udtArrayListZones, with the other lists empty, still gives true.
            if ((udtArrayistEvents.Count == 0)
                 && (udtArrayListDetectors.Count == 0)
                 && (udtArrayListModules.Count == 0)
                 && (udtArrayListSystemInfo.Count == 0)
                 && (udtArrayListZones.Count == 0))
            {
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is disposed only on an explicit Dispose,
            // not on the finalizer path where disposing is false, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
