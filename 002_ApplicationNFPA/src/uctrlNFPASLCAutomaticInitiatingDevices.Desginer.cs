using System.ComponentModel;
using System.Windows.Forms;

namespace ApplicationNFPA
{
	public partial class uctrlNFPASLCAutomaticInitiatingDevices : System.Windows.Forms.UserControl
	{
		#region DesignerControls
		public System.Windows.Forms.ToolStrip toolStripTypeOfFireAlarmSysytemService;
		public System.Windows.Forms.ToolStripLabel toolStripLabelSignallingLineCircuit;

		public System.Windows.Forms.GroupBox gpxSLC;
		public System.Windows.Forms.GroupBox gpxAlrmInitiating;

		public System.Windows.Forms.GroupBox gpxManualInitiatingDevices,gpxAutomaticInitiatingDevices, gpxHeatDetectors, gpxAutomaticInitiatingDeviceSprinklerWaterflow;
		public System.Windows.Forms.Label lblQuantity,label1;
		public System.Windows.Forms.TextBox txtQuantity;

		public System.Windows.Forms.Label lblClass;
		public System.Windows.Forms.TextBox txtClass;

		public System.Windows.Forms.TextBox txtClassAlrmInitiatingLoop1;
		public System.Windows.Forms.TextBox txtQuantityAlarmInitiating;

		public System.Windows.Forms.Label lblQuantityAlrmInitiating;
		public System.Windows.Forms.Label lblClassAlrmInitiating;

		public System.Windows.Forms.Label lblStyleAlrmInitiating;



		public System.Windows.Forms.Label lblNumOfManualPullStation;
		public System.Windows.Forms.GroupBox gpxTypeOfDevice;
		public System.Windows.Forms.TextBox txtNumManualPullStation;
		public System.Windows.Forms.CheckBox chkNotApplbleManualPullStation;
		public System.Windows.Forms.CheckBox chkTransmitterManualPullStation;
		public System.Windows.Forms.CheckBox chkCodedManualPullStation;
		public System.Windows.Forms.CheckBox chkConvManualPullStation;
		public System.Windows.Forms.CheckBox chkAddrManualPullStation;

		public System.Windows.Forms.Label lblNumOfDuctDetectors;
		public System.Windows.Forms.Label lblTypeOfCoverage;
		public System.Windows.Forms.GroupBox gpxTypeOfDevices;
		public System.Windows.Forms.CheckBox chkNotApplbleDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkTransmitterDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkCodedDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkConvDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkAddrDuctSmokeDet;
		public System.Windows.Forms.TextBox txtNumOfDuctDetectors;
		public System.Windows.Forms.TextBox txtCoverageType;


		public System.Windows.Forms.GroupBox gpxTypeOfSmokeSensingTechnology;
		public System.Windows.Forms.CheckBox chkPhotoelectricDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkIonizationDuctSmokeDet;

		public System.Windows.Forms.TextBox txtlNumHeatDetectors;
		public System.Windows.Forms.Label lblNumHeatDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesHeatDet;
		public System.Windows.Forms.CheckBox chkNotApplbleHeatDetector;
		public System.Windows.Forms.CheckBox chkTransmitterHeatDetector;
		public System.Windows.Forms.CheckBox chkCodedHeatDetector;
		public System.Windows.Forms.CheckBox chkConvDevicesHeatDetector;
		public System.Windows.Forms.CheckBox chkAddrDevicesHeatDetector;
		public System.Windows.Forms.GroupBox gpxTypeOfCoverageHeatDetectors;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkNonReqpartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageHeatDet;


		public System.Windows.Forms.TextBox txtNumOfWaterflowDetectors;
		public System.Windows.Forms.Label lblNumSprinklerWaterflowDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkNotApplbleDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkCodedDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkConvDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkAddrDeviceSprinklerWaterflow;
		
		public System.Windows.Forms.GroupBox gpxAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gbxTypeOfDevicesAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCodedDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkConvDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkAddrDeviceAreaSmokeDetectors;
		public System.Windows.Forms.TextBox txtNumAreaSmokeDetect;
		public System.Windows.Forms.Label lblNumAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gbxTypeOfCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNonRequiredPartialCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gpxTypeSmokeDetectTechAreaSmokeDetect;
		public System.Windows.Forms.CheckBox chkPhotoelectricAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkIonizationAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox groupBox14;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.TextBox txtNumOfDevicesAlarmVerification;
		public System.Windows.Forms.Label lblNumDevicesAlarmVerification;
		public System.Windows.Forms.RadioButton radEnabledAlarmVerification;
		public System.Windows.Forms.RadioButton radDisabledAlarmVerification;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label label12;
		public System.Windows.Forms.TextBox txtSeconds;
		public System.Windows.Forms.Button btnPrevNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.Button btnNextNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.Label lblLoop1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtClassLoop2SLC;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox txtLoop2QuantitySLC;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtClassAlrmInitiatingLoop2;
		public System.Windows.Forms.TextBox txtLoop2QuantityAlarmInitiatingDevices;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.ComboBox cmbStyleLoop2SLC;
		public System.Windows.Forms.ComboBox cmbStyleLoop1SLC;
		public System.Windows.Forms.ComboBox cmbStyleLoop2AlarmInitiatingDevices;
		public System.Windows.Forms.ComboBox cmbStyleLoop1AlarmInitiatingDevices;

		#endregion
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
