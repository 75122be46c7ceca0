/*
 * Copies one panel's supervisory signal initiating device data into this user control and watches
 * edits to one quantity box. A caller passes a panel to fillControlsAddr or fillControlsConv. For
 * each of thirteen device kinds, that method writes the installed count, the circuit style and the
 * tested count, and then the other-device description, in that order. Each fill method also sets
 * bIsAddressable. The KeyPress handler reads that flag to choose which global change flag to
 * raise, so a fill method should run before the user types. ResolutionHelperConv and
 * ResolutionHelper rescale the control and its children from the primary screen size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;
using Microsoft.Win32;
using System.Resources;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
    {
        /// <summary>
        /// InitializeComponent, from the designer half of this partial class, sets up the child
        /// controls. Every other method here reads or writes those controls.
        /// </summary>
        public uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits()
        {
            InitializeComponent();
        }

        // To convert the resolution
        public void ResolutionHelperConv(Font font, SizeF size)
        {

            // The form factor is primary screen width over 1025 and height over 768. A 1025x768
            // screen gives (1, 1) and leaves the layout unchanged. A 2050x768 screen gives (2, 1),
            // which doubles horizontal positions and widths. Control.Scale(SizeF) scales this
            // control and all of its child controls.
            SizeF befFormScale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            this.Scale(befFormScale);

            // Only direct children are in Controls, and each is scaled again by the caller's size
            // on top of the form factor. With a form factor of (2, 1) and a size of (1.5, 1.5), a
            // direct child ends up scaled by (3, 1.5).
            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
        }

        public void ResolutionHelper(Font font, SizeF size)
        {

            // This works like ResolutionHelperConv, but the width divisor is 1325 instead of 1025.
            // A 1325x768 screen gives (1, 1), and a 2650x1536 screen gives (2, 2). The result then
            // scales this control and all its children before the per-child pass below.
            SizeF befFormScale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            this.Scale(befFormScale);

            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
        }

        /// <summary>
        /// Fills every field from the FACP type taken by this overload. objFacp is passed by ref
        /// but is only read, never reassigned. Every value comes through
        /// inspectionTesting.supervisorySignalInitiatingDevice, so a null at any link throws. The
        /// exception lands in the empty catch, and the controls not yet reached keep their earlier
        /// contents.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            try
            {
                // The flag is set before any control is written, so later keystrokes report
                // changes through SystemInformation rather than PanelConfigutaion.
                bIsAddressable = true;
                // Installed counts are copied as raw strFeatureValue strings with no parsing, so
                // whatever text the model holds appears as is.
                txtQuantityBuildingTempInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue;
                txtQuantitySiteWaterTempInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue;
                txtQuantitySiteWaterLevelInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpPowerInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpRunningInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpAutoPositionInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpControlerTroubleInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpRunning2Installed.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue;
                txtQuantityGeneratorInAutoPositionInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue;
                txtGeneratorControllerTroubleInstalld.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue;
                txtQuantitySwitchTransferInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue;
                txtQuantityGeneratorEngineRunningInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue;
                txtQuantityOtherDevicesInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue;

                //Circuit Style .  
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleBuildingTemp.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue;// combobox
                else
                    cmbCircuitStyleBuildingTemp.SelectedIndex = 0;
                // Each circuit-style block follows one rule. A non-null stored value is chosen
                // through SelectedItem, and a null falls back to SelectedIndex 0, the first entry
                // in the list. On an empty combo box, SelectedIndex = 0 throws
                // ArgumentOutOfRangeException, which ends the fill at that block.
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSiteWaterTemp.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSiteWaterTemp.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSiteWaterLevel.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSiteWaterLevel.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpPower.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpPower.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpRunning.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpRunning.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpAutoPosition.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpAutoPosition.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpControllerTrouble.SelectedIndex = 0;
                // This block writes cmbFirePumpRunning2, the only style combo box in this method
                // without the cmbCircuitStyle prefix.
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue != null)
                    cmbFirePumpRunning2.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue;
                else
                    cmbFirePumpRunning2.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorAutoPosition.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorAutoPosition.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorTrouble.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorTrouble.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSwitchTransfer.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSwitchTransfer.SelectedIndex = 0;
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorEngineRunning.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorEngineRunning.SelectedIndex = 0;
                // The other-device style block is the last of thirteen. If any earlier block
                // throws, none of the tested counts below get written.
                if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleOther.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleOther.SelectedIndex = 0;
                // Tested counts come after all the circuit styles and use the quantityDevTested
                // member of the same thirteen device objects that supplied the installed counts.
                txtQuantityBuildingTempTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue;
                txtQuantitySiteWaterTempTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue;
                txtQuantitySiteWaterLevelTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpPowerTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpRunningTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpAutoPositionTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpControlerTroubleTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpRunning2Tested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue;
                txtQuantityGeneratorInAutoPositionTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue;
                txtGeneratorControllerTroubleTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue;
                txtQuantitySwitchTransferTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue;
                txtQuantityGeneratorEngineRunningTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue;
                txtQuantityOtherDevicesTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue;
                // The free-text description is read from
                // otherSupervisorySignalInitiatingDeviceDesc, a member separate from
                // otherSupervisorySignalInitiatingDevice. It is written last.
                txtOtherSupervisingInitiatingDesc.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue;
            }
            catch (Exception ex) { }
            finally { bIsAddressable = true; }
        }

        /// <summary>
        /// This is the counterpart of fillControlsAddr for the FACP type taken by this overload. It
        /// differs in four ways: it sets the flag to false, sets the toolstrip caption, casts
        /// inspectionTesting to InspectionTesting on every read, and reports a failure in a message
        /// box instead of discarding it.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // False makes later keystrokes raise PanelConfigutaion.boolValueUpdated, unless a
                // panel is still loading.
                bIsAddressable = false;
                // The caption is set before any model value is read, so it is already in place
                // even when a later read throws.
                toolStripLabel1.Text = "Inspection and Testing -> Zones -> Supervisory Signal - Initiating Devices and Circuit Information";
                // Each line repeats the cast of inspectionTesting to InspectionTesting. If the
                // object is of another type, InvalidCastException is thrown on the first line, the
                // message box shows it, and no count fields are updated.
                txtQuantityBuildingTempInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue;
                txtQuantitySiteWaterTempInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue;
                txtQuantitySiteWaterLevelInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpPowerInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpRunningInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpAutoPositionInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpControlerTroubleInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue;
                txtQuantityFirePumpRunning2Installed.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue;
                txtQuantityGeneratorInAutoPositionInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue;
                txtGeneratorControllerTroubleInstalld.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue;
                txtQuantitySwitchTransferInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue;
                txtQuantityGeneratorEngineRunningInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue;
                txtQuantityOtherDevicesInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue;
                //Circuit Style .  
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleBuildingTemp.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleBuildingTemp.SelectedIndex = 0;
                // The same null-or-first-entry rule as in fillControlsAddr applies to each style
                // combo box here. A non-null value goes to SelectedItem, and a null selects index
                // 0.
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSiteWaterTemp.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSiteWaterTemp.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSiteWaterLevel.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSiteWaterLevel.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpPower.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpPower.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpRunning.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpRunning.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpAutoPosition.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpAutoPosition.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleFirePumpControllerTrouble.SelectedIndex = 0;
                // Here too, the running-2 style goes to cmbFirePumpRunning2, not to a combo box
                // with the cmbCircuitStyle prefix.
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue != null)
                    cmbFirePumpRunning2.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue;
                else
                    cmbFirePumpRunning2.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorAutoPosition.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorAutoPosition.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorTrouble.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorTrouble.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleSwitchTransfer.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleSwitchTransfer.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleGeneratorEngineRunning.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleGeneratorEngineRunning.SelectedIndex = 0;
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue != null)
                    cmbCircuitStyleOther.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue;
                else
                    cmbCircuitStyleOther.SelectedIndex = 0;
                // Tested counts are filled only after all thirteen style combo boxes have been
                // set, so a failure there leaves these boxes with their previous text.
                txtQuantityBuildingTempTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue;
                txtQuantitySiteWaterTempTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue;
                txtQuantitySiteWaterLevelTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpPowerTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpRunningTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpAutoPositionTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpControlerTroubleTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue;
                txtQuantityFirePumpRunning2Tested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue;
                txtQuantityGeneratorInAutoPositionTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue;
                txtGeneratorControllerTroubleTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue;
                txtQuantitySwitchTransferTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue;
                txtQuantityGeneratorEngineRunningTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue;
                txtQuantityOtherDevicesTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue;
                // The description is the last value copied. Once this line runs, every control
                // this method touches has been refreshed.
                txtOtherSupervisingInitiatingDesc.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { bIsAddressable = false; }
        }

        string strMsgTestInstallNotEql = "The number of tested devices is greater than the installed devices.";
        private void btnNextSupervisorySignalInitiatingDevices_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevSupervisorySignalInitiatingDevices_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when every character, after upper-casing, is a hexadecimal digit, a hyphen
        /// or the character with code 8. On the first other character it shows strMessageInvChar
        /// and returns false. A null strValue throws NullReferenceException at ToUpper, and an
        /// empty string skips the loop and returns true.
        /// </summary>
        public bool ValidateInput(string strValue)
        {
            // Upper-casing before the scan lets lowercase a to f pass as hex digits. For example,
            // "1a-f" becomes "1A-F" and is accepted.
            char[] aryTemp = strValue.ToUpper().ToCharArray();
            int index = 0;
            while (index < aryTemp.Length)
            {
                // The character is rejected only when it matches none of the accepted characters.
                // For "12G", the scan passes '1' and '2', stops at 'G', and takes the false path.
                if (((aryTemp[index] != '0') && (aryTemp[index] != '1') && (aryTemp[index] != '5') && (aryTemp[index] != '4') &&
                    (aryTemp[index] != '3') && (aryTemp[index] != '2') && (aryTemp[index] != 'F') && (aryTemp[index] != 'E') &&
                    (aryTemp[index] != 'D') && (aryTemp[index] != 'C') && (aryTemp[index] != 'B') && (aryTemp[index] != 'A') &&
                    (aryTemp[index] != '6') && (aryTemp[index] != '7') && (aryTemp[index] != '8') && (aryTemp[index] != '9') &&
                    (aryTemp[index] != 8)) && (aryTemp[index] != '-'))
                {
                    // The message box is shown here, before returning false, so a caller that only
                    // checks the result still gives the user feedback.
                    MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                strValue.ToUpper();
                ++index;
            }
            // The loop reached the end without finding a rejected character.
            return true;
        }

        /// <summary>
        /// Marks the data as changed on every key press in this box, including ones rejected below.
        /// It then blocks characters that are neither numeric nor control characters.
        /// </summary>
        private void txtQuantityBuildingTempInstalled_KeyPress(object sender, KeyPressEventArgs e)
        {
            // bIsAddressable, last set by whichever fill method ran, picks which global flag to
            // raise. Before any fill call, the field's initial value of true selects the
            // SystemInformation branch.
            if (bIsAddressable)
            {
                // While SystemInformation.bFirstTimeLoading is true, keystrokes do not set
                // boolDataChange.
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
            {
                // In this branch, the flag is set only when PanelConfigutaion.bIsPanelLoading is
                // false.
                Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9. Char.IsControl
            // lets Backspace and other control keys through.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // Setting Handled to true stops the text box from inserting the character.
                e.Handled = true;
            }
        }

        /// <summary>
        /// ValidateInput shows this text when it finds a character outside its accepted set.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// This field is shared between the fill methods, which write it, and the KeyPress handler,
        /// which reads it.
        /// </summary>
        bool bIsAddressable = true;
        string strTrue = "True";
        string strFalse = "False";
        string strStyle4 = "Style 4";
        string strStyle6 = "Style 6";
    }
}
