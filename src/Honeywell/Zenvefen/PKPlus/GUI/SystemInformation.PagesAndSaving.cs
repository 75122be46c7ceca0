/*
 * Runs the page-by-page navigation and the save paths of the system-information form.
 * VisibleUserControl reads the shared WindowDisplayedindex, brings the matching user control to
 * the front, selects the matching tree node and shows or hides Prev and Next. Some pages jump
 * elsewhere by rewriting WindowDisplayedindex, depending on the central-station setting, the panel
 * revision, the panel class or which upload data is present. The Save button and form closing
 * follow the same order: adjust option controls for revisions 5 and 6, copy central-station event
 * codes into objFacp, fill the NFPA common fields, then insert, and when insert returns 3, ask and
 * update. writeMessage refreshes the header labels and records the customer and configuration
 * identity that both save paths and the template dialog report.
 */
#region Namespace

using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {
        #region Function

        /// <summary>
        ///  Function  To Show next and previous user control on clicking next and previous Button.
        /// </summary>
        ///
        private void VisibleUserControl(bool bIsNext)
        {
            // Walks panel1's child controls by position. On each pass that is not the displayed
            // page, the control at that position is sent to back. The pass that matches
            // WindowDisplayedindex shows its page and breaks. If WindowDisplayedindex is at or
            // past the control count, no page branch runs.
            for (int index = 0; index < panel1.Controls.Count; index++)
            {
                // The branches below bring named user controls to the front. The control at panel1
                // position index is not used to pick the page; index only acts as the page number.
                if (index == WindowDisplayedindex)
                {
                    if (index == 0)
                    {
                        // Page 0 is the first page, so Prev is hidden here. Every other page shows
                        // Prev further down unless a branch hides it again.
                        uctrlCentralStation1.BringToFront();
                        // TreeNodeCollection's string indexer returns null for a missing key, so a
                        // missing node makes the chained .Nodes throw. The empty catch swallows
                        // that, and the page stays shown with no tree selection. Every
                        // tree-selection block in this method works the same way.
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node1"].Nodes["Node2"];
                        }
                        catch (Exception)
                        { }
                        btnPrev.Visible = false;
                    }
                    else if (index != 0)
                    {
                        btnPrev.Visible = true;
                    }
                    if (index == 1)
                    {
                        btnPrev.Visible = true;
                        // When uctrlCentralStation.iChecked is 0, the two central-station pages
                        // are skipped. Reaching page 1 rewrites WindowDisplayedindex to 3 and
                        // shows the relays/zones page, so the next step continues from 3 rather
                        // than 2.
                        if (uctrlCentralStation.iChecked.Equals(0))
                        {
                            this.WindowDisplayedindex = 3;
                            uctrlRelaysZones1.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node19"];
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            // With iChecked not 0, page 1 shows the primary central-station
                            // control and selects Node1/Node3.
                            uctrlPrimaryCentralStation1.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node1"].Nodes["Node3"];
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    else if (index == 2)
                    {
                        // Reaching page 2 with iChecked 0 drops back to page 0 and hides Prev
                        // again. The state then matches the first page, so stepping back from page
                        // 3 lands on the start.
                        if (uctrlCentralStation.iChecked.Equals(0))
                        {
                            this.WindowDisplayedindex = 0;
                            uctrlCentralStation1.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node1"].Nodes["Node2"];
                            }
                            catch (Exception)
                            { }
                            btnPrev.Visible = false;
                        }
                        else
                        {
                            // With iChecked not 0, page 2 is the secondary central-station
                            // control, matched to tree node Node1/Node1.
                            uctrlSecondaryCentralStation1.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node1"].Nodes["Node1"];
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    else if (index == 3)
                    {
                        // Pages 3 to 6 have no conditions. Each shows one control and selects its
                        // child under Node16.
                        uctrlRelaysZones1.BringToFront();

                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node19"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 4)
                    {
                        uctrlNAC11.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node20"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 5)
                    {
                        uctrlNAC21.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node21"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 6)
                    {
                        uctrlNAC31.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node22"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 7)
                    {
                        // On revision 4 this slot shows the LiteConnect control and selects a
                        // top-level System Info node. On any other revision it shows the fourth
                        // NAC control under Node16.
                        if (objFacp.intRevisionID == 4)
                        {
                            uctrlLiteConnect1.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["NodeLiteConnect"];
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            uctrlNAC41.BringToFront();
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node23"];
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    else if (index == 8)
                    {
                        // Before page 8 is shown, the PC/printer and baud groups are enabled to
                        // match the stored options. On revision 6, either terminal mode or the
                        // secondary ANN bus set to "1" disables both groups. Otherwise the printer
                        // group is enabled.
                        if (objFacp.intRevisionID == 6)
                        {
                            if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == "1" || objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                            {
                                uctrlSystemSettings1.grpPcPrinter.Enabled = false;
                                uctrlSystemSettings1.grpPrinterBaud.Enabled = false;
                                // The caption gains the " (N/A)" suffix only when the secondary
                                // ANN bus feature is "1". It is reset to the plain caption
                                // otherwise, in both branches.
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
                                // When PCorPrinterInstalled is "2", the baud group's Enabled state
                                // is left as it was. The code does not set it false here.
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
                            // Revision 5 checks only terminal mode and never changes the caption.
                            // Other revisions leave both groups as they were.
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
                        uctrlSystemSettings1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node18"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 9)
                    {
                        // On revision 6, the annunciator and UDACT boxes are cleared when either
                        // the primary or the secondary ANN bus feature is "1". Revision 5 below
                        // checks only the primary one.
                        if (objFacp.intRevisionID == 6)
                        {
                            if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1" || objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                            {
                                uctrlOptionalModules1.chkAnnunciators.Checked = false;
                                uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                            }
                        }
                        else if (objFacp.intRevisionID == 5)
                        {
                            if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
                            {
                                uctrlOptionalModules1.chkAnnunciators.Checked = false;
                                uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                            }
                        }
                        uctrlOptionalModules1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["Node27"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 10)
                    {
                        // For Facp9200 and Facp9050 panels, the lock-enable group is disabled
                        // while uctrlSystemSettings.bCanadianOption is set and enabled otherwise.
                        // Other panel classes leave the group's state untouched.
                        if (objFacp is Facp9200)
                        {
                            if (uctrlSystemSettings.bCanadianOption)
                            {
                                uctrl4_0.gbxLockEnable.Enabled = false;
                            }
                            else
                            {
                                uctrl4_0.gbxLockEnable.Enabled = true;
                            }
                        }
                        else if (objFacp is Facp9050)
                        {
                            if (uctrlSystemSettings.bCanadianOption)
                            {
                                uctrl4_0.gbxLockEnable.Enabled = false;
                            }
                            else
                            {
                                uctrl4_0.gbxLockEnable.Enabled = true;
                            }
                        }
                        uctrl4_0.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["ANN Bus Settings"].Nodes["Global Options"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 11)
                    {
                        // BringToFront sits inside the try here as well. An exception while
                        // showing page 11 or 12 therefore skips the tree selection and is
                        // swallowed.
                        try
                        {
                            this.uctrlprimaryANNBUSCap1.BringToFront();
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["ANN Bus Settings"].Nodes["Primary ANN Bus"];
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (index == 12)
                    {
                        try
                        {
                            this.uctrlSecondaryANNBusCap1.BringToFront();
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes["ANN Bus Settings"].Nodes["Secondary ANN Bus"];
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (index == 13)
                    {
                        uctrlDetectors1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["Node0"].Nodes["Node1"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 14)
                    {
                        uctrlModules1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["Node0"].Nodes["Node2"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 15)
                    {
                        // fillGrid(0) rebuilds the verification grid on each visit, so it reflects
                        // edits made on earlier pages.
                        uctrlVerifySetUp1.fillGrid(0);
                        uctrlVerifySetUp1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["Node1"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 16)
                    {
                        // The simulation pages load device data from objFacp before they are
                        // shown. A negative result shows an error and returns at once, which skips
                        // BringToFront, the remaining SendToBack calls and setInFront, so the
                        // previous page stays visible.
                        int iResult = uctrlSimulationTabular1.fillControls(objFacp);
                        if (iResult < 0)
                        {
                            MessageBox.Show("PS-Tools has found some problem while loading device information for simulation. Please close the applictaion and try again.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        uctrlSimulationTabular1.BringToFront();

                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["Node3"].Nodes["Node0"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 17)
                    {

                        int iResult = uctrlSimulationGraphical1.fillControls(objFacp);
                        if (iResult < 0)
                        {
                            MessageBox.Show("PS-Tools has found some problem while loading device information for simulation. Please close the applictaion and try again.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        uctrlSimulationGraphical1.BringToFront();
                        try
                        {
                            treeView1.Focus();
                            treeView1.SelectedNode = treeView1.Nodes["Node3"].Nodes["Node1"];
                        }
                        catch (Exception)
                        { }
                    }
                    else if (index == 18)
                    {
                        // Pages 18 to 20 are the upload-information pages: walk test, history and
                        // troubleshoot data. Each is available only when its objUploadDataEnable
                        // flag is set. A missing page is replaced by a neighbour, and
                        // WindowDisplayedindex is moved to the neighbour's page so later steps
                        // continue from there.
                        if (objFacp != null)
                        {
                            // When walk test data exists it is shown with Prev hidden, since it is
                            // the first upload page. For Facp9050 the index is rewritten to 15, so
                            // that panel counts these pages from a different base.
                            if (objUploadDataEnable.blnWalkTestData)
                            {
                                uctrlWalkTest1.BringToFront();
                                btnPrev.Visible = false;
                                try
                                {
                                    treeView1.Focus();
                                    treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                                }
                                catch (Exception)
                                { }
                                if (objFacp is Facp9050)
                                {
                                    this.WindowDisplayedindex = 15;
                                }
                            }
                            else if (bIsNext == false)
                            {
                                // History replaces the missing walk test page. The index moves to
                                // 19 (18 + 1), or to 16 on Facp9050, so the next step starts from
                                // history.
                                if (objUploadDataEnable.blnHistoryData)
                                {
                                    uctrlHistory1.BringToFront();
                                    MessageBox.Show("Walktest Data not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                                    }
                                    catch (Exception)
                                    { }
                                    if (objFacp is Facp9050)
                                    {
                                        this.WindowDisplayedindex = 16;
                                    }
                                    else
                                    {
                                        WindowDisplayedindex++;
                                    }
                                }
                                else if (objUploadDataEnable.blnSystemStatusData)
                                {
                                    uctrlTroubleshootData1.BringToFront();
                                    btnNext.Visible = false;
                                    MessageBox.Show("History Data and Walktest Data not present", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                                    }
                                    catch (Exception)
                                    { }
                                    if (objFacp is Facp9050)
                                    {
                                        this.WindowDisplayedindex = 17;
                                    }
                                    else
                                    {
                                        WindowDisplayedindex = WindowDisplayedindex + 2;
                                    }
                                }
                                else
                                {
                                    // With none of the three flags set, only a message appears. No
                                    // page is brought to the front and the index stays 18.
                                    MessageBox.Show("History Data and Systen Status Data not present", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                    else if (index == 19)
                    {
                        if (objFacp != null)
                        {
                            // History present: the page is shown and Prev stays visible from the
                            // index != 0 branch above.
                            if (objUploadDataEnable.blnHistoryData)
                            {
                                uctrlHistory1.BringToFront();
                                try
                                {
                                    treeView1.Focus();
                                    treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                                }
                                catch (Exception)
                                { }
                            }
                            else if (bIsNext == true)
                            {
                                if (objUploadDataEnable.blnSystemStatusData)
                                {
                                    uctrlTroubleshootData1.BringToFront();
                                    btnNext.Visible = false;
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                                    }
                                    catch (Exception)
                                    { }
                                    WindowDisplayedindex++;
                                }
                                else
                                {
                                    uctrlWalkTest1.BringToFront();
                                    MessageBox.Show("History and System Status Data are not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    btnPrev.Visible = false;
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                                    }
                                    catch (Exception)
                                    { }
                                    WindowDisplayedindex--;
                                }
                            }
                            else if (bIsNext == false)
                            {
                                if (objUploadDataEnable.blnWalkTestData)
                                {
                                    uctrlWalkTest1.BringToFront();
                                    btnPrev.Visible = false;
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                                    }
                                    catch (Exception)
                                    { }
                                    WindowDisplayedindex--;
                                }
                                else
                                {
                                    uctrlTroubleshootData1.BringToFront();
                                    btnNext.Visible = false;
                                    MessageBox.Show("History and WalkTest Data are not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    try
                                    {
                                        treeView1.Focus();
                                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                                    }
                                    catch (Exception)
                                    { }
                                    WindowDisplayedindex++;
                                }
                            }
                        }
                    }
                    else if (index == 20)
                    {
                        // Page 20 is the last page, so Next is hidden when troubleshoot data is
                        // present.
                        if (objUploadDataEnable.blnSystemStatusData)
                        {
                            uctrlTroubleshootData1.BringToFront();
                            btnNext.Visible = false;
                            try
                            {
                                treeView1.Focus();
                                treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                            }
                            catch (Exception)
                            { }
                        }
                        else if (bIsNext == true)
                        {
                            if (objUploadDataEnable.blnHistoryData)
                            {
                                uctrlHistory1.BringToFront();
                                MessageBox.Show(strSystemMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                try
                                {
                                    treeView1.Focus();
                                    treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                                }
                                catch (Exception)
                                { }
                                WindowDisplayedindex--;
                            }
                            else if (objUploadDataEnable.blnWalkTestData)
                            {
                                uctrlWalkTest1.BringToFront();
                                MessageBox.Show("System Status Data and History is not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                try
                                {
                                    treeView1.Focus();
                                    treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                                }
                                catch (Exception)
                                { }
                                WindowDisplayedindex = WindowDisplayedindex - 2;
                            }
                        }
                    }
                    // Leaving the loop here means controls at later positions are never sent to
                    // back on this call.
                    break;
                }
                panel1.Controls[index].SendToBack();
            }
            // setInFront runs after every page change except the two simulation-load failures,
            // which return early.
            this.setInFront();
        }

        #endregion

        private void uctrlModules1_Load(object sender, EventArgs e)
        {

        }

        private void uctrlCentralStation1_Load(object sender, EventArgs e)
        {

        }

        private void btnSaveasTemplate_Click(object sender, EventArgs e)
        {
            // The shared template name is cleared before the dialog opens. If the dialog sets no
            // name, the value stays empty and the header is not rewritten.
            Honeywell.Zenvefen.PKPackage.GUI.SaveAsTemplate.strTemplatename = "";

            // Common NFPA fields are copied into objFacp before the template dialog, so the dialog
            // works with a filled object.
            FillNFPACommonData();

            Honeywell.Zenvefen.PKPackage.GUI.SaveAsTemplate objSave = new Honeywell.Zenvefen.PKPackage.GUI.SaveAsTemplate();
            objSave.ShowDialog();
            // Only a named template updates the header, putting the template name in place of the
            // configuration label.
            if (Honeywell.Zenvefen.PKPackage.GUI.SaveAsTemplate.strTemplatename != "")
            {
                writeMessage(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strCustomerNameForCommunication, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strPhoneNumberForCommunication, Honeywell.Zenvefen.PKPackage.GUI.SaveAsTemplate.strTemplatename, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID);
            }
        }

        private void btnSaveToDatabase_Click(object sender, EventArgs e)
        {
            // Stays 0 unless the user confirms the save prompt, so the switch below runs only
            // after an insert.
            int iResult = 0;



            #region varified the Global Options revision A

            // For revisions 5 and 6, the option controls are made consistent before saving. If
            // boolForANNACS is set, the ANN option is forced to No; otherwise UDACT is cleared.
            // Any exception in this block also skips the event-code copies at the end of the try.
            try
            {
                if (objFacp.intRevisionID == 6 || objFacp.intRevisionID == 5)
                {
                    if (this.boolForANNACS == true)
                    {
                        this.uctrl4_0.radYesAnn.Checked = false;
                        this.uctrl4_0.radAnnNo.Checked = true;
                    }
                    else
                    {
                        uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                    }
                    // Revision 6 only: an ANN Yes clears the annunciator box. An enabled secondary
                    // ANN bus clears terminal mode. Otherwise, an unchecked terminal mode resets
                    // the PC/printer setting.
                    if (objFacp.intRevisionID == 6)
                    {
                        if (this.uctrl4_0.radYesAnn.Checked == true)
                        {
                            uctrlOptionalModules1.chkAnnunciators.Checked = false;
                        }

                        if (this.bSecAnnBusEnable == true)
                        {
                            uctrlOptionalModules1.chkTerminalModeEnabled.Checked = false;
                        }
                        else
                        {
                            if (uctrlOptionalModules1.chkTerminalModeEnabled.Checked == false)
                            {
                                uctrlSystemSettings1.ResetPCPrinterInstalled();
                            }
                        }
                    }

                }

                // The primary and secondary central-station controls write their event codes into
                // objFacp by reference, so the save below stores them.
                uctrlPrimaryCentralStation1.updateFacpWithEventCodes(ref objFacp);
                uctrlSecondaryCentralStation1.updateFacpWithEventCodes(ref objFacp);
            }
            catch (Exception)
            {
            }

            #endregion

            // Save prompt built from the shared arlMessages table, using entry 96 for the text and
            // entry 88 for the caption. Only OK proceeds.
            if (MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[96].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // boolUploadedConfig is cleared on objFacp before it is inserted.
                objFacp.systemConfigData.boolUploadedConfig = false;
                // On the ROC or IT screen, both sub-records are marked as saved configurations.
                // FillNFPACommonData does nothing in that case.
                if (bIsROCScreen || bIsITScreen)
                {
                    objFacp.recordOfCompletion.bIsSavedConfig = true;
                    objFacp.inspectionTesting.bIsSavedConfig = true;
                }
                {
                    FillNFPACommonData();
                    // The configuration is inserted under the configure customer id with the label
                    // "Saved". The result code picks the branch below.
                    iResult = objFacpManager.insertConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustomerIdForConfigure, "Saved", (FACPType)1, null, ref objFacp);
                }
                // 0 means the insert succeeded: a confirmation is shown, the header is refreshed
                // using strSelectedPhNo, and boolDataChange is cleared so closing will not prompt
                // again. Codes other than 0, 3 and -1 do nothing and leave boolDataChange set.
                switch (iResult)
                {
                    case 0:
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[97].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        writeMessage(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strCustomerNameForCommunication, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strSelectedPhNo, "Saved", Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID);
                        boolDataChange = false;
                        break;
                    // Result 3 leads to a Yes/No prompt built from entries 98 and 99. On Yes the
                    // configuration is written with updateConfigurationData; on No nothing else
                    // happens.
                    case 3:
                        if (MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[98].ToString() + "\n" + Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[99].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FillNFPACommonData();
                            int iRes = objFacpManager.updateConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustomerIdForConfigure, "Saved", ref objFacp);
                            // The header is refreshed whatever the update returns, and this path
                            // uses strPhoneNumberForCommunication rather than strSelectedPhNo.
                            writeMessage(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strCustomerNameForCommunication, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strPhoneNumberForCommunication, "Saved", Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID);
                            // Only an update result of 0 clears boolDataChange. A result of -1
                            // shows the error message from entry 100, and other values are silent.
                            if (iRes == 0)
                            {
                                boolDataChange = false;
                            }
                            else if (iRes == -1)
                            {
                                MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[100].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {

                            }
                        }
                        else
                        {

                        }
                        break;
                    // -1 from the insert shows the error message from entry 100 with entry 1 as
                    // caption and leaves boolDataChange set.
                    case -1:
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[100].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the IT/ROC common fields and then the ROC common fields of objFacp through
        /// objFacpManager. The fill happens only when neither the ROC nor the IT screen is active.
        /// Exceptions are swallowed, so a failed fill never stops a save.
        /// </summary>
        public void FillNFPACommonData()
        {
            try
            {
                if (bIsROCScreen == false && bIsITScreen == false)
                {
                    objFacpManager.FillFACPITROCCommonFields(ref objFacp);
                    objFacpManager.FillFACPROCCommonFields(ref objFacp);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets the three header labels and stores the customer id, configuration name and revision
        /// id in form fields. The revision id is stored in iVersionID.
        /// </summary>
        public void writeMessage(string strSelectedCustomerName, string strPhoneNumberOfSelectedCustomer, string strSelectedConfiguration, int iCustId, int iRevisionId)
        {
            lblCustomerName.Text = "Customer: " + strSelectedCustomerName;
            lbPhone.Text = "Contact No.: " + strPhoneNumberOfSelectedCustomer;
            lblConfigType.Text = "Configuration: " + strSelectedConfiguration;
            iCustomerId = iCustId;
            this.strSelectedConfig = strSelectedConfiguration;
            this.iVersionID = iRevisionId;



        }

        /// <summary>
        /// Save-on-close flow, which runs only when bErrorFlag is false. The finally block clears
        /// bIsNFPAComm on every exit, including cancel, early return and swallowed exceptions.
        /// </summary>
        private void SystemInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (bErrorFlag == false)
                {
                    try
                    {
                        // The static user-enabled flag on the primary central-station control is
                        // cleared before focus moves and before any save work.
                        uctrlPrimaryCentralStation.bIsUserEnabled = false;
                        this.lblConfigType.Focus();
                        if (boolDataChange == true)
                        {
                            // Commits any ANN grid cell still in edit mode, so its value is in the
                            // grid before the save prompt.
                            this.uctrlAnnBusCap1.grdViewACS.EndEdit();
                            // A read-only configuration closes without prompting or saving.
                            if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.boolReadOnlyConfiguration == true)
                            {
                            }
                            else
                            {
                                // The answer is held in the form's own DialogResult property. Yes
                                // saves, No discards and Cancel keeps the form open.
                                DialogResult = MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[96].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (DialogResult == DialogResult.No)
                                {
                                    // Discarding resets uctrlCentralStation.iChecked to 0 and lets
                                    // the close go ahead.
                                    this.uctrlCentralStation.iChecked = 0;
                                    e.Cancel = false;
                                }
                                else if (DialogResult == DialogResult.Yes)
                                {
                                    #region varified the Global Options revision A
                                    // Same alignment as the Save button, with more steps. On
                                    // revision 6, unless LiteConnect node mode is "1", the
                                    // secondary ANN option is also reset to No. Without
                                    // boolForANNACS, both the annunciator and UDACT boxes are
                                    // cleared.
                                    try
                                    {
                                        if (objFacp.intRevisionID == 6 || objFacp.intRevisionID == 5)
                                        {
                                            if (this.boolForANNACS == true)
                                            {
                                                this.uctrl4_0.radYesAnn.Checked = false;
                                                this.uctrl4_0.radAnnNo.Checked = true;
                                                if (objFacp.intRevisionID == 6)
                                                {
                                                    if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue != "1")
                                                    {
                                                        this.uctrlAnnBusCap.radSecAnnYes.Checked = false;
                                                        this.uctrl4_0.radSecAnnNo.Checked = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                uctrlOptionalModules1.chkAnnunciators.Checked = false;
                                                uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                                            }

                                            // Revision 6: an enabled secondary ANN bus clears
                                            // terminal mode. Otherwise the secondary ANN option is
                                            // reset (unless node mode is "1"), and an unchecked
                                            // terminal mode resets the PC/printer setting.
                                            if (objFacp.intRevisionID == 6)
                                            {
                                                if (this.bSecAnnBusEnable == true)
                                                {
                                                    uctrlOptionalModules1.chkTerminalModeEnabled.Checked = false;
                                                }
                                                else
                                                {
                                                    if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue != "1")
                                                    {
                                                        this.uctrlAnnBusCap.radSecAnnYes.Checked = false;
                                                        this.uctrl4_0.radSecAnnNo.Checked = true;
                                                    }
                                                    if (uctrlOptionalModules1.chkTerminalModeEnabled.Checked == false)
                                                    {
                                                        uctrlSystemSettings1.ResetPCPrinterInstalled();
                                                    }
                                                }
                                            }


                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // Unlike the Save button, the event-code copies sit outside
                                    // the inner try. An exception there reaches the outer catch,
                                    // which returns without saving or cancelling, so the form
                                    // still closes.
                                    this.Refresh();
                                    uctrlPrimaryCentralStation1.updateFacpWithEventCodes(ref objFacp);
                                    uctrlSecondaryCentralStation1.updateFacpWithEventCodes(ref objFacp);

                                    #endregion

                                    FillNFPACommonData();

                                    // Same insert as the Save button. Success only shows a
                                    // confirmation; the header and boolDataChange are left alone
                                    // because the form is closing.
                                    int iResult = objFacpManager.insertConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustomerIdForConfigure, "Saved", (FACPType)1, null, ref objFacp);
                                    switch (iResult)
                                    {
                                        case 0:
                                            MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[97].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            break;
                                        case 3:
                                            if (MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[98].ToString() + "\n" + Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[99].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[88].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                FillNFPACommonData();

                                                int iRes = objFacpManager.updateConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustomerIdForConfigure, "Saved", ref objFacp);
                                                // Both update outcomes return without setting
                                                // e.Cancel, so the form closes even after an update
                                                // error.
                                                if (iRes == 0)
                                                {
                                                    return;
                                                }
                                                else if (iRes == -1)
                                                {
                                                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[100].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                    return;
                                                }
                                            }
                                            else
                                            {

                                            }
                                            break;
                                        case -1:
                                            MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[100].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            break;
                                    }
                                }
                                else if (DialogResult == DialogResult.Cancel)
                                {
                                    // Cancel keeps the form open and changes nothing.
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in the closing logic ends the handler without setting
                        // e.Cancel, so the form closes unsaved.
                        return;
                    }

                }
            }
            finally
            {
                bIsNFPAComm = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The serializer is built for Facp9600, so objFacp must be that type for Serialize
                // to succeed. Any failure, including from file creation, is swallowed silently.
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Facp9600));
                // Creates or overwrites a file at a fixed path and writes the serialized XML of
                // objFacp to it.
                using (System.IO.FileStream sw = System.IO.File.Create("d:\\facpsample.xml"))
                {
                    serializer.Serialize(sw, objFacp);

                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
