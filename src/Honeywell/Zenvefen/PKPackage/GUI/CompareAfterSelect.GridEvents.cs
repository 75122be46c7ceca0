/*
 * Lets the user work on the two comparison grids as one view. Column 0 of a group row starts with
 * + when the group is collapsed and - when it is expanded; clicking it shows or hides the rows
 * below, up to the next marked row, and the same click is repeated on the other grid at the same
 * row index. Scrolling and cell selection are also kept in step between the grids. The Difference
 * button refills both grids with only the differences found by udtManager.compareConfiguration and
 * sets boolAllDisplayed, which lets Show All rebuild the full grids later. The static fields
 * udtObjectOne, udtObjectTwo, udtArrayListSelected and boolCLicked are shared by every instance of
 * the form.
 */
#region Using directives
using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This Interface allows the Customer to view the Compared Two Configurations(Differences) In a Grid.    
    /// </summary>
    public partial class CompareAfterSelect : Form
    {
        /// <summary>
        /// FACP for Configuration One
        /// </summary>
        private static FACP udtObjectOne = new FACP();
        /// <summary>
        /// FACP for Configuration Two
        /// </summary>
        private static FACP udtObjectTwo = new FACP();
        /// <summary>
        /// True if + or - encountered else False
        /// </summary>
        public static bool boolCLicked = false;
        /// <summary>
        /// Arraylist of Selected Feature Differnece between Two Configuration
        /// </summary>
        public static ArrayList udtArrayListSelected = new ArrayList();

        /// <summary>
        /// gridConfigOne_CellContentClick
        /// Handles the + and - expansion for configuration 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridConfigOne_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in the toggle, such as a null value in the clicked cell, ends the
            // handler in the catch below, which returns before the click is repeated on grid two.
            try
            {
                //to refresh all panels
                this.Refresh();

                // Only group header cells act as toggles: column 0, not the header row (-1), and
                // text that starts with + or -.
                if (e.ColumnIndex != 0) return;
                if (e.RowIndex == -1) return;
                if (!gridConfigOne[0, e.RowIndex].Value.ToString().Contains("+")
                    && !gridConfigOne[0, e.RowIndex].Value.ToString().Contains("-")) return;
                if (!gridConfigOne[0, e.RowIndex].Value.ToString().StartsWith("+")
                    && !gridConfigOne[0, e.RowIndex].Value.ToString().StartsWith("-")) return;

                int iLast = 0;
                // Finds the next row after the clicked one whose first cell holds a + or -; the
                // rows in between belong to the clicked group. For example, clicking row 2 when
                // row 6 is the next marked row gives iLast = 6, so rows 3 to 5 change.
                for (int iCurrent = e.RowIndex + 1; iCurrent < gridConfigOne.Rows.Count; iCurrent++)
                {
                    // Rows with an empty first cell, such as the blank padding rows, are skipped
                    // when looking for the next group.
                    if (gridConfigOne[0, iCurrent].Value == null)
                        continue;
                    if (gridConfigOne[0, iCurrent].Value.ToString().Contains("+")
                        || gridConfigOne[0, iCurrent].Value.ToString().Contains("-"))
                    {
                        iLast = iCurrent;
                        break;
                    }
                }

                string strString;
                // A - marker means the group is open, so it becomes + and the group's rows are
                // hidden; a + marker becomes - and the rows are shown again.
                if (gridConfigOne[0, e.RowIndex].Value.ToString().Contains("-"))
                {
                    strString = gridConfigOne[0, e.RowIndex].Value.ToString().Replace('-', '+');
                    gridConfigOne[0, e.RowIndex].Value = strString;
                    for (int iCurrent = e.RowIndex + 1; iCurrent < iLast; iCurrent++)
                    {
                        gridConfigOne.Rows[iCurrent].Visible = false;
                    }
                }
                else if (gridConfigOne[0, e.RowIndex].Value.ToString().Contains("+"))
                {
                    string strNewGroup = gridConfigOne[0, e.RowIndex].Value.ToString().Replace('+', '-');
                    gridConfigOne[0, e.RowIndex].Value = strNewGroup;
                    for (int iCurrent = e.RowIndex + 1; iCurrent < iLast; iCurrent++)
                    {
                        gridConfigOne.Rows[iCurrent].Visible = true;
                    }
                }

            }
            catch (Exception)
            {
                return;
            }

            try
            {
                // boolCLicked stops the two handlers from calling each other forever. The first
                // handler sets it and calls grid two's handler with the same row index; that call
                // sees the flag and does not call back. Because only the index is passed, this
                // relies on both grids having their groups on the same rows.
                if (!boolCLicked)
                {
                    boolCLicked = true;
                    gridConfigTwo_CellContentClick(sender, e);
                }
                // Cleared here so that the next click by the user is repeated on the other grid
                // again.
                boolCLicked = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// gridConfigTwo_CellContentClick
        ///Handles the + and - expansion for configuration 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridConfigTwo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Same toggle as for grid one, but here an exception is swallowed and the code below
            // still runs.
            try
            {
                //to refresh all panels
                this.Refresh();

                if (e.ColumnIndex != 0) return;
                if (e.RowIndex == -1) return;
                if (!gridConfigTwo[0, e.RowIndex].Value.ToString().Contains("+")
                    && !gridConfigTwo[0, e.RowIndex].Value.ToString().Contains("-")) return;
                if (!gridConfigTwo[0, e.RowIndex].Value.ToString().StartsWith("+")
                    && !gridConfigTwo[0, e.RowIndex].Value.ToString().StartsWith("-")) return;

                int iLast = 0;
                for (int iCurrent = e.RowIndex + 1; iCurrent < gridConfigTwo.Rows.Count; iCurrent++)
                {
                    if (gridConfigTwo[0, iCurrent].Value == null)
                        continue;
                    if (gridConfigTwo[0, iCurrent].Value.ToString().Contains("+")
                        || gridConfigTwo[0, iCurrent].Value.ToString().Contains("-"))
                    {
                        iLast = iCurrent;
                        break;
                    }
                }

                string strString;
                if (gridConfigTwo[0, e.RowIndex].Value.ToString().Contains("-"))
                {
                    strString = gridConfigTwo[0, e.RowIndex].Value.ToString().Replace('-', '+');
                    gridConfigTwo[0, e.RowIndex].Value = strString;
                    for (int iCurrent = e.RowIndex + 1; iCurrent < iLast; iCurrent++)
                    {
                        gridConfigTwo.Rows[iCurrent].Visible = false;
                    }
                }
                else if (gridConfigTwo[0, e.RowIndex].Value.ToString().Contains("+"))
                {
                    string strNewGroup = gridConfigTwo[0, e.RowIndex].Value.ToString().Replace('+', '-');
                    gridConfigTwo[0, e.RowIndex].Value = strNewGroup;
                    for (int iCurrent = e.RowIndex + 1; iCurrent < iLast; iCurrent++)
                    {
                        gridConfigTwo.Rows[iCurrent].Visible = true;
                    }
                }

            }
            catch (Exception)
            { }

            // When grid two is clicked first, this repeats the toggle on grid one; when the call
            // came from grid one, the flag is already set and nothing is repeated.
            try
            {
                if (!boolCLicked)
                {
                    boolCLicked = true;
                    gridConfigOne_CellContentClick(sender, e);
                }
            }
            catch (Exception)
            { }

            boolCLicked = false;
        }

        /// <summary>
        /// btn_Difference_Click
        /// Loads the gird with the differnces for the selected features on article panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Difference_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting boolAllDisplayed lets the Show All button rebuild the full grids after
                // the differences are shown.
                boolShowDifference = true;
                boolAllDisplayed = true;
                // compareConfiguration fills udtArrayListSelected through its ref argument. A
                // return of 0, or 1 with an empty list, means no difference; 1 with entries lists
                // them; any other value is reported as a panel revision mismatch.
                int iValueReturned = udtManager.compareConfiguration(udtObjectOne, udtObjectTwo, ref udtArrayListSelected);

                if (iValueReturned == 0)
                {
                    MessageBox.Show("No difference found between both configurations. ", "Compare Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (iValueReturned == 1)
                {
                    if (udtArrayListSelected.Count == 0)
                    {
                        MessageBox.Show("No difference found between both configurations.", "Compare Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        btnPrintDiff.Visible = true;
                        gridConfigOne.Rows.Clear();
                        gridConfigTwo.Rows.Clear();
                        // intCounter, not the position in the list, picks the row, because skipped
                        // entries add no row. Each kept entry adds one row to each grid at the
                        // same index, so the two sides line up.
                        int intCounter = 0;
                        foreach (ComparedResult udtLoopVariable in udtArrayListSelected)
                        {
                            ComparedResult udtCr = udtLoopVariable;
                            // Entries with this description are never listed in the grids.
                            if (udtCr.strFeatureDesc == "Ann-Bus I/O LED piezo enabled")
                                continue;
                            gridConfigOne.Rows.Add(1);
                            gridConfigTwo.Rows.Add(1);
                            gridConfigOne[0, intCounter].Value = (udtCr.strFeatureDesc);
                            gridConfigOne[1, intCounter].Value = (udtCr.strFeatureValDesc1);
                            gridConfigOne[2, intCounter].Value = (udtCr.strFeatureVal1);
                            gridConfigTwo[0, intCounter].Value = (udtCr.strFeatureDesc);
                            gridConfigTwo[1, intCounter].Value = udtCr.strFeatureValDesc2;
                            gridConfigTwo[2, intCounter].Value = udtCr.strFeatureVal2;
                            intCounter++;
                        }
                        int iDiff;
                        // Pads each grid to 17 rows with blank rows; for example, a grid with 5
                        // rows gets 12 more.
                        if (gridConfigOne.Rows.Count < 17)
                        {
                            iDiff = 17 - gridConfigOne.Rows.Count;
                            gridConfigOne.Rows.Add(iDiff);
                        }

                        if (gridConfigTwo.Rows.Count < 17)
                        {
                            iDiff = 17 - gridConfigTwo.Rows.Count;
                            gridConfigTwo.Rows.Add(iDiff);
                        }
                    }
                }
                else if (iValueReturned == 2)
                {
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database.", "Compare Configuration");
                }
                else
                {
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database.", "Compare Configuration");
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Implements the double scroolbar for the gridConfigOne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridConfigOne_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Puts grid two's top row where grid one's is. Any exception, such as an index
                // grid two cannot show, is swallowed and the grids may then stay out of step.
                gridConfigTwo.FirstDisplayedScrollingRowIndex = gridConfigOne.FirstDisplayedScrollingRowIndex;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Implements the double scrollbar for the gridConfigTwo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridConfigTwo_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                gridConfigOne.FirstDisplayedScrollingRowIndex = gridConfigTwo.FirstDisplayedScrollingRowIndex;
            }
            catch (Exception)
            { }
        }

        private void gridConfigOne_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing the other grid's selection leaves a highlight in only one grid at a time.
            gridConfigTwo.ClearSelection();
        }

        private void gridConfigTwo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            gridConfigOne.ClearSelection();
        }

        /// <summary>
        /// The handler has an empty body, so closing is never cancelled here.
        /// </summary>
        private void CompareAfterSelect_FormClosing(object sender, FormClosingEventArgs e)
        {            
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collapses every open group in both grids by sending a column 0 click for each row marked
        /// with - to that grid's own content-click handler, which also repeats the click on the
        /// other grid.
        /// </summary>
        private void collapseAll(object sender)
        {
            try
            {
                foreach (DataGridViewRow dgv in gridConfigOne.Rows)
                {
                    if (dgv.Cells[0].Value == null)
                        continue;
                    // Every click made here on grid one is repeated on grid two. Groups collapsed
                    // that way already start with + by the second loop and are passed over; only
                    // those still starting with - are clicked.
                    if (dgv.Cells[0].Value.ToString().Contains("-"))
                    {
                        this.Refresh();
                        // The synthetic event carries only the column and row, which is all the
                        // content-click handler reads.
                        DataGridViewCellEventArgs dgvc = new DataGridViewCellEventArgs(0, dgv.Index);
                        gridConfigOne_CellContentClick(sender, dgvc);
                    }
                }

                foreach (DataGridViewRow dgv in gridConfigTwo.Rows)
                {
                    if (dgv.Cells[0].Value == null)
                        continue;
                    if (dgv.Cells[0].Value.ToString().StartsWith("-"))
                    {
                        this.Refresh();
                        DataGridViewCellEventArgs dgvc = new DataGridViewCellEventArgs(0, dgv.Index);
                        gridConfigTwo_CellContentClick(sender, dgvc);
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            try { collapseAll(sender); }
            catch (Exception) { }
        }

        private void CompareAfterSelect_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh(); //to refresh all panels
                // Opens the help file named by CustomerDetail.strStaticHelpFile at the topic whose
                // ID is the numeric value of the CompareConfiguration help ID, passed as text.
                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.CompareConfiguration).ToString()); /* Added for help */
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// generates a comparision report between panel 1 and panel 2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintDiff_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait message is set on the shared label before the report is generated from
                // the two configuration names stored in CompareFiles.
                CustomerDetail.lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                CustomerDetail.generateMS5ReportsDifference(CompareFiles.strFirstCustomerConfiguration, CompareFiles.strSecondCustomerConfiguration);
            }
            catch (Exception)
            { }

        }
        private void gridConfigOne_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {

        }

        private void gridConfigOne_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gridConfigOne_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {


        }
    }
}
