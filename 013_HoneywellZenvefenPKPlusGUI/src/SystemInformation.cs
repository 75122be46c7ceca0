using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.DB;
using ApplicationNFPA;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : System.Windows.Forms.Form
    {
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
        public static TextBox txtContextHelp;
        private Label label4;
        private Label label6;
        private Label lblConfigType;
        private uctrlVerifySetUp uctrlVerifySetUp1;

        private Button button1;
        public int iPanelRevisionId;

        private uctrlWalkTest uctrlWalkTest1;

        public uctrlNFPAFireAlarmSystemInfn uctrlNFPAFireAlarmSystemInfn1;
        private uctrlNFPAProtectedSiteInfn uctrlNFPAProtectedSiteInfn1;
        private uctrlNFPATypeOfFireAlarmSystemService uctrlNFPATypeOfFireAlarmSystemService1;
        private uctrlSimulationTabular uctrlSimulationTabular1;
        private uctrlSimulationGraphical uctrlSimulationGraphical1;
        private uctrlDetectors9200 uctrlDetectors92001;
        private uctrlModules9200 uctrlModules92001;
        private uctrlSimulationGraphical9200 uctrlSimulationGraphical92001;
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
        private TreeView treeViewRecordofCompletion;
        private TreeView treeViewInspectionAndTesting;

        private uctrlLiteConnect uctrlLiteConnect1;

        #region Variable Declaration Section
         
        private uctrMS9050CentralStation uctrMS9050CentralStation1;
        private uctrlSystemSettingsMS9050 uctrlSystemSettingsMS90501;
        private uctrlTroubleShoot9050 uctrlTroubleShoot90502;
        private uctrlAnnBusCap uctrl4_0;
        private System.Windows.Forms.Button ReturntoMainScreen;
        private uctrlprimaryANNBUSCap uctrlprimaryANNBUSCap1;
        private uctrlSecondaryANNBusCap uctrlSecondaryANNBusCap1;
        private System.Windows.Forms.ToolTip toolTip1;
        private const string strErrorMessage = "PS-Tools unable to load customer data. Please try again.";
        private const string strNFPAUploadRequiste = "PS-Tools already connected to fire panel for upload/download operations, please make sure to disconnect PS-Tools from fire panel before you perform NFPA requisite uploads.";
        private const string strSystemMessage = "System Status Data is not present.";
        #endregion

        #region Constructor and Destructors

        #region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #endregion
    }
}
