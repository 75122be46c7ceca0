/*
 * Shows two stored panel configurations side by side, each read through udtManager into its own
 * FACP object, with grid one filled by loadFACPObjectForCompar and grid two by loadGridTwo. Load
 * reads the customer and configuration names from CompareFiles' static fields, fetches each
 * object, fills grid one and then fits the form to small screens. The objects stay in udtObjectOne
 * and udtObjectTwo, so the Show All button can rebuild both grids later without reading them
 * again. The boolAllDisplayed and boolShowDifference flags record which view the grids hold.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This class retrives data from the DB and displays it in data grids for comparison
    /// </summary>
    public partial class CompareAfterSelect : Form
    {
        #region FormEvents
        /// <summary>
        /// Shrinks the form only on screens smaller than 1024x768 in both directions, scaling every
        /// top-level control by the width and height ratios and giving it a Tahoma font scaled by
        /// the width ratio. Any exception is caught, so layout failures never stop the form from
        /// opening.
        /// </summary>
        private void ResolutionHelper()
        {
            try
            {
                // For example, 800x600 gives 0.78125 for both ratios; 1024x768 gives exactly 1 and
                // skips all scaling.
                float screenWidthRatio =
       Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
                float screenHeightRatio =
       Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
                // Both ratios must be below 1, so a 1280x720 screen (1.25 and 0.9375) is left
                // unscaled.
                if ((screenWidthRatio < 1) && (screenHeightRatio < 1))
                {
                    try
                    {
                        // Frozen columns stay fixed during horizontal scrolling; unfreezing them
                        // lets these columns scroll inside the narrower grids.
                        ColFeature.Frozen = false;
                        ColFeatureTwo.Frozen = false;
                        SizeF scaleSize;
                        Font ft;
                        // Scale the parent and all child controls.
                        if (boolCheckDpi)
                        {
                            // When boolCheckDpi is set, the base size is 7.25 points instead of
                            // 8.25; at 800x600 that gives about 5.66 points instead of about 6.45.
                            scaleSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024,
                                       Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            ft = new Font("Tahoma", 7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                            // Only direct children of the form are scaled here; Control.Scale also
                            // scales their nested children.
                            foreach (Control c in this.Controls)
                            {
                                c.Scale(scaleSize);
                                c.Font = ft;
                            }

                        }
                        else
                        {
                            scaleSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024,
                                       Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            ft = new Font("Tahoma", 8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                            foreach (Control c in this.Controls)
                            {
                                c.Scale(scaleSize);
                                c.Font = ft;
                            }
                        }
                        btn_OtherFiles.AutoSize = true;
                        #region For DataGridResize
                        // Takes a fixed 82 pixels off the height and 95 off the width after
                        // scaling, whatever the ratio was.
                        this.Height = this.Height - 82;
                        this.Width = this.Width - 95;


                        // Fonts set on individual cells take precedence over the grid's font, so
                        // every cell already present is changed as well; rows added after this
                        // call keep their own style.
                        foreach (DataGridViewRow row in gridConfigOne.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = ft;
                            }
                        }
                        gridConfigTwo.SetBounds(gridConfigTwo.Location.X, gridConfigTwo.Location.Y, gridConfigTwo.Width, gridConfigTwo.Height);
                        // Both scroll bars are turned on so content that no longer fits the
                        // smaller grids can still be reached.
                        gridConfigTwo.ScrollBars = ScrollBars.Both;
                        gridConfigOne.ScrollBars = ScrollBars.Both;
                        this.AutoSize = true;

                        foreach (DataGridViewRow row in gridConfigTwo.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = ft;
                            }
                        }
                        #endregion
                        // Lets Windows pick the position, since the shrunken form no longer
                        // matches the designed size.
                        this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                        this.btn_Difference.AutoSize = true;
                        this.btn_Close_On_CompareFiles1.AutoSize = true;
                        this.btn_showAll_CompareFile.AutoSize = true;
                        // Both configuration labels receive the same message text from
                        // CustomerDetail.udtMessages.
                        this.lblSelectedConfiguration.Text = CustomerDetail.udtMessages[12].ToString();
                        this.lblSelectedConfiguration2.Text = CustomerDetail.udtMessages[12].ToString();
                    }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Displays all the data
        /// </summary>
        private void btn_showAll_CompareFile_Click(object sender, EventArgs e)
        {
            // Leaves difference mode and hides the print button before the grids are refilled.
            boolShowDifference = false;
            btnPrintDiff.Visible = false; 
            // Reloads only while boolAllDisplayed is true and then clears it, so later clicks do
            // nothing until other code sets the flag again.
            if (boolAllDisplayed)
            {
                // Rows are cleared first because both load methods add rows to what is already in
                // the grids.
                gridConfigOne.Rows.Clear();
                gridConfigTwo.Rows.Clear();
                loadFACPObjectForCompar(udtObjectOne);
                loadGridTwo(udtObjectTwo);
                boolAllDisplayed = false;
            }
        }

        /// <summary>
        /// Closes only this window and leaves the owner open.
        /// </summary>
        private void btn_OtherFiles_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes this window and then the owning window, which must be set when the form is shown.
        /// </summary>
        private void btn_Close_On_CompareFiles1_Click(object sender, EventArgs e)
        {
            Close();
            Owner.Close();
        }
        #endregion

        #region FormLoad
        /// <summary>
        /// Loads the data in for comparision
        /// </summary>
        private void CompareAfterSelect_Load(object sender, EventArgs e)
        {
            // Runs first; ResolutionHelper, called at the end of Load, picks its font size from
            // boolCheckDpi.
            checkDPI();
            ColFeatureDes.Frozen = false;
            ColFeatureDescriptionTwo.Frozen = false;
            //SPMS#482826 Print Panel Configuration made hidden. 
            btnPrintDiff.Visible = false; 
            // When both sides are the factory default, the difference and show-all buttons are
            // disabled, but loading still goes on.
            if (CompareFiles.strFirstCustomerConfiguration.Trim() == "Factory Default" && 
                CompareFiles.strSecondCustomerConfiguration.Trim() == "Factory Default")
            {
                btn_Difference.Enabled = false;
                btn_showAll_CompareFile.Enabled = false; 
            }

            try
            {
                tbxFirstCustomer.Text = CompareFiles.strFirstCustomer;
                tbxConfigForFirst.Text = CompareFiles.strFirstCustomerConfiguration;
                tbxSecondCustomer.Text = CompareFiles.strSecondCustomer;
                tbxConfigForSecond.Text = CompareFiles.strSecondCustomerConfiguration;
                // getData fills these objects through its ref argument.
                udtObjectOne = new Panel.FACP();
                udtObjectTwo = new Panel.FACP();

                udtObjectOne.PanelRevisionText = CustomerDetail.udtMessages[565].ToString();
                udtObjectTwo.PanelRevisionText = CustomerDetail.udtMessages[565].ToString();
                Panel.PanelRevision udtPanelRevision = new Panel.PanelRevision();
                // One revision lookup, based on the text given to object one, supplies the
                // revision ID for both objects.
                udtPanelRevision = udtManager.getPanelRevision(udtObjectOne.PanelRevisionText);
                udtObjectOne.intRevisionID = udtPanelRevision.lngPanelRevisionID;
                udtObjectTwo.intRevisionID = udtPanelRevision.lngPanelRevisionID;
                // Any nonzero result from getData counts as a failure.
                int intResult = 0;
                if (CompareFiles.strFirstCustomerConfiguration != null)
                {
                    // A configuration named like udtMessages[2] is read as the SMFACP type; every
                    // other name is read as StandAlone.
                    if (CompareFiles.strFirstCustomerConfiguration !=CustomerDetail.udtMessages[2].ToString())
                    {
                        #region FirstCustomerAtrributes
                        intResult = udtManager.getData(CompareFiles.intCustIdForFirstCustomer,
                           Honeywell.Zenvefen.PKPackage.Panel.FACPType.StandAlone, CompareFiles.strFirstCustomerConfiguration, ref udtObjectOne);

                        if (intResult != 0)
                        {
                            // Shows the error message and returns, so the grids stay empty and the
                            // steps from loadFACPObjectForCompar onward are skipped.
                            MessageBox.Show(CustomerDetail.udtMessages[138].ToString(),
                              CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        #region FirstCustomerAtrributes
                        intResult = udtManager.getData(CompareFiles.intCustIdForFirstCustomer,
                            Honeywell.Zenvefen.PKPackage.Panel.FACPType.SMFACP, CompareFiles.strFirstCustomerConfiguration,
                            ref udtObjectOne);
                        // Numbers relays 0 to 9 with feature values "6" to "15" and descriptions
                        // "Input Zone 1" to "Input Zone 10"; for example c = 3 gives "9" and
                        // "Input Zone 4". This happens before intResult is checked.
                        int min = 6, z = 1, c = 0;

                        for (; c < 10; c++, min++, z++)
                        {
                            udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[c].relayType.strFeatureValue =
                                 min.ToString();
                            udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[c].relayType.strFeatureValueDesc =
                                "Input Zone " + z.ToString();
                        }

                        if (intResult != 0)
                        {
                            MessageBox.Show(CustomerDetail.udtMessages[138].ToString(),
                              CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        #endregion
                    }
                }

                if (CompareFiles.strSecondCustomerConfiguration != null)
                {
                    // The second side follows the same StandAlone or SMFACP choice as the first,
                    // with its own error message (udtMessages[140]).
                    if (CompareFiles.strSecondCustomerConfiguration != CustomerDetail.udtMessages[2].ToString())
                    {
                        #region SecondCustomerAttributes
                        intResult = udtManager.getData(CompareFiles.intCustIdForSecondCustomer,
                            Honeywell.Zenvefen.PKPackage.Panel.FACPType.StandAlone, CompareFiles.strSecondCustomerConfiguration, ref udtObjectTwo);

                        if (intResult != 0)
                        {
                            MessageBox.Show(CustomerDetail.udtMessages[140].ToString(),
                                CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        #endregion
                    }
                    else
                    {
                        #region SecondCustomerAttributes
                        intResult = udtManager.getData(CompareFiles.intCustIdForSecondCustomer,
                           Honeywell.Zenvefen.PKPackage.Panel.FACPType.SMFACP, CompareFiles.strSecondCustomerConfiguration, ref udtObjectTwo);

                        // The same relay numbering as for the first side: values "6" to "15",
                        // zones 1 to 10.
                        int min = 6, z = 1, c = 0;

                        for (; c < 10; c++, min++, z++)
                        {
                            udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[c].relayType.strFeatureValue =
                                 min.ToString();
                            udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[c].relayType.strFeatureValueDesc =
                                "Input Zone " + z.ToString();
                        }

                        if (intResult != 0)
                        {
                            MessageBox.Show(CustomerDetail.udtMessages[140].ToString(),
                                CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        #endregion
                    }

                }
                // Only grid one is filled at this point; loadGridTwo is called from the Show All
                // handler.
                loadFACPObjectForCompar(udtObjectOne);
                // Raises the collapse-all button's click handler in code, after grid one has its
                // rows.
                btnCollapseAll.PerformClick();

                // Resets the owner's cursor after both objects have loaded; the finally block
                // below also resets it when loading ends early.
                this.Owner.Cursor = Cursors.Default;
                // Resizing comes after grid one is filled, so its existing cells get the scaled
                // font.
                ResolutionHelper();
                // Moves focus to the first configuration box once loading has finished.
                tbxConfigForFirst.Select();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (this.Owner != null)
                {
                    this.Owner.Cursor = Cursors.Default;
                }
            }
        }

        #endregion
    }
}
