/*
 * Declares the controls of one data-entry page as fields of a partial UserControl. Most rows have
 * a label, a pair of quantity text boxes (one named Installed, one Tested) and a combo box. A
 * toolstrip, a group box, Prev and Next buttons and a private description box complete the page.
 */
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
    {
        /// <summary>
        /// The toolstrip and its label are public, like almost every field here, so code outside
        /// this class can read and set them directly.
        /// </summary>
        public ToolStrip toolStripFireAlarmSystemInfn;
        public ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Quantity boxes come in Installed and Tested pairs, thirteen pairs in all. Their names do
        /// not all follow one pattern, so use each name exactly as declared when wiring code to a
        /// row.
        /// </summary>
        public TextBox txtQuantityFirePumpPowerTested;
        public TextBox txtQuantityFirePumpPowerInstalled;
        public TextBox txtQuantitySiteWaterLevelTested;
        public TextBox txtQuantitySiteWaterLevelInstalled;
        public TextBox txtQuantitySiteWaterTempTested;
        public TextBox txtQuantitySiteWaterTempInstalled;
        public Label lblSiteWaterLevel;
        public Label lblFirePump;
        public Label lblSiteWaterTemp;
        public TextBox txtQuantityBuildingTempTested;
        public TextBox txtQuantityBuildingTempInstalled;
        /// <summary>
        /// label2, label3 and label4 are not tied by name to any device row.
        /// </summary>
        public Label label4;
        public Label label3;
        public Label label2;
        public Label lblBuildingTemp;
        public TextBox txtQuantityFirePumpRunning2Tested;
        public TextBox txtQuantityFirePumpRunning2Installed;
        public TextBox txtQuantityFirePumpControlerTroubleTested;
        public TextBox txtQuantityFirePumpControlerTroubleInstalled;
        public TextBox txtQuantityFirePumpAutoPositionTested;
        public TextBox txtQuantityFirePumpAutoPositionInstalled;
        public Label lblFirePumpController;
        public Label lblFirePumpRunning2;
        public Label lblFirePumpAutoPosition;
        public TextBox txtQuantityFirePumpRunningTested;
        public TextBox txtQuantityFirePumpRunningInstalled;
        public Label lblFirePumpRunning;
        public TextBox txtQuantityGeneratorInAutoPositionTested;
        public TextBox txtQuantityGeneratorInAutoPositionInstalled;
        public Label lblGeneratorInAutoPosition;
        public TextBox txtQuantityGeneratorEngineRunningTested;
        public TextBox txtQuantityGeneratorEngineRunningInstalled;
        public TextBox txtQuantitySwitchTransferTested;
        public TextBox txtQuantitySwitchTransferInstalled;
        public Label lblSwitchTransfer;
        public TextBox txtGeneratorControllerTroubleTested;
        public TextBox txtGeneratorControllerTroubleInstalld;
        public Label lblGeneratorTrouble;
        /// <summary>
        /// These buttons are public fields, so code outside the class can attach handlers to them.
        /// </summary>
        public Button btnPrevSupervisorySignalInitiatingDevices;
        public Button btnNextSupervisorySignalInitiatingDevices;
        public GroupBox gbxSupervisorySignalInitatingDevice;
        public TextBox txtQuantityOtherDevicesTested;
        public TextBox txtQuantityOtherDevicesInstalled;
        public Label lblGeneratorEngineRunning;
        public Label lblOtherDevice;
        /// <summary>
        /// There is one combo box per row, thirteen in all, matching the thirteen text box pairs.
        /// cmbFirePumpRunning2 belongs to the second fire pump running row.
        /// </summary>
        public ComboBox cmbCircuitStyleOther;
        public ComboBox cmbCircuitStyleGeneratorEngineRunning;
        public ComboBox cmbCircuitStyleSwitchTransfer;
        public ComboBox cmbCircuitStyleGeneratorTrouble;
        public ComboBox cmbCircuitStyleGeneratorAutoPosition;
        public ComboBox cmbFirePumpRunning2;
        public ComboBox cmbCircuitStyleFirePumpControllerTrouble;
        public ComboBox cmbCircuitStyleFirePumpAutoPosition;
        public ComboBox cmbCircuitStyleFirePumpRunning;
        public ComboBox cmbCircuitStyleFirePumpPower;
        public ComboBox cmbCircuitStyleSiteWaterLevel;
        public ComboBox cmbCircuitStyleSiteWaterTemp;
        public ComboBox cmbCircuitStyleBuildingTemp;
        /// <summary>
        /// This is the only private field, so only members of this class can reach it.
        /// </summary>
        private TextBox txtOtherSupervisingInitiatingDesc;
    }
}
