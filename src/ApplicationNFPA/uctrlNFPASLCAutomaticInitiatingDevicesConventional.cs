/*
 * Declares the fields that hold this control's child controls, and releases its component
 * container when the control is disposed. The fields group the inputs by device kind: manual pull
 * stations, duct, heat and area smoke detectors, sprinkler waterflow detectors, alarm
 * verification, and a zone grid with three columns. Most fields are public, so code that holds the
 * control can read and set these inputs directly. The zone group box and the grid columns are
 * private. The alarm-verification and zone-grid edit handlers work on these same fields.
 */
using System.Windows.Forms;
using FACPNFPA;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        public ToolStrip toolStripTypeOfFireAlarmSysytemService;
        public ToolStripLabel toolStripLabelSignallingLineCircuit;
        public GroupBox gpxAlrmInitiating;
        public GroupBox gpxManualInitiatingDevices;
        public GroupBox gpxAutomaticInitiatingDevices;
        public GroupBox gpxHeatDetectors;
        public GroupBox gpxAutomaticInitiatingDeviceSprinklerWaterflow;
        public TextBox txtClassAlrmInitiatingLoop1;
        public TextBox txtQuantityAlarmInitiating;
        public Label lblQuantityAlrmInitiating;
        public Label lblClassAlrmInitiating;
        public Label lblStyleAlrmInitiating;
        public Label lblNumOfManualPullStation;
        public GroupBox gpxTypeOfDevice;
        public TextBox txtNumManualPullStation;
        public CheckBox chkNotApplbleManualPullStation;
        public CheckBox chkTransmitterManualPullStation;
        public CheckBox chkCodedManualPullStation;
        public CheckBox chkConvManualPullStation;
        public CheckBox chkAddrManualPullStation;
        public Label lblNumOfDuctDetectors;
        public Label lblTypeOfCoverage;
        public GroupBox gpxTypeOfDevices;
        public CheckBox chkNotApplbleDuctSmokeDet;
        public CheckBox chkTransmitterDuctSmokeDet;
        public CheckBox chkCodedDuctSmokeDet;
        public CheckBox chkConvDuctSmokeDet;
        public CheckBox chkAddrDuctSmokeDet;
        public TextBox txtNumOfDuctDetectors;
        public TextBox txtCoverageType;
        public GroupBox gpxTypeOfSmokeSensingTechnology;
        public CheckBox chkPhotoelectricDuctSmokeDet;
        public CheckBox chkIonizationDuctSmokeDet;
        public TextBox txtlNumHeatDetectors;
        public Label lblNumHeatDetectors;
        public GroupBox gpxTypeOfDevicesHeatDet;
        public CheckBox chkNotApplbleHeatDetector;
        public CheckBox chkTransmitterHeatDetector;
        public CheckBox chkCodedHeatDetector;
        public CheckBox chkConvDevicesHeatDetector;
        public CheckBox chkAddrDevicesHeatDetector;
        public GroupBox gpxTypeOfCoverageHeatDetectors;
        public CheckBox chkNotApplbleCoverageHeatDet;
        public CheckBox chkNonReqpartialAreaCoverageHeatDet;
        public CheckBox chkPartialAreaCoverageHeatDet;
        public CheckBox chkCompleteAreaCoverageHeatDet;
        public TextBox txtNumOfWaterflowDetectors;
        public Label lblNumSprinklerWaterflowDetectors;
        public GroupBox gpxTypeOfDevicesSprinklerWaterflow;
        public CheckBox chkNotApplbleDeviceSprinklerWaterflow;
        public CheckBox chkTransmitterDeviceSprinklerWaterflow;
        public CheckBox chkCodedDeviceSprinklerWaterflow;
        public CheckBox chkConvDeviceSprinklerWaterflow;
        public CheckBox chkAddrDeviceSprinklerWaterflow;
        public GroupBox gpxAreaSmokeDetectors;
        public GroupBox gbxTypeOfDevicesAreaSmokeDetectors;
        public CheckBox chkNotApplDeviceAreaSmokeDetectors;
        public CheckBox chkTransmitterDeviceAreaSmokeDetectors;
        public CheckBox chkCodedDeviceAreaSmokeDetectors;
        public CheckBox chkConvDeviceAreaSmokeDetectors;
        public CheckBox chkAddrDeviceAreaSmokeDetectors;
        public TextBox txtNumAreaSmokeDetect;
        public Label lblNumAreaSmokeDetectors;
        public GroupBox gbxTypeOfCoverageAreaSmokeDetectors;
        public CheckBox chkNotApplbleCoverageAreaSmokeDetectors;
        public CheckBox chkNonRequiredPartialCoverageAreaSmokeDetectors;
        public CheckBox chkPartialAreaCoverageAreaSmokeDetectors;
        public CheckBox chkCompleteAreaCoverageAreaSmokeDetectors;
        public GroupBox gpxTypeSmokeDetectTechAreaSmokeDetect;
        public CheckBox chkPhotoelectricAreaSmokeDetectors;
        public CheckBox chkIonizationAreaSmokeDetectors;
        public GroupBox groupBox14;
        public GroupBox groupBox15;
        /// <summary>
        /// Each change of text and each loss of focus here runs the check, clamp and save steps,
        /// and also rewrites txtSeconds.
        /// </summary>
        public TextBox txtNumOfDevicesAlarmVerification;
        public Label lblNumDevicesAlarmVerification;
        public RadioButton radEnabledAlarmVerification;
        public RadioButton radDisabledAlarmVerification;
        public Label label11;
        public Label label12;
        /// <summary>
        /// The edit handlers set this box from the alarm-verification count, so it holds 60 when
        /// the count is above zero and 0 otherwise.
        /// </summary>
        public TextBox txtSeconds;
        public Button btnPrevNFPASLCAutomaticInitiatingDevices;
        public Button btnNextNFPASLCAutomaticInitiatingDevices;
        public ComboBox cmbStyleLoop1AlarmInitiatingDevices;
        private GroupBox grpZoneInfn;
        public DataGridView gridZoneInfn;
        /// <summary>
        /// The edit handlers find columns by index. Column 0 is stored as the zone description, 1
        /// as the zone type and 2 as the quantity, so reordering the columns changes which model
        /// field each cell writes to.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnZoneNumber;
        private DataGridViewComboBoxColumn ColumnZoneType;
        /// <summary>
        /// The three-character, digits-only editor is tied to column index 2 and not to this field,
        /// so that limit applies to this column only while it stays at that index.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnQuantity;

        /// <summary>
        /// Dispose() calls this with disposing true and a finalizer calls it with false. Only the
        /// true case releases the component container, because in the finalizer case other managed
        /// objects may already have been finalized. base.Dispose runs in both cases so the
        /// control's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
