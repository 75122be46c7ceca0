/*
 * Handles cell-enter events for the configuration form's grids, and rewrites zone alarm event
 * codes from a table of defaults. Most handlers clear the selection in sibling grids so that only
 * the grid being entered stays highlighted. When the last row is entered and the form-level
 * boolStyle flag allows it, they scroll the grid back to its first row, or to a ten-row window at
 * its end. The event-code handlers also rewrite the help label lblConte according to the primary
 * or secondary phone's communication format, and copy the entered cell's text into a form field.
 * changeAlarmEventCodes reads the same udtFACPForDataPopulation configuration and writes matching
 * code descriptions into the zone event grids. Each method does its work inside a try whose catch
 * either does nothing or shows a message box, so a failure part way through leaves the later steps
 * undone.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Miscellaneous...
        /// <summary>
        /// Forms a two-grid selection group with gridZonesTrouble: each handler clears the other
        /// grid's selection, so the two grids never both show a highlighted cell after a cell is
        /// entered.
        /// </summary>
        private void gridOthersTrouble_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridZonesTrouble.ClearSelection();
                // The end-of-list scroll happens only while boolStyle is false; when it is true,
                // entering the last row leaves the view where it is.
                if (!boolStyle)
                {
                    // Rows.Count - 1 is the index of the last row; for a grid with 12 rows, only
                    // entering row 11 triggers the jump back to the top.
                    if (e.RowIndex == this.gridOthersTrouble.Rows.Count - 1)
                    {
                        // Setting FirstDisplayedCell scrolls the view so that row 0 is at the top;
                        // it changes the scroll position, not the current cell, so the entered
                        // cell stays current even if it scrolls out of sight.
                        gridOthersTrouble.FirstDisplayedCell = this.gridOthersTrouble.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirror of gridOthersTrouble_CellEnter: clears the other trouble grid and, on the last
        /// row while boolStyle is false, scrolls back to row 0.
        /// </summary>
        private void gridZonesTrouble_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridOthersTrouble.ClearSelection();
                if (!boolStyle)
                {
                    if (e.RowIndex == this.gridZonesTrouble.Rows.Count - 1)
                    {
                        this.gridZonesTrouble.FirstDisplayedCell = this.gridZonesTrouble.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Entering the walk-test grid clears the neighbouring walk-test result grids. On the last
        /// row, it scrolls so that the final ten rows are shown, rather than returning to the top.
        /// </summary>
        private void gridWalkTest_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridLastExitWalkTest.ClearSelection();
                this.gridLastExitWalkTest.ClearSelection();
                // Clearing gridTotalEvents here keeps the event-count grid from showing a
                // selection next to the walk-test grid.
                this.gridTotalEvents.ClearSelection();
                if (!boolStyle)
                {
                    // Fires only when the entered row is the last one, so moving through earlier
                    // rows never changes the scroll position.
                    if (e.RowIndex == this.gridWalkTest.Rows.Count - 1)
                    {
                        int walkRowCount = this.gridWalkTest.Rows.Count;
                        // Example: with 25 rows, entering row 24 sets the first displayed row to
                        // 15, so rows 15 through 24 fill the view. With fewer than ten rows, the
                        // index is negative, Rows throws ArgumentOutOfRangeException, and the
                        // empty catch leaves the scroll position unchanged.
                        this.gridWalkTest.FirstDisplayedCell = this.gridWalkTest.Rows[walkRowCount - 10].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Entering the history grid clears the three summary grids beside it, then applies the
        /// same ten-row end-of-list window as the walk-test grid.
        /// </summary>
        private void gridHistory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridLastExit.ClearSelection();
                this.gridNoOfEvents.ClearSelection();
                this.gridLastEntered.ClearSelection();
                // This test has the opposite sense from the boolStyle checks in the sibling
                // handlers: the scroll here runs when boolStyle is true. Changing the flag's
                // meaning affects the two groups in opposite ways.
                if (boolStyle)
                {
                    if (e.RowIndex == this.gridHistory.Rows.Count - 1)
                    {
                        int historyRowCount = this.gridHistory.Rows.Count;
                        // Example: with 40 history rows, entering row 39 makes row 30 the first
                        // displayed row. Fewer than ten rows gives a negative index, whose
                        // exception the catch swallows.
                        this.gridHistory.FirstDisplayedCell = this.gridHistory.Rows[historyRowCount - 10].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The time/date grid has no sibling grids to clear, so this handler only applies the
        /// last-row scroll back to the top.
        /// </summary>
        private void gridTimeDate_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // As in most handlers here, the scroll is skipped when boolStyle is true.
                if (!boolStyle)
                {
                    if (e.RowIndex == this.gridTimeDate.Rows.Count - 1)
                    {
                        this.gridTimeDate.FirstDisplayedCell = this.gridTimeDate.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// One of the status-grid handlers: entering gridZoneStatus clears gridNacStatus,
        /// gridOthersStatus and gridPanelFault, so among these four grids only this one stays
        /// highlighted.
        /// </summary>
        private void gridZoneStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridNacStatus.ClearSelection();
                this.gridOthersStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                if (!boolStyle)
                {
                    // Entering the last zone-status row while boolStyle is false scrolls the grid
                    // back so that row 0 is displayed first.
                    if (e.RowIndex == this.gridZoneStatus.Rows.Count - 1)
                    {
                        this.gridZoneStatus.FirstDisplayedCell = this.gridZoneStatus.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as gridZoneStatus_CellEnter, with the roles swapped: the NAC status grid
        /// clears the zone, others and panel-fault grids.
        /// </summary>
        private void gridNacStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridZoneStatus.ClearSelection();
                this.gridOthersStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                if (!boolStyle)
                {
                    if (e.RowIndex == this.gridNacStatus.Rows.Count - 1)
                    {
                        this.gridNacStatus.FirstDisplayedCell = this.gridNacStatus.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern again for the others-status grid, which clears the zone, NAC and
        /// panel-fault grids before the last-row check.
        /// </summary>
        private void gridOthersStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.gridZoneStatus.ClearSelection();
                this.gridNacStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                if (!boolStyle)
                {
                    if (e.RowIndex == this.gridOthersStatus.Rows.Count - 1)
                    {
                        this.gridOthersStatus.FirstDisplayedCell = this.gridOthersStatus.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The ANNBUS grid has no siblings to clear. On its last row, it shows the final ten rows,
        /// in the same way as the walk-test grid.
        /// </summary>
        private void gridANNBUS_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!boolStyle)
                {
                    if (e.RowIndex == this.gridANNBUS.Rows.Count - 1)
                    {
                        int rows = this.gridANNBUS.Rows.Count;
                        // Example: 30 rows and row 29 entered gives first displayed row 20. With
                        // fewer than ten rows, the negative index throws and the empty catch
                        // leaves the view unchanged.
                        this.gridANNBUS.FirstDisplayedCell = this.gridANNBUS.Rows[rows - 10].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The row test comes before the boolStyle test here, but both must hold, so the result
        /// matches the other scroll-to-top handlers.
        /// </summary>
        private void gridAnnRelay_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == this.gridAnnRelay.Rows.Count - 1)
                {
                    if (!boolStyle)
                        this.gridAnnRelay.FirstDisplayedCell = this.gridAnnRelay.Rows[0].Cells[0];
                }
            }

            catch (Exception) { }
        }

        /// <summary>
        /// Handler for the secondary phone's system-event grid. All of its work, including clearing
        /// the sibling secondary grids and the scroll, runs only while boolForFirstTimeLoading is
        /// true.
        /// </summary>
        private void gridSystemEventsSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    // The secondary phone's communication format value chooses the help text. "2"
                    // selects the three-digit disabled-code text; any other value, including an
                    // empty one, selects the five-digit text plus the note on disabling both
                    // active and restoral codes.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                        // In format "2", rows 8, 9, 13, 21, 22 and 23 get an extra note appended.
                        // In the other format, row 8 is not in the list, so entering row 8 adds
                        // the note only when the format is "2".
                        if (e.RowIndex == 8 || e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in PS-Tools.";
                        }
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                        if (e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in PS-Tools.";
                        }
                    }
                    // A cell whose Value is null makes ToString throw NullReferenceException. This
                    // inner catch absorbs it, so strSecondarySystemEventEnter keeps its earlier
                    // text and the clearing and scrolling below still run. Without it, the outer
                    // catch would skip them.
                    try
                    {
                        strSecondarySystemEventEnter = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                    }
                    // Clears the other two secondary-phone event grids, so only the system-event
                    // grid shows a selection.
                    this.gridUploadDownLoadSecondary.ClearSelection();
                    this.gridNacEventsSecondary.ClearSelection();
                    // Same last-row scroll-to-top rule as the other grids, gated by boolStyle
                    // being false.
                    if (e.RowIndex == this.gridSystemEventsSecondary.Rows.Count - 1)
                    {
                        if (!boolStyle)
                            this.gridSystemEventsSecondary.FirstDisplayedCell = this.gridSystemEventsSecondary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handler for the secondary phone's NAC event grid. Its sibling grids are cleared before
        /// the try, so the clearing happens even when boolForFirstTimeLoading is false, and an
        /// exception from it is not caught by this method.
        /// </summary>
        private void gridNacEventsSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.gridUploadDownLoadSecondary.ClearSelection();
            this.gridSystemEventsSecondary.ClearSelection();
            try
            {
                if (boolForFirstTimeLoading)
                {
                    // Chooses the three-digit or five-digit help text from the secondary phone's
                    // format. Unlike the system-event grids, no rows receive the extra note.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    // The same null-Value guard as in the secondary system-event handler: a null
                    // cell leaves strSecondaryNacEnter unchanged and lets the scroll check below
                    // run.
                    try
                    {
                        strSecondaryNacEnter = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                    }
                    // The scroll sits inside the boolForFirstTimeLoading block, so it does nothing
                    // while that flag is false.
                    if (e.RowIndex == this.gridNacEventsSecondary.Rows.Count - 1)
                    {
                        if (!boolStyle)
                            this.gridNacEventsSecondary.FirstDisplayedCell = this.gridNacEventsSecondary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handler for the secondary upload/download grid. The help text and value capture depend
        /// on boolForFirstTimeLoading, but the sibling clearing and the last-row scroll run
        /// whatever that flag's value.
        /// </summary>
        private void gridUploadDownLoadSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    // Testing Value for null gives the same outcome as the try/catch used in the
                    // other secondary handlers: a null cell leaves strSecondaryUploadDownloadEnetr
                    // as it was.
                    if (gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strSecondaryUploadDownloadEnetr = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // Clears the NAC and system-event secondary grids, completing the three-grid
                // selection group with the two handlers above.
                this.gridNacEventsSecondary.ClearSelection();
                this.gridSystemEventsSecondary.ClearSelection();
                if (e.RowIndex == this.gridUploadDownLoadSecondary.Rows.Count - 1)
                {
                    if (!boolStyle)
                        this.gridUploadDownLoadSecondary.FirstDisplayedCell = this.gridUploadDownLoadSecondary.Rows[0].Cells[0];
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handler for the primary phone's NAC event grid. It reads the primary phone's format for
        /// the help text, stores the entered cell in strPrimaryNacEnter, and clears the other two
        /// primary grids.
        /// </summary>
        private void gridNacEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    // Format "2" on the primary phone gives the three-digit help text; any other
                    // value gives the five-digit text with the restoral note.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strPrimaryNacEnter = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // The clearing and scroll lie outside the boolForFirstTimeLoading block, so they
                // run on every cell enter.
                this.gridUploadDownLoadOnPrimaryEvents.ClearSelection();
                this.gridSystemEvents.ClearSelection();
                if (e.RowIndex == this.gridNacEvents.Rows.Count - 1)
                {
                    if (!boolStyle)
                        this.gridNacEvents.FirstDisplayedCell = this.gridNacEvents.Rows[0].Cells[0];
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handler for the primary phone's system-event grid, mirroring
        /// gridSystemEventsSecondary_CellEnter. Here, the sibling clearing runs before the try and
        /// is therefore unconditional.
        /// </summary>
        private void gridSystemEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.gridNacEvents.ClearSelection();
            this.gridUploadDownLoadOnPrimaryEvents.ClearSelection();
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                        // The same reserved-row lists as the secondary handler: rows 8, 9, 13, 21,
                        // 22 and 23 in format "2", and rows 9, 13, 21, 22 and 23 otherwise.
                        if (e.RowIndex == 8 || e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in PS-Tools.";
                        }
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                        if (e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in PS-Tools.";
                        }
                    }
                    // A null cell is skipped by this check, so strPrimarySystemEventEnter keeps
                    // its previous text.
                    if (gridSystemEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strPrimarySystemEventEnter = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    // The scroll is inside the boolForFirstTimeLoading block, so it also needs
                    // that flag set as well as boolStyle cleared.
                    if (e.RowIndex == this.gridSystemEvents.Rows.Count - 1)
                    {
                        if (!boolStyle)
                            this.gridSystemEvents.FirstDisplayedCell = this.gridSystemEvents.Rows[0].Cells[0];
                    }
                }

            }
            catch (Exception)
            {
                // A failure anywhere in the try is reported with a fixed message box, rather than
                // being ignored as in most sibling handlers.
                MessageBox.Show("Error in line 1900");
            }
        }

        /// <summary>
        /// Handler for the primary upload/download grid, mirroring the secondary one with the
        /// primary phone's format and the primary sibling grids.
        /// </summary>
        private void gridUploadDownLoadOnPrimaryEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    // Storing only non-null cell text means strPrimaryUploadDownloadEnetr retains
                    // the last non-null value entered.
                    if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strPrimaryUploadDownloadEnetr = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // The clearing runs regardless of boolForFirstTimeLoading, because it lies after
                // that block.
                this.gridSystemEvents.ClearSelection();
                this.gridNacEvents.ClearSelection();
                if (e.RowIndex == this.gridUploadDownLoadOnPrimaryEvents.Rows.Count - 1)
                {
                    if (!boolStyle)
                        this.gridUploadDownLoadOnPrimaryEvents.FirstDisplayedCell = this.gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells[0];
                }
            }
            catch (Exception)
            {
                // Any exception in this handler produces a fixed message box.
                MessageBox.Show("Error in line 1925");
            }
        }

        /// <summary>
        /// Handler for the secondary zone-event grid. It clears no sibling grids, and the help
        /// text, value capture and scroll all depend on boolForFirstTimeLoading.
        /// </summary>
        private void gridSecondaryEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    // The null-Value guard keeps strSecondaryZoneEnter unchanged for an empty cell
                    // and still lets the last-row scroll run.
                    try
                    {
                        strSecondaryZoneEnter = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                    }
                    if (e.RowIndex == this.gridSecondaryEvents.Rows.Count - 1)
                    {
                        if (!boolStyle)
                            this.gridSecondaryEvents.FirstDisplayedCell = this.gridSecondaryEvents.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception)
            {
                // An exception outside the inner guard, such as an out-of-range cell index, is
                // reported with a fixed message box.
                MessageBox.Show("Error in line 1948");
            }
        }

        /// <summary>
        /// Handler for the primary zone-event grid. It applies the primary phone's help text,
        /// stores non-null cell text in strPrimaryZoneEnter, and scrolls back to the top on the
        /// last row, all only while boolForFirstTimeLoading is true.
        /// </summary>
        private void gridZoneEventsOnPrimary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for PS-Tools which means the event code is disabled and is not sent" +
                            " to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event" +
                            " code both active and restoral shall be disabled to 00000.";
                    }
                    if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strPrimaryZoneEnter = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    // The scroll-to-top follows the same last-row and boolStyle rule as the other
                    // grids.
                    if (e.RowIndex == this.gridZoneEventsOnPrimary.Rows.Count - 1)
                    {
                        if (!boolStyle)
                            this.gridZoneEventsOnPrimary.FirstDisplayedCell = this.gridZoneEventsOnPrimary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion
        #region Miscellaneous
        /// <summary>
        /// Takes a zone index and a feature value, and looks that value up among the default codes
        /// for that zone, first on the secondary phone and then on the primary phone. The matching
        /// description is written into the zone's row of gridSecondaryEvents and
        /// gridZoneEventsOnPrimary. intZone indexes both the zones arrays and the grid rows, so
        /// each grid's rows must be in zone order. Nothing happens unless boolForFirstTimeLoading
        /// is true.
        /// </summary>
        private void changeAlarmEventCodes(int intZone, string strZoneFeatureValue)
        {
            try
            {
                // A NullReferenceException, such as one from ToString on a null cell Value, is
                // caught by the inner catch; the outer catch takes anything else, such as an index
                // outside the zones array or a FormatException. Either way, the method stops at
                // the failing step, so a throw in the secondary-phone block also skips the whole
                // primary-phone block.
                try
                {
                    int loopCnt, loopCnt1;
                    if (boolForFirstTimeLoading)
                    {
                        // With the secondary phone in format "2", only the alarm column is
                        // rewritten, with no "00000" check, and the restoral column is left
                        // untouched.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            // A linear search for the first udtDefault entry whose strVal equals
                            // strZoneFeatureValue. The break stops at the first match, and if no
                            // entry matches, the cell keeps its current value. Example: entries
                            // with strVal "0", "1" and "2" and an argument of "1" write entry 1's
                            // strDesc.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value =
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // In any other format, the alarm and restoral columns are both
                            // searched, each against its own defaults table.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    // A cell already holding "00000", which the help text
                                    // describes as a disabled code, is not overwritten by this
                                    // assignment. A null cell Value throws here and ends the
                                    // method through the inner catch.
                                    if (this.gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value.ToString() != "00000")
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    // Convert.ToInt32 turns a null string into 0 but throws
                                    // FormatException on non-numeric text. That exception escapes
                                    // the inner catch, and the outer catch ends the method before
                                    // the primary phone is updated.
                                    loopCnt1 = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (loopCnt1 != 18 || loopCnt1 != 19 || loopCnt1 != 21 || loopCnt1 != 22)
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }
                            // The restoral search uses the zonesRestoral defaults for the same
                            // zone, but compares them against the same strZoneFeatureValue that
                            // was passed in for the alarm code.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    // The restoral cell is likewise left alone by this line when
                                    // it already reads "00000".
                                    if (this.gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value.ToString() != "00000")
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    loopCnt1 = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (loopCnt1 != 18 || loopCnt1 != 19 || loopCnt1 != 21 || loopCnt1 != 22)
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }

                        }
                        // Repeats the secondary-phone logic for the primary phone against
                        // gridZoneEventsOnPrimary. It runs second, so it is reached only if the
                        // secondary block did not throw.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            // In format "2" on the primary phone, the first matching alarm
                            // description is written straight into ColAlarmPrimary, and restoral
                            // codes are not searched.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value =
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // In any other primary format, the alarm and restoral columns are both
                            // searched, as in the secondary block.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    // "00000" in ColAlarmPrimary keeps this line from replacing
                                    // the cell, matching the check on the secondary grid.
                                    if (this.gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value.ToString() != "00000")
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value =
                                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    loopCnt1 = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (loopCnt1 != 18 || loopCnt1 != 19 || loopCnt1 != 21 || loopCnt1 != 22)
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }
                            // The primary restoral search again compares zonesRestoral defaults
                            // with the caller's alarm feature value.
                            for (loopCnt = 0; loopCnt < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault.Length; loopCnt++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strVal == strZoneFeatureValue)
                                {
                                    if (this.gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value.ToString() != "00000")
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value =
                                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    // The zone function is re-read from inputOutput for the same
                                    // intZone, so a non-numeric value fails here too and the outer
                                    // catch ends the method.
                                    loopCnt1 = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (loopCnt1 != 18 || loopCnt1 != 19 || loopCnt1 != 21 || loopCnt1 != 22)
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value =
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[loopCnt].strDesc;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (NullReferenceException)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
