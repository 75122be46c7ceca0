/*
 * Holds the pages of the configuration screen and switches between its three parts: the fire panel
 * configuration, the NFPA record of completion and the NFPA inspection and testing. Choosing a
 * part from the menu first fills that part's pages from objFacp. Then showScreen records which
 * part is active, enables the menu items of the other two parts, shows Next/Previous only for the
 * configuration and selects a start node. treeViewNFPA_AfterSelect brings the page stored in a
 * node's Tag to the front. The public static flags and event-code lists are shared with the pages
 * and other screens, so they hold one value per process rather than per window. Both ways of
 * leaving go through ReturntoMainScreen, which closes the form, and Dispose then frees its
 * components.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using ApplicationNFPA;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        /// <summary>
        /// The fire panel configuration tree; showScreen brings it to the front for that part and
        /// only touches the selection of the tree it is given, so this tree keeps its selected node
        /// while an NFPA part is shown.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
         
        private System.Windows.Forms.Button btnSaveToDatabase;
        private System.Windows.Forms.Button btnSaveasTemplate;
         
        private System.Windows.Forms.Panel panel1;
        private uctrlPrimaryCentralStation uctrlPrimaryCentralStation1;
        private uctrlSecondaryCentralStation uctrlSecondaryCentralStation1;
        private uctrlRelaysZones uctrlRelaysZones1;
        private uctrlCentralStation uctrlCentralStation1;
        private uctrlNAC4 uctrlNAC41;
        private uctrlNAC3 uctrlNAC31;
        private uctrlNAC2 uctrlNAC21;
        private uctrlNAC1 uctrlNAC11;
        private uctrlSystemSettings uctrlSystemSettings1;
        /// <summary>
        /// Public, unlike most pages, so code outside the form can reach it; boolForANNACS reads
        /// two of its check boxes.
        /// </summary>
        public uctrlOptionalModules uctrlOptionalModules1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Panel pnlCustomerInfo;
        private System.Windows.Forms.Button button3;
        private uctrlDetectors uctrlDetectors1;
        private uctrlModules uctrlModules1;
        private uctrlHistory uctrlHistory1;
        private uctrlTroubleshootData uctrlTroubleshootData1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Shown only on the configuration part; showScreen hides both buttons on the NFPA parts
        /// and also hides btnPrev while WindowDisplayedindex is 0.
        /// </summary>
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewTroubleshootDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showStatasticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifySetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compareFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firstTimeUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pKPlusManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPkPlusToolStripMenuItem;

        private MenuStrip menuStrip2;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Static, so one text box is shared by every instance of this form and is reachable
        /// without one; whichever instance assigns it last is the one all of them see.
        /// </summary>
        public static TextBox txtContextHelp;
        private Label label4;
        private Label label6;
        private Label lblConfigType;
        private uctrlVerifySetUp uctrlVerifySetUp1;

        private Button button1;
        public int iPanelRevisionId;

        private uctrlWalkTest uctrlWalkTest1;

        /// <summary>
        /// Public like uctrlOptionalModules1; fnNFPAROCAlignment sets the font of its label4.
        /// </summary>
        public uctrlNFPAFireAlarmSystemInfn uctrlNFPAFireAlarmSystemInfn1;
        private uctrlNFPAProtectedSiteInfn uctrlNFPAProtectedSiteInfn1;
        private uctrlNFPATypeOfFireAlarmSystemService uctrlNFPATypeOfFireAlarmSystemService1;
        private uctrlSimulationTabular uctrlSimulationTabular1;
        private uctrlSimulationGraphical uctrlSimulationGraphical1;
        private uctrlDetectors9200 uctrlDetectors92001;
        private uctrlModules9200 uctrlModules92001;
        private uctrlSimulationGraphical9200 uctrlSimulationGraphical92001;
        /// <summary>
        /// Not the page returned by the uctrlAnnBusCap property, which returns uctrl4_0, another
        /// instance of the same type.
        /// </summary>
        private uctrlAnnBusCap uctrlAnnBusCap1;
        private uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1;
        private uctrlNFPASupervisorySignalInitiating uctrlNFPASupervisorySignalInitiating1;
        private uctrlNFPAAlarmNotificationDevicesandCircuits uctrlNFPAAlarmNotificationDevicesandCircuits1;
        private uctrlNFPAAnnunciators uctrlNFPAAnnunciators1;
        private uctrlNFPASystemPowerSupply uctrlNFPASystemPowerSupply1;
        private uctrlNFPACertificationApprovals uctrlNFPACertificationApprovals1;
        private uctrlNFPARecordOfSystemInstllnOprn uctrlNFPARecordOfSystemInstllnOprn1;
        private uctrlNFPASystemSoftware uctrlNFPASystemSoftware1;
        private uctrlNFPASLCAutomaticInitiatingDevices uctrlNFPASLCAutomaticInitiatingDevices1;
        private uctrlNFPAITTypeTransmission uctrlNFPAITTypeTransmission1;
        private uctrlNFPAITGeneralDetails uctrlNFPAITGeneralDetails1;
        /// <summary>
        /// A second instance of the type of uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1;
        /// fillInspectionandTestingControls fills only the first one.
        /// </summary>
        private uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2;
        private uctrlNFPAITAlarmNotificationApplianceCircuitInfn uctrlNFPAITAlarmNotificationApplianceCircuitInfn1;
        private uctrlNFPAITAlarmInitiatingDeviceCircuitInfn uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1;
        private uctrlNFPAITSystemPowerSupplies uctrlNFPAITSystemPowerSupplies1;
        private uctrlNFPAITNotificationPriorToAnyTesting uctrlNFPAITNotificationPriorToAnyTesting1;
        private uctrlNFPAITSystemTestsInspection uctrlNFPAITSystemTestsInspection1;
        private uctrlNFPAITSecondaryPower uctrlNFPAITSecondaryPower1;
        private uctrlNFPAITNotificationsApprovals uctrlNFPAITNotificationsApprovals1;
        private uctrlNFPAITEmergencyCommnSystem uctrlNFPAITEmergencyCommnSystem1;
        private uctrlNFPAITCombinationSystems uctrlNFPAITCombinationSystems1;
        private uctrlNFAPITUploadInformation uctrlNFAPITUploadInformation1;
        private uctrlNFPAITSupervisingStstionMonitoring uctrlNFPAITSupervisingStstionMonitoring1;
        private MenuStrip menuStrip3;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem firePanelConfigurationToolStripMenuItem;
        private ToolStripMenuItem nFPAReportRequisiteToolStripMenuItem;
        private ToolStripMenuItem recordOfCompletionToolStripMenuItem;
        private ToolStripMenuItem inspectionAndTestingToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        /// <summary>
        /// The trees of the two NFPA parts. The menu handlers find their start nodes by the keys
        /// "Record of Completion"/"Node0" and "Inspection and Testing"/"Node13", so these node
        /// names must stay as they are.
        /// </summary>
        private TreeView treeViewRecordofCompletion;
        private TreeView treeViewInspectionAndTesting;

        private uctrlLiteConnect uctrlLiteConnect1;

        #region Variable Declaration Section
         
        /// <summary>
        /// MS9050 counterparts of the general pages; the uctrlSystemSettingsMS9050 property returns
        /// uctrlSystemSettingsMS90501.
        /// </summary>
        private uctrMS9050CentralStation uctrMS9050CentralStation1;
        private uctrlSystemSettingsMS9050 uctrlSystemSettingsMS90501;
        private uctrlTroubleShoot9050 uctrlTroubleShoot90502;
        /// <summary>
        /// Read by bSecAnnBusEnable and returned by the uctrlAnnBusCap property.
        /// </summary>
        private uctrlAnnBusCap uctrl4_0;
        /// <summary>
        /// Its Click handler closes the form, and the File menu exit clicks it too, so both exits
        /// share one path.
        /// </summary>
        private System.Windows.Forms.Button ReturntoMainScreen;
        private uctrlprimaryANNBUSCap uctrlprimaryANNBUSCap1;
        private uctrlSecondaryANNBusCap uctrlSecondaryANNBusCap1;
        private System.Windows.Forms.ToolTip toolTip1;
        private const string strErrorMessage = "PS-Tools unable to load customer data. Please try again.";
        private const string strNFPAUploadRequiste = "PS-Tools already connected to fire panel for upload/download operations, please make sure to disconnect PS-Tools from fire panel before you perform NFPA requisite uploads.";
        private const string strSystemMessage = "System Status Data is not present.";
        #endregion

        #region State read by the pages and the other screens

        /// <summary>Set by every edit of the configuration, cleared when it is saved.</summary>
        public static bool boolDataChange = false;

        /// <summary>True while the screen fills its pages, so that filling is no edit.</summary>
        public static bool bFirstTimeLoading = false;

        /// <summary>True when the screen shows uploaded data instead of a configuration.</summary>
        public static bool boolUploadedFilesExist = false;

        /// <summary>Which uploaded data the customer has.</summary>
        public static UploadDataEnable objUploadDataEnable;

        /// <summary>True while the NFPA upload runs from this screen.</summary>
        public static bool bIsNFPAComm = false;

        /// <summary>Set while the uploaded-files view is disabled by the upload screens.</summary>
        public static bool boolDisableUploaded = false;

        /// <summary>Set when the primary station's event codes were edited.</summary>
        public static bool boolPrimaryEventCodeChange = false;

        /// <summary>The default event codes of the panel revision, filled by the primary station page.</summary>
        public static ArrayList arrDefaultSIAActive = new ArrayList();
        /// <summary>
        /// Static like arrDefaultSIAActive, so these lists are shared by every instance of this
        /// form and by the other screens.
        /// </summary>
        public static ArrayList arrDefaultSIARestoral = new ArrayList();
        public static ArrayList arrdefaultContactID = new ArrayList();
        public static ArrayList arrDefaultDescription = new ArrayList();

        /// <summary>The configuration shown ("Saved", a template name ...), set by writeMessage.</summary>
        public string strSelectedConfig = "Saved";

        /// <summary>The panel revision of the configuration, set by writeMessage.</summary>
        public int iVersionID;

        /// <summary>The direction of the last Next/Previous step.</summary>
        private bool bIsNext = false;

        /// <summary>True when ACS annunciators or the UDACT rule out the ANN bus.</summary>
        public bool boolForANNACS
        {
            // Reads the optional modules page directly, so that page must already be created. For
            // example, annunciators unchecked and UDACT checked gives true; both unchecked gives
            // false.
            get { return uctrlOptionalModules1.chkAnnunciators.Checked || uctrlOptionalModules1.chkUdactFInstalled.Checked; }
        }

        /// <summary>True when the secondary ANN bus is chosen in the global options.</summary>
        public bool bSecAnnBusEnable
        {
            // Follows the secondary ANN bus radio button of uctrl4_0 and is false whenever the
            // other choice is selected.
            get { return uctrl4_0.radSecAnnYes.Checked; }
        }

        /// <summary>The central station page in use (the MS9050 one for those panels).</summary>
        private uctrlCentralStation uctrlCentralStation
        {
            get { return uctrlCentralStation1; }
        }

        /// <summary>The ANN bus global options page.</summary>
        private uctrlAnnBusCap uctrlAnnBusCap
        {
            // Returns uctrl4_0, not uctrlAnnBusCap1, although both fields have this type.
            get { return uctrl4_0; }
        }

        /// <summary>The system settings page of MS9050 panels.</summary>
        private uctrlSystemSettingsMS9050 uctrlSystemSettingsMS9050
        {
            get { return uctrlSystemSettingsMS90501; }
        }

        #endregion

        #region Record of completion, inspection and testing, return

        /// <summary>
        /// Fills the record-of-completion pages from the configuration.
        /// </summary>
        public void fillRecordOfCompletionControls()
        {
            // If any page throws, the empty catch drops the error and the pages after it keep
            // their old values; the caller still goes on to show the screen.
            try
            {
                // objFacp is passed by ref, so a page may replace the configuration object, and
                // every page after it then reads the replacement.
                uctrlNFPAProtectedSiteInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAFireAlarmSystemInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPATypeOfFireAlarmSystemService1.fillControlsAddr(ref objFacp);
                uctrlNFPASystemSoftware1.fillControlsAddr(ref objFacp);
                uctrlNFPASLCAutomaticInitiatingDevices1.fillControlsAddr(ref objFacp);
                uctrlNFPASupervisorySignalInitiating1.fillControlsAddr(ref objFacp);
                uctrlNFPAAnnunciators1.fillControlsAddr(ref objFacp);
                uctrlNFPAAlarmNotificationDevicesandCircuits1.fillControlsAddr(ref objFacp);
                uctrlNFPASystemPowerSupply1.fillControlsAddr(ref objFacp);
                uctrlNFPARecordOfSystemInstllnOprn1.fillControlsAddr(ref objFacp);
                uctrlNFPACertificationApprovals1.fillControlsAddr(ref objFacp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the inspection-and-testing pages from the configuration.
        /// </summary>
        public void fillInspectionandTestingControls()
        {
            // Same pattern as the record of completion: one failing page silently stops the fill
            // for the pages listed after it.
            try
            {
                uctrlNFPAITGeneralDetails1.fillControlsAddr(ref objFacp);
                uctrlNFPAITTypeTransmission1.fillCOntrolsAddr(ref objFacp);
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSystemPowerSupplies1.fillControlsAddr(ref objFacp);
                uctrlNFPAITNotificationPriorToAnyTesting1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSystemTestsInspection1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSecondaryPower1.fillControlsAddr(ref objFacp);
                uctrlNFPAITCombinationSystems1.fillControlsAddr(ref objFacp);
                uctrlNFPAITEmergencyCommnSystem1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSupervisingStstionMonitoring1.fillControlsAddr(ref objFacp);
                uctrlNFPAITNotificationsApprovals1.fillControlsAddr(ref objFacp);
                // The only page here given objFacp by value, so it cannot replace this form's
                // reference.
                uctrlNFAPITUploadInformation1.fillControlsAddr(objFacp);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows one of the three parts of the screen: its tree in front, the page of the given
        /// node, and the configuration buttons only for the fire panel configuration.
        /// </summary>
        private void showScreen(TreeView tree, TreeNode node, bool bIsROC, bool bIsIT)
        {
            // Exactly one of the three flags ends up true, because the menu handlers pass at most
            // one of bIsROC and bIsIT as true.
            bIsROCScreen = bIsROC;
            bIsITScreen = bIsIT;
            bIsFirePanelScreen = !bIsROC && !bIsIT;
            // The item for the part now shown is disabled so it cannot be chosen again. For
            // example, the record of completion (true, false) leaves the fire panel configuration
            // and inspection items enabled and disables its own.
            firePanelConfigurationToolStripMenuItem.Enabled = !bIsFirePanelScreen;
            recordOfCompletionToolStripMenuItem.Enabled = !bIsROC;
            inspectionAndTestingToolStripMenuItem.Enabled = !bIsIT;
            btnNext.Visible = bIsFirePanelScreen;
            // Previous also stays hidden on the first configuration page, where
            // WindowDisplayedindex is 0.
            btnPrev.Visible = bIsFirePanelScreen && WindowDisplayedindex > 0;
            tree.BringToFront();
            tree.ExpandAll();
            // Reassigning an already selected node raises no selection events, so clearing first
            // makes the next line a real change and the node's page comes forward again. A null
            // node leaves nothing selected.
            tree.SelectedNode = null;
            tree.SelectedNode = node;
            setInFront();
        }

        private void firePanelConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the configuration tree's own selection, which was kept while the NFPA parts
            // were shown.
            showScreen(treeView1, treeView1.SelectedNode, false, false);
            // Passes the direction of the last Next/Previous step, which is false if no step has
            // been taken yet.
            VisibleUserControl(bIsNext);
        }

        private void recordOfCompletionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Filled before showing, so the first page shown already holds the configuration's
            // values.
            fillRecordOfCompletionControls();
            // A key lookup returns null when no node has that name: a missing "Record of
            // Completion" node makes the second lookup throw, and a missing "Node0" just leaves
            // nothing selected.
            showScreen(treeViewRecordofCompletion, treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"], true, false);
        }

        private void inspectionAndTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillInspectionandTestingControls();
            // Same lookup rule as above, with "Inspection and Testing" and "Node13".
            showScreen(treeViewInspectionAndTesting, treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"], false, true);
        }

        /// <summary>
        /// A node of the record-of-completion or inspection-and-testing tree brings its page to
        /// the front.
        /// </summary>
        private void treeViewNFPA_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node whose Tag holds no Control gives null here, and the shown page stays as it
            // was.
            Control page = e.Node.Tag as Control;
            if (page != null)
            {
                page.BringToFront();
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // PerformClick raises Click only while the button is visible and enabled, so this menu
            // exit does nothing if ReturntoMainScreen is hidden or disabled.
            ReturntoMainScreen.PerformClick();
        }

        /// <summary>
        /// Back to the main window; closing asks to save unsaved edits.
        /// </summary>
        private void ReturntoMainScreen_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, whose handlers can cancel it, so the form may stay open.
            this.Close();
        }

        /// <summary>
        /// Gives the record-of-completion pages the small font the screen was scaled to.
        /// </summary>
        private void fnNFPAROCAlignment(System.Drawing.Font fi)
        {
            try
            {
                // All seven labels get the same Font instance. A missing label throws into the
                // empty catch and leaves the labels after it with their old font.
                uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Font = fi;
                uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Font = fi;
                uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Font = fi;
                uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Font = fi;
                uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Font = fi;
                uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = fi;
                uctrlNFPAFireAlarmSystemInfn1.label4.Font = fi;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Constructor and Destructors

        #region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // disposing is false when called from the finalizer, where other managed objects must
            // not be touched, so components is disposed only on an explicit Dispose.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Called in both cases so the base Form does its own cleanup.
            base.Dispose( disposing );
        }
        #endregion

        #endregion
    }
}
