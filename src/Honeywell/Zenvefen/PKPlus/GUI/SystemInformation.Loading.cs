/*
 * Builds the configuration screen for the selected panel and, separately, the view of data
 * uploaded from a panel. The load handler creates a panel object from the current panel revision's
 * type and firmware, removes tree nodes that do not apply to that panel class, and then either
 * fills every configuration control from the database or leaves the form showing uploaded data.
 * The choice depends on boolUploadedFilesExist, which populateUploadedFiles sets from the upload
 * flags it reads for a customer. While filling, child-control option events are wired to the
 * handlers here, so toggling Canadian, LiteConnect or terminal mode on one slide updates the
 * others. The navigation button handlers raise one record-of-completion control and select the
 * matching tree node.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections;
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// SystemInformation Class
    /// </summary>
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Brings the NFPA certification approvals user control to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextRecordOfSystemInstllnOprn_buttonClick(object sender, EventArgs e)
        {
            // Raises the certification approvals slide; the tree selection below is then moved to
            // the matching node so the tree and the visible slide agree.
            this.uctrlNFPACertificationApprovals1.BringToFront();
            // Nodes[key] returns null for an absent key, so a missing node makes the chained
            // .Nodes access throw; the empty catch keeps the slide change that already happened.
            try
            {
                // Setting SelectedNode raises the tree's selection events, so any selection
                // handler runs as if the user had picked the node.
                this.treeViewRecordofCompletion.Focus();
                this.treeViewRecordofCompletion.SelectedNode = this.treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node14"];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Brings the NFPA system power supply user control to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevRecordOfSystemInstllnOprn_buttonClick(object sender, EventArgs e)
        {
            // Going back from the installation record raises the power supply slide and selects
            // Node9 so the tree matches it.
            this.uctrlNFPASystemPowerSupply1.BringToFront();
            try
            {
                this.treeViewRecordofCompletion.Focus();
                this.treeViewRecordofCompletion.SelectedNode = this.treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Brings the NFPA record of system installation user control to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevCertificationApprovals_buttonClick(object sender, EventArgs e)
        {
            //Since the NFPA slides 1,2 and 3 user controls are showing up simultaneously,
            //we need to bring the first slide control to front
            this.uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            // Same pattern as the other navigation handlers, here selecting Node12 for the
            // installation record slide.
            try
            {
                this.treeViewRecordofCompletion.Focus();
                this.treeViewRecordofCompletion.SelectedNode = this.treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"];
            }
            catch (Exception)
            {
            }
        }        

        /// <summary>
        /// This event is raised during the load of System Information Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemInformation_Load(object sender, EventArgs e)
        {
            // Every failure inside this block shows strErrorMessage, sets bErrorFlag and closes
            // the form, and the finally block still sets the buttons and layout.
            try
            {
                // Cleared at the start and set only by the catch below, so after Load the flag
                // tells whether loading failed.
                this.bErrorFlag = false;

                // With KeyPreview on, the form receives key events before the focused child
                // control.
                this.KeyPreview = true; 

                this.panel1.BorderStyle = BorderStyle.None;

                // The wait cursor covers the long fill; each exit path below puts back the default
                // cursor.
                this.Cursor = Cursors.WaitCursor;
                this.Height = 500;
                this.Width = 500;

                // The firmware ID is stored as a string and converted here; a non-numeric value
                // throws FormatException and ends up in the catch below.
                objFacp = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                // The revision ID is copied onto the panel object because the device-type lookup
                // during the fill reads objFacp.intRevisionID.
                objFacp.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;

                // All four removals share one try, so if one node is missing the removals after it
                // in this block are skipped.
                if (objFacp  is Facp9050 )
                {
                    try
                    {
                        //following tree nodes has been removed from the configurator sys info
                        this.treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node22"].Remove();
                        this.treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node23"].Remove();
                        this.treeView1.Nodes["System Info"].Nodes["Node27"].Remove();
                        //seconadary ANN BUS
                        this.treeView1.Nodes["System Info"].Nodes["ANN BUS Settings"].Nodes["Secondary ANN BUS"].Remove();
                    }
                    catch (Exception) { }
                }
                // Every panel class except Facp9050 loses the LiteConnect node, which matches the
                // LiteConnect control being filled only for Facp9050.
                if (!(objFacp is Facp9050))
                {
                    try
                    { this.treeView1.Nodes["System Info"].Nodes["NodeLiteConnect"].Remove(); }
                    catch (Exception ex)
                    {}
                }
                // This removal has no try of its own; if the node is missing, the outer catch
                // shows the error and closes the form.
                if (objFacp is Facp9600)
                {
                    this.treeView1.Nodes["System Info"].Nodes["ANN BUS Settings"].Nodes["Secondary ANN BUS"].Remove();
                }
                // Expanded after pruning so only the remaining nodes are shown open.
                this.treeView1.ExpandAll();
                this.menuStrip2.Visible = false;
                // txtContextHelp is reached through the class name, so it is a static member and
                // its text is shared by every instance of this form.
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = "This control provides context sensitive help for all the features";
                try
                {
                    // In configuration mode a Facp9050 panel uses the 9050 central station
                    // control; the field is repointed so that raising it and filling it later act
                    // on that control.
                    if (!(boolUploadedFilesExist))
                    {
                        if (objFacp is Facp9050)
                        {                           
                            uctrlCentralStation1  =   uctrMS9050CentralStation1; 
                            uctrlCentralStation1.BringToFront();
                        }
                    }
                }
                catch (Exception ex) { }            
                // Returns 0 on success or when uploaded files exist and nothing is filled, -1 if
                // the panel could not be read from the database, and -2 if any control fill
                // reported a negative status.
                int iStatus = this.loadSystemConfigurationToScreen();                

                #region Uploaded File Changes

                // The upload view offers no saving, so both save buttons are hidden; in
                // configuration mode the central station slide is shown first with only Next
                // visible.
                if (boolUploadedFilesExist)
                {
                    this.btnSaveasTemplate.Visible = false;
                    this.btnSaveToDatabase.Visible = false;
                }
                else
                {
                    this.btnNext.Visible = true;
                    this.btnPrev.Visible = false;
                    uctrlCentralStation1.BringToFront();
                }

                #endregion
                                
                this.treeView1.BringToFront();
                this.treeView1.ExpandAll();
                
                // Close is called from inside Load; execution still continues to the cursor reset
                // and the finally block.
                if (iStatus < 0)
                {
                   MessageBox.Show(CustomerDetail.arlMessages[89].ToString(), CustomerDetail.arlMessages[90].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

                   this.Cursor = Cursors.Default;
                   this.Close();
                }

                this.Cursor = Cursors.Default;                

                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = "This control provides context sensitive help for all the features";

            }
            catch (Exception err)
            {
                // strErrorMessage is a field of the form, and the same message is used for every
                // exception type caught here.
                MessageBox.Show(strErrorMessage, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);                
                this.bErrorFlag = true;
                this.Cursor = Cursors.Default;
                this.Close();
            }
            finally
            {
                // Cleared after the fill, so the form starts with no recorded change whatever the
                // fill steps set.
                boolDataChange = false;

                // Prev stays hidden in configuration mode and when walk test data was uploaded,
                // because the walk test slide is the first one in the upload sequence.
                if ((!boolUploadedFilesExist) || (objUploadDataEnable.blnWalkTestData == true))
                {
                    this.btnPrev.Visible = false;
                }
                else
                {
                    this.btnPrev.Visible = true;
                }
                // Cleared only here, once every load step including the error paths has run.
                bFirstTimeLoading = false;
                // A read-only configuration disables both save buttons; in the upload view they
                // are also hidden from earlier in this method.
                if (CustomerDetail.boolReadOnlyConfiguration)
                {
                    this.btnSaveasTemplate.Enabled = false;
                    this.btnSaveToDatabase.Enabled = false;
                }
                else
                {
                    this.btnSaveToDatabase.Enabled = true;
                    this.btnSaveasTemplate.Enabled = true;
                }

                // Scaling is adjusted after every control has been filled and raised, so it
                // applies to the final layout.
                checkDPI(); ResolutionHelper();

                // These buttons are raised after the slides so that no slide brought to front
                // earlier covers them.
                this.btnSaveasTemplate.BringToFront();
                this.btnSaveToDatabase.BringToFront();
                this.ReturntoMainScreen.BringToFront();
                firePanelConfigurationToolStripMenuItem.Enabled = false;
                
             }
        }

        /// <summary>
        /// Loads Panel Type cast object 
        /// with the Uploaded File Info
        /// </summary>
        /// <param name="iCustomerId">Customer Id.</param>
        /// <returns>1 - success, -1- error</returns>
        public int populateUploadedFiles(int iCustomerId)
        {
            // A separate panel object, of the same type and firmware as the one built in Load,
            // receives the uploaded data so it is kept apart from objFacp.
            objFacpForUploadFiles = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
           // For Facp9050 the troubleshoot and optional modules fields are repointed to other
           // controls before any of them is filled or raised in this method.
           if (objFacpForUploadFiles is Facp9050)
          {
              this.uctrlTroubleshootData1 = this.uctrlTroubleShoot90502 ;
              this.uctrlOptionalModules1 = this.uctrlAnnBusCap1;
          }
            // setUploadFileFlags fills objUploadDataEnable by ref; a return of 1 means no uploaded
            // files, and any other value, such as 0 or -1, is taken to mean files exist.
            int iStatus = objFacpManager.setUploadFileFlags(ref objUploadDataEnable, iCustomerId);

            if (iStatus == 1)
            {
                boolUploadedFilesExist = false;
            }
            else
            {
                boolUploadedFilesExist = true;
            }
 
            try
            {
                if (boolUploadedFilesExist)
                {
                    this.Cursor = Cursors.Default;
                    this.WindowState = FormWindowState.Maximized;

                    // System status data is read with the iCustomerId argument, while the other
                    // upload types below read CustomerDetail.intCustId.
                    if (objUploadDataEnable.blnSystemStatusData == true)
                    {
                        this.iUploadTypeId = objFacpManager.getUploadTypeId("SystemStatus");
                        objFacpManager.getUploadInfo(iCustomerId, this.iUploadTypeId, ref objFacpForUploadFiles);

                        try
                        {
                            // The first argument chooses the fault description set: 3 for a
                            // bIs3xpanel_9200 status, the revision ID for revisions 5 and 6, and
                            // for revision 4 either 7 when iFirmwareID is 40 or 4 otherwise. For
                            // example, revision 4 with firmware 40 passes 7. Any other revision
                            // loads no descriptions.
                            if (objFacpForUploadFiles.systemStatusData.bIs3xpanel_9200 == true)
                            {
                                objFacpManager.fillFacpWithFaultDescription(3, ref objFacpForUploadFiles);
                            }
                            else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                            {
                                objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                            }
                            else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                            {
                           
                                if (objFacpForUploadFiles.systemStatusData != null)
                                {
                                    if (objFacpForUploadFiles.systemStatusData.iFirmwareID == 40)
                                    {
                                        objFacpManager.fillFacpWithFaultDescription(7, ref objFacpForUploadFiles); 
                                    }
                                    else
                                    {
                                        objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                                    }
                                }
                                else
                                {
                                    objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // If reading the status data or filling throws, for example when
                            // systemStatusData is null, revisions 4, 5 and 6 fall back to passing
                            // the revision ID without the firmware check, and other revisions load
                            // nothing.
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                            {
                                objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                            }
                        }
                    }

                    // Each upload type is loaded into the same object in turn; a negative fill
                    // status only shows a message, and the remaining types still load.
                    if (objUploadDataEnable.blnHistoryData == true)
                    {
                        this.iUploadTypeId = objFacpManager.getUploadTypeId("History");
                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, this.iUploadTypeId, ref objFacpForUploadFiles);

                        
                        iStatus = uctrlHistory1.fillControls(objFacpForUploadFiles);

                        if (iStatus < 0)
                        {
                            MessageBox.Show("Failed to Load History Information");
                        }
                    }

                    if (objUploadDataEnable.blnWalkTestData == true)
                    {
                        this.iUploadTypeId = objFacpManager.getUploadTypeId("WalkTest");
                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, this.iUploadTypeId, ref objFacpForUploadFiles);

                        iStatus = this.uctrlWalkTest1.fillControls(objFacpForUploadFiles);
                    
                        if (iStatus < 0)
                        {
                            MessageBox.Show("Failed to load Walktest Information");
                        }
                    }

                    // Point status and detector sensitivity are only loaded into
                    // objFacpForUploadFiles here; no control is filled from them directly, so they
                    // reach the screen through whatever reads that object afterwards, such as the
                    // troubleshoot fill below.
                    if (objUploadDataEnable.blnPointStatusData == true)
                    {                    
                        this.iUploadTypeId = objFacpManager.getUploadTypeId("PointStatus");
                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, this.iUploadTypeId, ref objFacpForUploadFiles);

                    }
                    if (objUploadDataEnable.blnDetectorSensitivity == true)
                    { 
                        this.iUploadTypeId = objFacpManager.getUploadTypeId("DetectorSensitivity");
                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, this.iUploadTypeId, ref objFacpForUploadFiles);
                    }

                    // Runs whenever files exist, even when no system status was uploaded, and its
                    // return value is not checked.
                    this.uctrlTroubleshootData1.fillControls(objFacpForUploadFiles);
                    this.btnPrev.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception returns -1; the finally block still runs, and the slide selection
                // below is skipped.
                return -1;
            }
            finally
            {
                // objFacp is cleared on every path through this try, including the -1 return.
                objFacp = null;
            }

            // Chooses a slide from the last uploaded file: 0 gives history, or walk test when
            // there is no history, 1 gives walk test, and 2 gives troubleshoot. When files exist,
            // the block after this one runs next and its choice wins.
            if (UploadDownload.intLastUploadedFile == 0)
            {
                if (objUploadDataEnable.blnHistoryData == true)
                {
                    this.uctrlHistory1.BringToFront();
                }
                else if (objUploadDataEnable.blnWalkTestData == true)
                {
                    this.uctrlWalkTest1.BringToFront();
                }
            }

            else if (UploadDownload.intLastUploadedFile == 1)
            {
                if (objUploadDataEnable.blnWalkTestData == true)
                {
                    this.uctrlWalkTest1.BringToFront();
                }
            }

            else if (UploadDownload.intLastUploadedFile == 2)
            {
                if (objUploadDataEnable.blnSystemStatusData == true)
                {
                    this.uctrlTroubleshootData1.BringToFront();
                }
            }

            // The three blocks run in order troubleshoot, history, walk test, so the last one that
            // matches stays on top and sets the tree node and buttons. For example, with status
            // and history but no walk test, troubleshoot sets Next hidden and Prev shown, then
            // history is raised and shows Next, and Prev stays shown.
            if (boolUploadedFilesExist)
            {
                if (objUploadDataEnable.blnSystemStatusData == true)
                {
                    this.uctrlTroubleshootData1.BringToFront();

                    try
                    {
                        this.treeView1.Focus();
                        this.treeView1.SelectedNode = this.treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                    }
                    catch (Exception ex)
                    {}

                      this.btnNext.Visible = false;
                      this.btnPrev.Visible = true;
 
                }
    
                if (objUploadDataEnable.blnHistoryData == true)
                {
                    this.uctrlHistory1.BringToFront();

                    try
                    {
                        this.treeView1.Focus();
                        this.treeView1.SelectedNode = this.treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                    }
                    catch (Exception ex) { }
                    

                    if (objUploadDataEnable.blnSystemStatusData == true)
                    {
                        this.btnNext.Visible = true;
                    }
                    
                    if (objUploadDataEnable.blnWalkTestData == true)
                    {
                        this.btnPrev.Visible = true;
                    }
                }

                // When walk test data exists it always ends on top, with Next shown and Prev
                // hidden, matching how the load handler treats walk test data.
                if (objUploadDataEnable.blnWalkTestData == true)
                {
                    this.uctrlWalkTest1.BringToFront();

                    try
                    {
                        this.treeView1.Focus();
                        this.treeView1.SelectedNode = this.treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                    }
                    catch (Exception ex)
                    { }


                    this.btnNext.Visible = true;
                    this.btnPrev.Visible = false;
                }            
            }
 
            // Returns 1 both when uploaded data was shown and when no files exist.
            return 1;
        }
        
        /// <summary>
        /// Handles Events when user toggles Canadian Option
        /// </summary>
        /// <param name="bIsCanadianEnabled">User Selection for Canadian Option (true/false)</param>
        protected void CanadianStateChanges(bool bIsCanadianEnabled)
        {
            // uctrlModules1 and uctrlDetectors1 may have been repointed to the 9200 controls
            // during filling, so the change reaches whichever control each field holds when the
            // option is toggled.
            this.uctrlNAC11.CanadianValue(bIsCanadianEnabled);
            this.uctrlNAC21.CanadianValue(bIsCanadianEnabled);
            this.uctrlNAC31.CanadianValue(bIsCanadianEnabled);
            this.uctrlNAC41.CanadianValue(bIsCanadianEnabled);
            this.uctrlModules1.CanadianChange(bIsCanadianEnabled);
            this.uctrlDetectors1.CanadianChange(bIsCanadianEnabled);
         }

        /// <summary>
        /// Handles Events when user toggles the Lite connect option
        /// and notifies the ANN bus, central station and optional modules slides.
        /// </summary>
        /// <param name="bIsLiteConnectEnabled">User Selection if Lite connect is enabled</param>
        protected void LiteConnectChanges(bool bIsLiteConnectEnabled)
        {
            try
            {
                // Only Facp9050 and Facp9200 panels forward the change, to different sets of
                // controls; other panel classes ignore it, and exceptions from any receiver are
                // dropped.
                if (objFacp is Facp9050)
                {
                  this.uctrl4_0.LiteConnectUpdates(bIsLiteConnectEnabled);
                    this.uctrlprimaryANNBUSCap1.LiteConnectUpdates(bIsLiteConnectEnabled);
                }
                else if (objFacp is Facp9200)
                {
                    this.uctrlAnnBusCap1.LiteConnectUpdates(bIsLiteConnectEnabled);
                    this.uctrlSecondaryANNBusCap1.LiteConnectUpdates(bIsLiteConnectEnabled);
                    this.uctrlCentralStation1.LiteConnectUpdate(bIsLiteConnectEnabled);
                    this.uctrlOptionalModules1.LiteConnectUpdates(bIsLiteConnectEnabled);
                }
            }
            catch (Exception) { }
            }

        /// <summary>
        /// Handles Events when user toggles Terminal mode option
        /// </summary>
        /// <param name="bIsTerminalModeEnabled">User Selection for Terminal mode</param>
        protected void TerminalModeUpdate(bool bIsTerminalModeEnabled)
        {
            try
            {
                // Terminal mode is handled only for Facp9200. Turning it on sets the secondary ANN
                // bus value and the PC printer; turning it off resets the printer.
                if (objFacp is Facp9200)
                {
                    if (bIsTerminalModeEnabled)
                    {
                        this.uctrlAnnBusCap1.SetSecondaryAnnBusValue();
                        this.uctrlSystemSettings1.SetValueForPCPrinterInTerminalMode();
                    }
                    else
                    {
                        // To ensure that if lite connect is enabled, PrinterInstalled is not reset.
                        if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue != "1")
                        {
                            this.uctrlSystemSettings1.ResetPCPrinterInstalled();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Node mode changes go to the central station control only for Facp9050, where the field
        /// holds the 9050 central station control after loading.
        /// </summary>
        protected void LiteConnectNodeModeChanges(bool bIsLiteConnectNodeModeEnabled)
        {
            try
            {
                if (objFacp is Facp9050)

                {
                    this.uctrlCentralStation1.LiteConnectUpdate(bIsLiteConnectNodeModeEnabled);
                }

            }
            catch (Exception) { }

        }
        /// <summary>
        /// Loads the System Informantion parameters from Datebase to Controls.
        /// </summary>
        /// <returns>Returns success code on completions</returns>
        private int loadSystemConfigurationToScreen()
        {
            // The handlers are attached to the controls the fields hold at this point; fields
            // repointed later in this method for Facp9050 then refer to other controls that are
            // not wired here.
            this.uctrlSystemSettings1.canadianValue += new uctrlSystemSettings.CanadianOptionStateChanged(CanadianStateChanges);
            this.uctrlLiteConnect1.liteConnectOption += new uctrlLiteConnect.LiteConnectOptionChanged(LiteConnectChanges);
            this.uctrlLiteConnect1.liteConnectNodeModeOption += new uctrlLiteConnect.LiteConnectNodeModeOptionChanged(LiteConnectNodeModeChanges);

            // LiteConnectChanges is fed from both the LiteConnect slide and the system settings
            // slide.
            this.uctrlSystemSettings1.liteConnectOption += new uctrlSystemSettings.LiteConnectOptionChanged(LiteConnectChanges);
            this.uctrlOptionalModules1.terminalModeChanged += new uctrlOptionalModules.TerminalMobeChanged(TerminalModeUpdate);

            // The status is folded with Math.Min, so any negative result stays. For example,
            // results 0, 1, -1 and 1 leave -1, and the method then returns -2.
            int iStatus = 0;

            if (!boolUploadedFilesExist)
            {
                // FillFACP reads the stored configuration named by strSelectedConfig into objFacp
                // by ref; a negative result shows a warning and returns -1 before any control is
                // filled.
                iStatus = objFacpManager.FillFACP(CustomerDetail.intCustomerIdForConfigure, strSelectedConfig, ref objFacp);

                if (iStatus < 0)
                {
                    MessageBox.Show(CustomerDetail.arlMessages[91].ToString(), CustomerDetail.arlMessages[92].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
            }
                  
           
            // The repeated Refresh calls repaint the form between the long fill steps.
            this.Refresh();
            if (!boolUploadedFilesExist)
            {   
                this.btnNext.Visible = true;                                  
                if (objFacp is Facp9050)
                {                                
                   // Repeats the 9050 central station repointing from the load handler, so the
                   // fill below goes to the same control that was raised there.
                   uctrlCentralStation1  =   uctrMS9050CentralStation1; 
                }
  
                iStatus = Math.Min(iStatus, uctrlCentralStation1.FillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlPrimaryCentralStation1.FillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlSecondaryCentralStation1.FillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlRelaysZones1.FillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlNAC11.FillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlNAC21.FillControls(ref objFacp));
                // NAC 3 and NAC 4 are filled only for panels other than Facp9050.
                if (!(objFacp is Facp9050))
                {
                    iStatus = Math.Min(iStatus, this.uctrlNAC31.FillControls(ref objFacp));
                    iStatus = Math.Min(iStatus, this.uctrlNAC41.FillControls(ref objFacp));
                }
                // For Facp9200 and Facp9050 the detector, module and graphical simulation fields
                // are repointed before they are filled and given device types, so every later call
                // through these fields reaches the 9200 controls.
                if (objFacp is Facp9200 || objFacp is Facp9050)
                {
                    uctrlDetectors1     = uctrlDetectors92001;
                    uctrlModules1       = uctrlModules92001;
                    uctrlSimulationGraphical1                = uctrlSimulationGraphical92001;                
                }
                
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlDetectors1.fillControls(ref objFacp));
                this.Refresh();
                iStatus = Math.Min(iStatus, this.uctrlModules1.fillControls(ref objFacp));

                // The ANN bus controls are filled for Facp9050 or for revisions 5 and 6. Their
                // return values are not folded into the status, and for Facp9050 the primary node
                // is relabelled to cover both buses.
                if (objFacp is Facp9050)
                {
                    this.uctrl4_0.FillControls(ref objFacp);
                    this.uctrl4_0.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Global Options";
                    this.treeView1.Nodes["System Info"].Nodes["ANN BUS Settings"].Nodes["Primary ANN BUS"].Text = "Primary/Secondary ANN Bus";
                    this.uctrlprimaryANNBUSCap1.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Primary/Secondary ANN Bus";
                    this.uctrlprimaryANNBUSCap1.FillControls(ref objFacp);
                    this.uctrlSecondaryANNBusCap1.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Secondary ANN Bus";
                    this.uctrlSecondaryANNBusCap1.FillControls(ref objFacp);

                }
                else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    this.uctrl4_0.FillControls(ref objFacp);
                    this.uctrl4_0.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Global Options";
                    iStatus = Math.Min(iStatus, this.uctrlOptionalModules1.FillControls(ref objFacp));
                    this.uctrlprimaryANNBUSCap1.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Primary ANN Bus";
                    this.uctrlprimaryANNBUSCap1.FillControls(ref objFacp);
                    this.uctrlSecondaryANNBusCap1.toolStripLabel1.Text = "System Info -> ANN Bus Settings -> Secondary ANN Bus";
                    this.uctrlSecondaryANNBusCap1.FillControls(ref objFacp);
                }

                // Only Facp9050 fills the LiteConnect control, matching the tree node that is kept
                // for that panel class alone.
                if (objFacp is Facp9050)
                {
                    iStatus = Math.Min(iStatus, uctrlLiteConnect1.FillControls(ref objFacp));
                }
              

                this.Refresh();
                // The device-type lists are read once and shared by four controls; only the verify
                // setup and module results affect the status.
                ArrayList arlInputDeviceTypes = new ArrayList();
                ArrayList arlOutputDeviceTypes = new ArrayList();
                objFacpManager.getInputOutputDeviceTypesFromDB(objFacp.intRevisionID, ref arlInputDeviceTypes, ref arlOutputDeviceTypes, ref objFacp);
                iStatus = Math.Min(iStatus, uctrlVerifySetUp1.fillInputOutputdeviceTypes(arlInputDeviceTypes, arlOutputDeviceTypes));
                iStatus = Math.Min(iStatus, uctrlModules1.fillInputOutputdeviceTypes(arlInputDeviceTypes, arlOutputDeviceTypes));
                uctrlSimulationTabular1.fillInputOutputDeviceTypes(arlInputDeviceTypes, arlOutputDeviceTypes);
                uctrlSimulationGraphical1.fillInputOutputDeviceTypes(arlInputDeviceTypes, arlOutputDeviceTypes);
                

                // For Facp9050 the system settings field is repointed to the 9050 control before
                // it is filled.
                if (objFacp is Facp9050)
                {
                    uctrlSystemSettings1 = uctrlSystemSettingsMS90501;  
                }
                iStatus = Math.Min(iStatus, uctrlSystemSettings1.FillControls(ref objFacp));

                this.Refresh();
                // These two fills run last, and their results are not checked.
                this.fillInspectionandTestingControls();
                this.fillRecordOfCompletionControls();
                
                // Reached only in configuration mode, after all fills; any negative result shows a
                // warning and returns -2.
                if (iStatus < 0)
                {
                    MessageBox.Show(CustomerDetail.arlMessages[93].ToString(), CustomerDetail.arlMessages[92].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -2;
                }

                
            }
 
            return 0;
        }

        /// <summary>
        /// Clears both checkboxes on the global options control whatever boolFlag is.
        /// </summary>
        public void setControls(Boolean boolFlag) {
            uctrl4_0.chkAnnunciators.Checked = false;
            uctrl4_0.chkUdactFInstalled.Checked = false;
        }
    }
}
