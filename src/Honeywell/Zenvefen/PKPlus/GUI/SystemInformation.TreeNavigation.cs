/*
 * Drives page navigation for the SystemInformation form: selecting a tree node or pressing
 * Prev/Next decides which user control is raised to the front and sets the shared
 * WindowDisplayedindex. The AfterSelect handler matches on node text. Configuration pages act only
 * while boolUploadedFilesExist is false, and the Walktest, History and System Status Data pages
 * act only while it is true. Page indexes depend on panel type and revision: from Detectors on,
 * revisions 5 and 6 sit two indexes higher than other revisions, and Facp9050 uses its own lower
 * numbers for several pages. The Prev and Next handlers shift the index by panel-specific offsets,
 * step it by one and pass it to VisibleUserControl; EnableButtons, disableButtons and
 * disableButtonsForPrev then set Save and Next visibility from the resulting index.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for SystemInformation.
	/// </summary>
	public partial class SystemInformation : System.Windows.Forms.Form
	{
        #region treeView1_AfterSelect event
		/// <summary>
		/// This is the main event of this functionality. Raised on clicking a node on the tree view and displays the corresponding
        /// (user controls) controls on a panel on the window along with the context help.
		/// </summary>
		/// <param name="sender"></param>
        /// <param name="e"></param>
        void treeView1_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)         
        {
            const string strLiteConnect = "Lite Connect";
            // Default help text for every selection; the Verify Setup, Tabular View and Graphical
            // View branches overwrite it with their own message.
            txtContextHelp.Text = CustomerDetail.arlMessages[177].ToString();

            // Prev is shown for any node except the three top-level ones, and only while no
            // uploaded files are loaded. For example, "NAC 1" with boolUploadedFilesExist false
            // shows it; with uploaded files its visibility is left as it was. Nothing here hides
            // Prev; branches below do that explicitly.
            if (!((e.Node.Text.Equals("Central Station")
                || (e.Node.Text.Equals("System Info"))
                || (e.Node.Text.Equals("Communicator Settings")))
                || (boolUploadedFilesExist)))
            {
                btnPrev.Visible = true;
            }

            // Each branch compares the whole node text exactly, so a node whose text matches no
            // branch falls through and only setInFront runs.
            if (e.Node.Text.Equals("Central Station"))
            {
                // Central Station help is shown even when uploaded files exist; only the page
                // switch depends on the flag.
                HelpForCentralStation();
                if (!boolUploadedFilesExist)
                {
                    // Index 0 is the first page, so Prev is hidden again after the check above may
                    // have shown it.
                    this.WindowDisplayedindex = 0;
                    this.btnPrev.Visible = false;
                    this.EnableButtons();
                    this.uctrlCentralStation1.BringToFront();
                }
            }
            else if (e.Node.Text.Equals("Primary Central Station"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 1;
                    this.EnableButtons();

                    // The index and buttons are updated before this check, so a rejected selection
                    // leaves WindowDisplayedindex at 1 until the reselection below runs its own
                    // branch.
                    if (uctrlCentralStation.iChecked.Equals(0))
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[94].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Setting SelectedNode raises AfterSelect again for the previous sibling,
                        // and that call handles the page switch; returning here skips setInFront
                        // for this pass.
                        treeView1.SelectedNode = e.Node.PrevNode;
                        return;
                    }
                    this.uctrlPrimaryCentralStation1.BringToFront();
                }
            }
            else if (e.Node.Text.Equals("Secondary Central Station"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 2;
                    this.EnableButtons();

                    if (uctrlCentralStation.iChecked.Equals(0))
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[94].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Selection moves back two siblings rather than one, then the handler
                        // returns as in the Primary branch.
                        treeView1.SelectedNode = e.Node.PrevNode.PrevNode;
                        return;
                    }
                    this.uctrlSecondaryCentralStation1.BringToFront();
                    // The secondary page's grids are refilled from objFacp, passed by reference,
                    // on every visit.
                    this.uctrlSecondaryCentralStation1.FillDataGrids(ref objFacp);
                }
            }
            else if (e.Node.Text.Equals("Relays/Zones"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 3;
                    this.uctrlRelaysZones1.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("NAC 1"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 4;
                    this.uctrlNAC11.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("NAC 2"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 5;
                    this.uctrlNAC21.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("NAC 3"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 6;
                    this.uctrlNAC31.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("NAC 4"))
            {
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 7;
                    this.uctrlNAC41.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("General System Settings"))
            {
                if (!boolUploadedFilesExist)
                {
                    // Revision 6 sets the PC/Printer groups from both terminal mode and the
                    // secondary ANN bus; revision 5 below looks only at terminal mode, and any
                    // other revision leaves the groups unchanged.
                    if (objFacp.intRevisionID == 6)
                    {
                        // Either feature at "1" disables both the PC/Printer and baud groups. The
                        // label gets "(N/A)" only when the secondary ANN bus is on, e.g. terminal
                        // mode "1" with secondary bus "0" gives the plain label.
                        if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == "1" || objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                        {

                            uctrlSystemSettings1.grpPcPrinter.Enabled = false;
                            uctrlSystemSettings1.grpPrinterBaud.Enabled = false;
                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                            {
                                uctrlSystemSettings1.grpPcPrinter.Text = "PC/Printer Installed (N/A)";
                            }
                            else
                            {
                                uctrlSystemSettings1.grpPcPrinter.Text = "PC/Printer Installed";
                            }
                        }
                        else
                        {
                            uctrlSystemSettings1.grpPcPrinter.Enabled = true;

                            // A PC/Printer value of "2" leaves the baud group in its existing
                            // state, so it stays disabled if an earlier visit disabled it.
                            if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue != "2")
                            {
                                uctrlSystemSettings1.grpPrinterBaud.Enabled = true;
                            }
                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                            {
                                uctrlSystemSettings1.grpPcPrinter.Text = "PC/Printer Installed (N/A)";
                            }
                            else
                            {
                                uctrlSystemSettings1.grpPcPrinter.Text = "PC/Printer Installed";
                            }

                        }
                    }
                    else if (objFacp.intRevisionID == 5)
                    {
                        if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == "1")
                        {

                            uctrlSystemSettings1.grpPcPrinter.Enabled = false;
                            uctrlSystemSettings1.grpPrinterBaud.Enabled = false;
                        }
                        else
                        {
                            uctrlSystemSettings1.grpPcPrinter.Enabled = true;


                            if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue != "2")
                            {
                                uctrlSystemSettings1.grpPrinterBaud.Enabled = true;

                            }
                        }
                    }
                    // Facp9050 numbers this page 6, the same value the NAC 3 branch uses for other
                    // panels.
                    if (objFacp is Facp9050)
                    {
                        WindowDisplayedindex = 6;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 8;
                    }
                    this.uctrlSystemSettings1.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals(strLiteConnect)) 
            {

                if (!boolUploadedFilesExist)
                {
                    // Only Facp9050 gives this page an index (7). For other panels
                    // WindowDisplayedindex keeps the previous page's value, and that value then
                    // feeds the Prev/Next arithmetic.
                    this.uctrlLiteConnect1.BringToFront();
                    if (objFacp is Facp9050)
                    {
                        WindowDisplayedindex = 7;
                    }
                    this.EnableButtons();
                }
            }
            else if ((e.Node.Text.Equals("Optional Modules")) || (e.Node.Text.Equals("Ann Bus")))
            {

                // Enabled ANN bus features clear conflicting checkboxes before the page is shown.
                // On revision 6 the primary bus clears UDACT and the secondary bus clears terminal
                // mode; on revision 5 the primary bus clears both annunciators and UDACT.
                if (!boolUploadedFilesExist && objFacp.intRevisionID == 6)
                {
                    if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
                    {
                        this.uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                    }
                    if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                    {
                        this.uctrlOptionalModules1.chkTerminalModeEnabled.Checked = false;
                    }
                }
                else if (!boolUploadedFilesExist && objFacp.intRevisionID == 5)
                {
                    if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
                    {
                        this.uctrlOptionalModules1.chkAnnunciators.Checked = false;
                        this.uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                    }

                }
 
                
                // Both node names lead to the same page at index 9, whatever the revision.
                if (!boolUploadedFilesExist)
                {
                    this.WindowDisplayedindex = 9;
                    this.uctrlOptionalModules1.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("Global Options"))
            {
                if (!boolUploadedFilesExist)
                {
                    if ((objFacp.intRevisionID == 6) || (objFacp.intRevisionID == 5))
                    {
                        // On revisions 5 and 6, ACS mode or the UDACT communicator forces the
                        // annunciator choice to No.
                        if ((objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue == "1") || (objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == "1"))
                        {
                            uctrl4_0.radYesAnn.Checked = false;
                            uctrl4_0.radAnnNo.Checked = true;
                        }
                        if (objFacp.intRevisionID == 6)
                        {
                            if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == "1")
                            {
                                uctrl4_0.radSecAnnNo.Checked = true;
                                // The secondary-annunciator Yes option is cleared on
                                // uctrlAnnBusCap, a separate reference from uctrl4_0.
                                uctrlAnnBusCap.radSecAnnYes.Checked = false;
                            }
                            // The lock-enable group follows the Canadian option, read from
                            // uctrlSystemSettings for revision 6 and from the MS9050 checkbox for
                            // Facp9050. For a Facp9050 on revision 6 the later Facp9050 check wins
                            // because it runs second.
                            if (uctrlSystemSettings.bCanadianOption)
                            {
                                uctrl4_0.gbxLockEnable.Enabled = false;

                            }
                            else
                            {
                                uctrl4_0.gbxLockEnable.Enabled = true;
                            }
                            // Node mode on Lite Connect disables the secondary annunciator address
                            // group; otherwise the group is re-enabled.
                            if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1")
                            {
                                uctrl4_0.gbxSecAnnaddress.Enabled = false;
                            }
                            else
                            {
                                uctrl4_0.gbxSecAnnaddress.Enabled = true;
                            }
                        }
                    }

                    if (objFacp is Facp9050)
                    {
                        
                        if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                        {
                            uctrl4_0.gbxLockEnable.Enabled = false;

                        }
                        else
                        {
                            uctrl4_0.gbxLockEnable.Enabled = true;

                        }
                        WindowDisplayedindex = 8;
                    }
                    else
                    {
                        WindowDisplayedindex = 10;
                    }
                    // Show is called as well as BringToFront, so the page appears even if it had
                    // been hidden.
                    this.uctrl4_0.Show();
                    this.uctrl4_0.BringToFront();
                    this.EnableButtons();
                }

            }
            
            else if ((e.Node.Text.Equals("Primary ANN Bus")) || (e.Node.Text.Equals("Primary/Secondary ANN Bus")))
            {
                if (!boolUploadedFilesExist)
                {
                    // Both branches raise the same control and run its ANN bus check; they differ
                    // only in breadcrumb text and index (9 for Facp9050, 11 otherwise).
                    if (objFacp is Facp9050)
                    {
                        uctrlprimaryANNBUSCap1.toolStrip1.Text = "System Info -> ANN Bus Settings -> Primary/Secondary ANN Bus";
                        this.uctrlprimaryANNBUSCap1.BringToFront();
                        this.uctrlprimaryANNBUSCap1.IsANNBusEnabled(objFacp);
                        this.EnableButtons();
                        this.WindowDisplayedindex = 9;
                        
                    }
                    else
                    {
                        uctrlprimaryANNBUSCap1.toolStrip1.Text = "System Info -> ANN Bus Settings -> Primary ANN Bus";
                        this.uctrlprimaryANNBUSCap1.BringToFront();
                        this.uctrlprimaryANNBUSCap1.IsANNBusEnabled(objFacp);
                        this.EnableButtons();
                        this.WindowDisplayedindex = 11;
                    }
                    
                }
            }
            else if ((e.Node.Text.Equals("Secondary ANN Bus")))
            {
                if (!boolUploadedFilesExist)
                {
                    this.uctrlSecondaryANNBusCap1.BringToFront();
                    // Only Facp9200 gets the ANN bus check on this page; the breadcrumb and index
                    // are set for every panel.
                    if (objFacp is Facp9200) 
                    {
                        this.uctrlSecondaryANNBusCap1.IsAnnBusEnabled(objFacp);
                    }
                    uctrlSecondaryANNBusCap1.toolStrip1.Text = "System Info -> ANN Bus Settings -> Secondary ANN Bus";
                    this.EnableButtons();
                    if (objFacp is Facp9050)
                    {
                        this.WindowDisplayedindex = 10;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 12;
                    }
                }
            }
            else if (e.Node.Text.Equals("Detectors"))
            {
                if (!boolUploadedFilesExist)
                {
                    // From Detectors on, revisions 5 and 6 use indexes two higher than other
                    // revisions, e.g. Detectors is 13 rather than 11 and Graphical View is 17
                    // rather than 15.
                    if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                    {
                        this.WindowDisplayedindex = 13;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 11;
                    }
                    this.uctrlDetectors1.BringToFront();
                    // The search group and its panel are raised inside the detectors control so
                    // they sit above its other children.
                    this.uctrlDetectors1.grpSearch.BringToFront();
                    this.uctrlDetectors1.pnlSearch.BringToFront();
                    this.EnableButtons();
                }
            }
            else if (e.Node.Text.Equals("Modules"))
            {
                if (!boolUploadedFilesExist)
                {
                    if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                    {
                        this.WindowDisplayedindex = 14;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 12;
                    }
                    this.uctrlModules1.BringToFront();
                    this.EnableButtons();

                }
            }
            else if (e.Node.Text.Equals("Verify Setup"))
            {
                if (!boolUploadedFilesExist)
                {
                    // The second assignment replaces the first, so message 189 is the text left in
                    // the help box.
                    txtContextHelp.Text = CustomerDetail.arlMessages[178].ToString();
                    txtContextHelp.Text = CustomerDetail.arlMessages[189].ToString();
                    if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                    {
                        this.WindowDisplayedindex = 15;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 13;
                    }
                    // The grid is filled with argument 0 before the page is raised. disableButtons
                    // then hides both save buttons and sets Next from the index.
                    this.uctrlVerifySetUp1.fillGrid(0);
                    this.uctrlVerifySetUp1.BringToFront();
                    this.disableButtons();
                }
            }
            else if (e.Node.Text.Equals("Tabular View"))
            {
                if (!boolUploadedFilesExist)
                {
                    if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                    {
                        this.WindowDisplayedindex = 16;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 14;
                    }
                    txtContextHelp.Text = CustomerDetail.arlMessages[187].ToString();
                    // fillControls returns a negative value on a load problem. The handler then
                    // warns and returns before raising the page or calling setInFront, although
                    // the index has already changed.
                    int ret = this.uctrlSimulationTabular1.fillControls(objFacp);
                    if (ret < 0)
                    {
                        MessageBox.Show("PS-Tools has found some problem while loading device information for simulation. Please close the applictaion and try again.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }

                    this.uctrlSimulationTabular1.BringToFront();
                    this.disableButtons();
                }
            }
            else if (e.Node.Text.Equals("Graphical View"))
            {

                if (!boolUploadedFilesExist)
                {
                    if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                    {
                        this.WindowDisplayedindex = 17;
                    }
                    else
                    {
                        this.WindowDisplayedindex = 15;
                    }
                    txtContextHelp.Text = CustomerDetail.arlMessages[188].ToString();
                    int ret = this.uctrlSimulationGraphical1.fillControls(objFacp);
                    if (ret < 0)
                    {
                        MessageBox.Show("PS-Tools has found some problem while loading device information for simulation. Please close the applictaion and try again.", "Ps-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    this.uctrlSimulationGraphical1.BringToFront();
                    // disableButtons may have shown Next, so it is hidden again afterwards for
                    // this page.
                    this.disableButtons();
                    this.btnNext.Visible = false;
                }


            }
            else if (e.Node.Text.Equals("Walktest"))
            {
                // Upload pages act only when uploaded files exist; otherwise selecting them
                // changes nothing beyond the help text and setInFront.
                if (boolUploadedFilesExist)
                {
                    if (objUploadDataEnable.blnWalkTestData)
                    {
                        // The revision comes from objFacp when it exists and from
                        // CustomerDetail.objPanelRevision otherwise; both paths give 18 for
                        // revisions 5 and 6 and 16 for others.
                        if (objFacp != null)
                        {
                            if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 18;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 16;
                            }
                        }
                        else
                        {
                            if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 18;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 16;
                            }
                        }
                        this.uctrlWalkTest1.BringToFront();
                        // disableButtons sets Next from the index; the two lines after it override
                        // both navigation buttons for this page.
                        this.disableButtons();
                        this.btnPrev.Visible = false;
                        this.btnNext.Visible = true;
                        this.uctrlWalkTest1.TabIndex = 1;
                    }
                    else
                    {
                        MessageBox.Show("No Walktest data available.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // With no walktest data, selection moves to the History node, which raises
                        // AfterSelect for it. A missing node key makes the string indexer return
                        // null, and the resulting exception is swallowed, so the current node
                        // stays selected.
                        try
                        {
                            this.treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            else if (e.Node.Text.Equals("History"))
            {
                if (boolUploadedFilesExist)
                {
                    if (objUploadDataEnable.blnHistoryData)
                    {
                        if (objFacp != null)
                        {
                            if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 19;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 17;
                            }
                        }
                        else
                        {
                            if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 19;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 17;
                            }
                        }
                        this.uctrlHistory1.BringToFront();
                        this.disableButtons();
                        this.btnPrev.Visible = true;
                        this.btnNext.Visible = true;
                        this.uctrlHistory1.TabIndex = 1;
                    }
                    else
                    {
                        MessageBox.Show("No History data available.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // With no history data, selection moves to the NodeTroubleShootdata node,
                        // using the same swallowed-exception handling as Walktest.
                        try
                        {
                            this.treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }

            else if (e.Node.Text.Equals("System Status Data"))
            {


                if (boolUploadedFilesExist)
                {
                    if (objUploadDataEnable.blnSystemStatusData)
                    {
                        if (objFacp != null)
                        {
                            if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 20;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 18;
                            }
                        }
                        else
                        {
                            if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                            {
                                this.WindowDisplayedindex = 20;
                            }
                            else
                            {
                                this.WindowDisplayedindex = 18;
                            }
                        }
                        this.uctrlTroubleshootData1.BringToFront();
                        this.btnPrev.Visible = true;
                        // disableButtons at the end of this branch runs after this line and
                        // recomputes Next from the index and revision.
                        this.btnNext.Visible = false;
                        this.uctrlTroubleshootData1.TabIndex = 1;
                    }
                    else
                    {
                        MessageBox.Show(strSystemMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Without status data, selection falls back to Walktest if that data
                        // exists, otherwise to History; with neither, the selection stays where it
                        // is.
                        if (objUploadDataEnable.blnWalkTestData)
                        {

                            try
                            {
                                this.treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                            }
                            catch (Exception ex)
                            {
                            }

                        }
                        else if (objUploadDataEnable.blnHistoryData)
                        {
                            try
                            {
                                this.treeView1.Focus();

                                treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    // Runs whether or not status data existed. For revision 4 Next hides from
                    // index 18, and for any other revision from 20, e.g. index 20 on revision 5
                    // hides it.
                    this.disableButtons();
                }
            }
            // Raising the save and return buttons last keeps them above the user control that a
            // branch just brought to front.
            this.setInFront();
        }
        #endregion
        #region Enable/Disable Buttons

        /// <summary>
        /// Used for editable configuration pages: shows both save buttons and hides Next only from
        /// index 17 up, e.g. index 16 leaves Next shown.
        /// </summary>
        private void EnableButtons()
        {
            this.btnSaveasTemplate.Visible = true;
            this.btnSaveToDatabase.Visible = true;
            if (this.WindowDisplayedindex >= 17)
            {
                this.btnNext.Visible = false;
            }
            else
            {
                this.btnNext.Visible = true;
            }
        }
        /// <summary>
        /// Used for simulation, verification and upload pages: hides both save buttons. The Next
        /// cutoff depends on revision: revision 4 hides Next from 18 and any other revision from
        /// 20, e.g. index 18 on revision 5 leaves Next shown.
        /// </summary>
        private void disableButtons()
        {
            this.btnSaveasTemplate.Visible = false;
            this.btnSaveToDatabase.Visible = false;
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
            {
                if (this.WindowDisplayedindex >= 18)
                {
                    this.btnNext.Visible = false;
                }
                else
                {
                    this.btnNext.Visible = true;
                }
            }
            else
            {
                if (this.WindowDisplayedindex >= 20)
                {
                    this.btnNext.Visible = false;
                }
                else
                {
                    this.btnNext.Visible = true;
                }
            }
        }
        #endregion
        #region Previous Next button click

		/// <summary>
		/// Prev handler. For Facp9050 the index is raised before the common decrement: 10 goes +2
		/// then −1 to 11, 9 goes +2 −1 to 10, 7 goes +2 −1 to 8, and 11 goes +1 −1 back to 11. The
		/// ==9 check runs before the ==7 check, so 7 raised to 9 is not raised again. For Facp9600
		/// at 13, an extra −1 skips index 12 and lands on 11.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
            bIsNext = false;
            if (objFacp is Facp9050
                && WindowDisplayedindex <= 18
                && this.WindowDisplayedindex > 9)
            {
                if (WindowDisplayedindex == 11)
                {
                    WindowDisplayedindex += 1;
                }
                else
                {
                    WindowDisplayedindex += 2;
                }

            }
            if (objFacp is Facp9050 && this.WindowDisplayedindex == 9)
            {
                WindowDisplayedindex += 2;
            }
            if (objFacp is Facp9050 && this.WindowDisplayedindex == 7)
            {
                WindowDisplayedindex += 2;
            }
            if ((objFacp is Facp9600) && this.WindowDisplayedindex == 13)// offset of one page for 9600
            {
                WindowDisplayedindex -= 1;
            }
			this.WindowDisplayedindex--;
            
            // Next is shown again below 17; the button helpers below may change it again.
            if (WindowDisplayedindex < 17)
            {
                btnNext.Visible = true;
            }
            // Clamped at 0, so Prev on the first page stays on the first page.
            if (this.WindowDisplayedindex < 0)
				this.WindowDisplayedindex = 0;

            // From 14 up the save buttons are hidden and below 14 they are shown; the Next handler
            // uses 15 as its cutoff instead.
            if (this.WindowDisplayedindex >= 14)
            {
                this.disableButtonsForPrev();
            }
            else if (this.WindowDisplayedindex < 14)
            {
                this.EnableButtons();
            }
            // The new index and the false flag are passed to VisibleUserControl.
            VisibleUserControl(bIsNext);
		}
        /// <summary>
        /// The Prev handler's version of disableButtons: hides both save buttons and hides Next
        /// from index 20 without checking the revision.
        /// </summary>
        private void disableButtonsForPrev()
        {
            this.btnSaveasTemplate.Visible = false;
            this.btnSaveToDatabase.Visible = false;
            if (this.WindowDisplayedindex >= 20)
            {
                this.btnNext.Visible = false;
            }
            else
            {
                this.btnNext.Visible = true;
            }
        }
		/// <summary>
		/// Raises the two save buttons and the return button in z-order; AfterSelect calls it as
		/// its last step.
		/// </summary>
		private void setInFront()
		{
			this.btnSaveasTemplate.BringToFront();
			this.btnSaveToDatabase.BringToFront();
			this.ReturntoMainScreen.BringToFront();
		}

		/// <summary>
		/// Next handler. For Facp9050 at index 7 or above, the index first gains 2, or 3 at index
		/// 9, and at index 5 it gains 2; then the common ++ runs. For example, 8 becomes 10 then
		/// 11, 9 becomes 12 then 13, and 5 becomes 7 then 8. The 5 check runs after the ≥7 check,
		/// so 7 is not raised twice. For Facp9600 at 11, an extra +1 skips 12.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
            bIsNext = true;
            if (objFacp is Facp9050 && this.WindowDisplayedindex >= 7)     // This is for 9050 series only
            {
                if (WindowDisplayedindex == 9)
                {
                    WindowDisplayedindex += 3;
                }
                else
                {
                    WindowDisplayedindex += 2;
                }
            }
            if (objFacp is Facp9050 && this.WindowDisplayedindex == 5)
            {
                WindowDisplayedindex += 2;
            }
            if ((objFacp is Facp9600) && this.WindowDisplayedindex == 11)// offset of one page for 9600
            {
                WindowDisplayedindex += 1;
            }
			this.WindowDisplayedindex++;
			// The index is capped at the last control in panel1, e.g. with 21 controls it never
			// goes past 20.
			if (this.WindowDisplayedindex >= this.panel1.Controls.Count)
				this.WindowDisplayedindex = this.panel1.Controls.Count - 1;

            // From 15 up, disableButtons decides Next by its revision-based cutoff; below 15, the
            // save buttons come back.
            if (this.WindowDisplayedindex >= 15)
            {
                this.disableButtons();
            }
            else if (this.WindowDisplayedindex < 15)
            {
                this.EnableButtons();
            }
			VisibleUserControl(bIsNext);
            // bIsNext is reset after the call, so it holds true only while a Next step is in
            // progress.
            bIsNext = false;
		}

        #endregion      

       
        
	}
}
