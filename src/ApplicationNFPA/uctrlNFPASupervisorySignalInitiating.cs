/*
 * Shows and edits the supervisory-device part of a completion record. This covers fire pump type,
 * fire pump device kinds and supervised functions, the sprinkler valve-switch count and device
 * kinds, engine-driven generator device kinds, and two free-text "other" fields. The host fills
 * the page by calling fillControlsAddr or fillControlsConv, which copy "True"/"False" feature
 * strings into check boxes and text boxes and set bIsAddressable. From then on every
 * CheckedChanged, KeyPress and Leave handler uses that flag to pick one of two shared static
 * models, SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation. The handler
 * writes the edited value into that model and raises that side's data-changed flag unless the side
 * reports it is still loading. Text fields are filtered per keystroke and checked again on leave,
 * and F1 opens the help topic from the help file that matches the panel type.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Honeywell.Zenvefen.NFPA;

namespace ApplicationNFPA
{
    /// <summary>
	/// Controls to enter Supervisory Signal-Initiating Devices related data
	/// </summary>
	public class uctrlNFPASupervisorySignalInitiating : UserControl
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent has to run before either fill method is called, because it creates
        /// every box the fills assign to and attaches the handlers those assignments trigger. Until
        /// a fill runs, bIsAddressable keeps its initial value of true, so any edit goes to
        /// SystemInformation.objFacp.
        /// </summary>
        public uctrlNFPASupervisorySignalInitiating()
        {
            InitializeComponent();
        }

        #endregion

        #region Controls creation
        /// <summary>
        /// Resizes the page in two passes: the whole control tree by the ratio of the primary
        /// screen to the reference size, then each direct child once more by the caller's size.
        /// Example: a 1280 x 1024 screen gives (1280/1025, 1024/768) ≈ (1.249, 1.333), so the page
        /// grows more in height than in width.
        /// </summary>
        public void ResolutionHelperConv(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // Scales the control relative to a 1025 X 768 screen
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)/1025f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height)/768f);
            // Control.Scale also scales all nested controls, so every direct child below ends up
            // scaled by both factors. With size (1, 1) the loop leaves the children as this pass
            // left them; with (2, 2) they double again on top of the screen factor.
            this.Scale(scaleFactor);

            //Resizes the controls
            foreach (Control c in Controls)
                c.Scale(size);
        }

        /// <summary>
        /// Does the same two-pass resize as ResolutionHelperConv; only the reference width differs.
        /// Example: a 1920 x 1080 screen gives (1920/1325, 1080/768) ≈ (1.449, 1.406), while a 1325
        /// x 768 screen gives (1, 1), so only the second pass changes anything.
        /// </summary>
        public void ResolutionHelper(System.Drawing.Font font, System.Drawing.SizeF size)
        {
            // Scales the control relative to a 1325 X 768 screen
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width)/1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height)/768f);
            // The factor comes from Screen.PrimaryScreen only, so on a multi-monitor desktop it
            // follows the primary display even when the page is shown on another one. Calling
            // either helper twice compounds the scaling, because Scale multiplies the current
            // sizes.
            this.Scale(scaleFactor);

            //Resizes the controls
            foreach (Control c in Controls)
                c.Scale(size);
        }
        #endregion

        #region Methods

        // Controls are filled only for the addressable Panel.
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Each block below turns one stored feature string into one check box. Only an exact,
            // case-sensitive match with strTrue checks the box; null, empty, "False", "true" or
            // any other text leaves it unchecked. A Checked assignment raises CheckedChanged only
            // when the value actually changes. That handler then writes strTrue or strFalse into
            // the static model chosen by bIsAddressable, so loading a record can turn an empty
            // stored flag into "False".
            try
            {
                // Example: electric = "True" checks the box, but electric = "TRUE" leaves it
                // unchecked, because == on strings is an ordinal comparison.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue == strTrue)
                    {
                        this.chkElectricTypeOfFirePump.Checked = true;
                    }
                    else
                    {
                        this.chkElectricTypeOfFirePump.Checked = false;
                    }
                }
                else
                {
                    this.chkElectricTypeOfFirePump.Checked = false;
                }

                // Diesel is read independently of electric. Nothing here or in the two handlers
                // makes them exclusive, so a record may show both pump types checked.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue == strTrue)
                    {
                        this.chkDieselTypeOfFirePump.Checked = true;
                    }
                    else
                    {
                        this.chkDieselTypeOfFirePump.Checked = false;
                    }
                }
                else
                {
                    this.chkDieselTypeOfFirePump.Checked = false;
                }

                // The fire pump deviceType flags come next, with the four device kinds first and
                // not_Applicable last. That order matters because turning N/A on runs a handler
                // that clears the four kinds.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddressable.Checked = true;
                    }
                    else
                    {
                        this.chkAddressable.Checked = false;
                    }
                }
                else
                {
                    this.chkAddressable.Checked = false;
                }

                // A box disabled by an earlier N/A can still be checked from code, so these
                // assignments take effect whatever the box's Enabled state is.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConventional.Checked = true;
                    }
                    else
                    {
                        this.chkConventional.Checked = false;
                    }
                }
                else
                {
                    this.chkConventional.Checked = false;
                }

                // Coded has its own flag, and any combination of the four device kinds can be
                // stored and shown together.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCoded.Checked = true;
                    }
                    else
                    {
                        this.chkCoded.Checked = false;
                    }
                }
                else
                {
                    this.chkCoded.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitter.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitter.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitter.Checked = false;
                }

                // N/A is applied after the four device kinds. If this turns N/A on,
                // chkNotApplicable_CheckedChanged unchecks and disables addressable, conventional,
                // coded and transmitter, and their handlers store "False" for any that were
                // checked. A stored N/A of True therefore wins over True values loaded just above.
                // If N/A was already unchecked and stays so, no event fires and the four boxes
                // keep their current Enabled state.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplicable.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplicable.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplicable.Checked = false;
                }

                // The six firePumpSupervised flags have no N/A box of their own, and nothing on
                // this page disables them; each maps straight to one check box.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue == strTrue)
                    {
                        this.chkFirePumpPower.Checked = true;
                    }
                    else
                    {
                        this.chkFirePumpPower.Checked = false;
                    }
                }
                else
                {
                    this.chkFirePumpPower.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue == strTrue)
                    {
                        this.chkFirepumpRunning.Checked = true;
                    }
                    else
                    {
                        this.chkFirepumpRunning.Checked = false;
                    }
                }
                else
                {
                    this.chkFirepumpRunning.Checked = false;
                }

                // The stored key is firePumpPhaseRev while the box is chkFirePumpPhase; the box's
                // label shows it as the phase-reversal item.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue == strTrue)
                    {
                        this.chkFirePumpPhase.Checked = true;
                    }
                    else
                    {
                        this.chkFirePumpPhase.Checked = false;
                    }
                }
                else
                {
                    this.chkFirePumpPhase.Checked = false;
                }

                // This switchNotInAuto is the fire pump's own flag under firePumpSupervised. The
                // generator keeps a separate switchNotInAuto under its deviceType.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue == strTrue)
                    {
                        this.chkSelectorSwitchNotInAuto.Checked = true;
                    }
                    else
                    {
                        this.chkSelectorSwitchNotInAuto.Checked = false;
                    }
                }
                else
                {
                    this.chkSelectorSwitchNotInAuto.Checked = false;
                }

                // enginePanelTrble also exists twice: this fire pump copy sits under
                // firePumpSupervised and feeds chkEngineControlPanelTrouble.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue == strTrue)
                    {
                        this.chkEngineControlPanelTrouble.Checked = true;
                    }
                    else
                    {
                        this.chkEngineControlPanelTrouble.Checked = false;
                    }
                }
                else
                {
                    this.chkEngineControlPanelTrouble.Checked = false;
                }

                // This lowFuel belongs to the fire pump; the generator's lowFuel is read later
                // into chkLowFuelEngineDrivenGenerator.
                if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue == strTrue)
                    {
                        this.chkLowFuel.Checked = true;
                    }
                    else
                    {
                        this.chkLowFuel.Checked = false;
                    }
                }
                else
                {
                    this.chkLowFuel.Checked = false;
                }

                // The free text is copied as stored, and the character check that runs when the
                // box is left is not applied on load. Assigning Text does not raise Leave, so
                // nothing is written back from here.
                this.txtFirePump.Text = objFacp.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue;

                // The valve count is shown as stored text with no range check;
                // fnNumOfDevicesAllowed only runs when the user leaves the box.
                this.txtNumOfSupervisorySwitches.Text = objFacp.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureValue;

                // Sprinkler device kinds use the same five-box pattern as the fire pump, with the
                // same exact-"True" rule and N/A read last.
                if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddrSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkAddrSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkAddrSprinklerSystem.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConvSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkConvSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkConvSprinklerSystem.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitterSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitterSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitterSprinklerSystem.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCodedSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkCodedSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkCodedSprinklerSystem.Checked = false;
                }

                // Turning sprinkler N/A on here runs chkNotApplbleSprinklerSystem_CheckedChanged,
                // which clears and disables the four sprinkler device kinds. A stored N/A of True
                // therefore overrides them.
                if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplbleSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplbleSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplbleSprinklerSystem.Checked = false;
                }

                // The generator keeps all eight of its flags under deviceType, including lowFuel,
                // enginePanelTrble, generatorRunning and switchNotInAuto, which the fire pump
                // keeps under firePumpSupervised.
                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddrEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkAddrEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkAddrEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConvEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkConvEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkConvEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCodedEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkCodedEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkCodedEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitterEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitterEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitterEngineDrivenGenerator.Checked = false;
                }

                // Generator lowFuel is read before not_Applicable, so a generator N/A of True
                // clears it as well.
                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue == strTrue)
                    {
                        this.chkLowFuelEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkLowFuelEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkLowFuelEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue == strTrue)
                    {
                        this.chkEngineControlPanelEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkEngineControlPanelEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkEngineControlPanelEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue == strTrue)
                    {
                        this.chkGenRunningEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkGenRunningEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkGenRunningEngineDrivenGenerator.Checked = false;
                }

                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue == strTrue)
                    {
                        this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = false;
                }

                // Generator N/A is read last. If it turns on, its handler unchecks and disables
                // all eight generator boxes above, and their handlers store "False" for those that
                // were checked.
                if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplbleEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplbleEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplbleEngineDrivenGenerator.Checked = false;
                }

                // As with the fire pump text, the stored text is shown without a character check
                // and is not written back by this assignment.
                this.txtOtherEngineDrivenGen.Text = objFacp.recordOfCompletion.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block runs even when a lookup above throws, so after any addressable
                // fill, later edits go to SystemInformation.objFacp. Because the catch is empty, a
                // failure part way through leaves every control after the failing one showing its
                // previous value, with no message.
                bIsAddressable = true;
            }
        }

        // Controls are filled only for the conventional Panel.
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Reads the same fields as fillControlsAddr, but from a conventional panel object,
            // casting recordOfCompletion to RecordOfCompletion on every access. If that cast
            // throws, the empty catch ends the fill before any check box changes; by then only the
            // breadcrumb text has been replaced.
            try
            {
                // The flag is set before any Checked assignment. Handlers raised while filling
                // therefore already write to PanelConfigutaion.udtFACPForDataPopulation, and they
                // raise PanelConfigutaion.boolValueUpdated unless
                // PanelConfigutaion.bIsPanelLoading is set.
                bIsAddressable = false;
                // The designer text names the Signaling Line Circuit path; a conventional panel's
                // breadcrumb names the Zones path instead.
                toolStripLabel1.Text = "Record Of Completion -> Zones -> Supervisory Signal-Initiating Devices and Circuits";

                // Uses the same exact, case-sensitive strTrue match as the addressable fill; null,
                // empty or other text leaves the box unchecked.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue == strTrue)
                    {
                        this.chkElectricTypeOfFirePump.Checked = true;
                    }
                    else
                    {
                        this.chkElectricTypeOfFirePump.Checked = false;
                    }
                }
                else
                {
                    this.chkElectricTypeOfFirePump.Checked = false;
                }

                // Electric and diesel are again read independently, and both can end up checked.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue == strTrue)
                    {
                        this.chkDieselTypeOfFirePump.Checked = true;
                    }
                    else
                    {
                        this.chkDieselTypeOfFirePump.Checked = false;
                    }
                }
                else
                {
                    this.chkDieselTypeOfFirePump.Checked = false;
                }

                // The four fire pump device kinds come first, then not_Applicable, in the same
                // order as the addressable fill. A stored N/A therefore clears them through its
                // handler.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddressable.Checked = true;
                    }
                    else
                    {
                        this.chkAddressable.Checked = false;
                    }
                }
                else
                {
                    this.chkAddressable.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConventional.Checked = true;
                    }
                    else
                    {
                        this.chkConventional.Checked = false;
                    }
                }
                else
                {
                    this.chkConventional.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.coded.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.coded.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCoded.Checked = true;
                    }
                    else
                    {
                        this.chkCoded.Checked = false;
                    }
                }
                else
                {
                    this.chkCoded.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitter.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitter.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitter.Checked = false;
                }

                // If this turns N/A on, its handler clears and disables the four kinds above.
                // Their handlers then store "False" into udtFACPForDataPopulation, because
                // bIsAddressable is already false at this point.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplicable.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplicable.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplicable.Checked = false;
                }

                // The six supervised-function flags have no N/A and are never disabled on this
                // page.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue == strTrue)
                    {
                        this.chkFirePumpPower.Checked = true;
                    }
                    else
                    {
                        this.chkFirePumpPower.Checked = false;
                    }
                }
                else
                {
                    this.chkFirePumpPower.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue == strTrue)
                    {
                        this.chkFirepumpRunning.Checked = true;
                    }
                    else
                    {
                        this.chkFirepumpRunning.Checked = false;
                    }
                }
                else
                {
                    this.chkFirepumpRunning.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue == strTrue)
                    {
                        this.chkFirePumpPhase.Checked = true;
                    }
                    else
                    {
                        this.chkFirePumpPhase.Checked = false;
                    }
                }
                else
                {
                    this.chkFirePumpPhase.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue == strTrue)
                    {
                        this.chkSelectorSwitchNotInAuto.Checked = true;
                    }
                    else
                    {
                        this.chkSelectorSwitchNotInAuto.Checked = false;
                    }
                }
                else
                {
                    this.chkSelectorSwitchNotInAuto.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue == strTrue)
                    {
                        this.chkEngineControlPanelTrouble.Checked = true;
                    }
                    else
                    {
                        this.chkEngineControlPanelTrouble.Checked = false;
                    }
                }
                else
                {
                    this.chkEngineControlPanelTrouble.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue == strTrue)
                    {
                        this.chkLowFuel.Checked = true;
                    }
                    else
                    {
                        this.chkLowFuel.Checked = false;
                    }
                }
                else
                {
                    this.chkLowFuel.Checked = false;
                }

                // The other-functionality text is shown as stored. This assignment raises no Leave
                // event, so the text is neither checked nor written back.
                this.txtFirePump.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue;

                // The valve count is shown without the range limit that is applied when the box is
                // left.
                this.txtNumOfSupervisorySwitches.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.numOfValves.strFeatureValue;

                // Sprinkler device kinds come first and sprinkler N/A last, in the same order as
                // the addressable fill.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.addressable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.addressable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddrSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkAddrSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkAddrSprinklerSystem.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.conventional.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.conventional.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConvSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkConvSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkConvSprinklerSystem.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitterSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitterSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitterSprinklerSystem.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.coded.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.coded.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCodedSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkCodedSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkCodedSprinklerSystem.Checked = false;
                }

                // Turning sprinkler N/A on clears and disables the four sprinkler kinds through
                // its handler, and "False" is stored for those that were checked.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplbleSprinklerSystem.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplbleSprinklerSystem.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplbleSprinklerSystem.Checked = false;
                }

                // All generator flags sit under deviceType, and not_Applicable comes last so its
                // handler can clear the other eight.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.addressable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.addressable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        this.chkAddrEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkAddrEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkAddrEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.conventional.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.conventional.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        this.chkConvEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkConvEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkConvEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.coded.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.coded.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.coded.strFeatureValue == strTrue)
                    {
                        this.chkCodedEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkCodedEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkCodedEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        this.chkTransmitterEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkTransmitterEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkTransmitterEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue == strTrue)
                    {
                        this.chkLowFuelEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkLowFuelEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkLowFuelEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue == strTrue)
                    {
                        this.chkEngineControlPanelEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkEngineControlPanelEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkEngineControlPanelEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue == strTrue)
                    {
                        this.chkGenRunningEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkGenRunningEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkGenRunningEngineDrivenGenerator.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue == strTrue)
                    {
                        this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = false;
                }

                // If this turns generator N/A on, all eight generator boxes above are unchecked
                // and disabled, and "False" is stored for those that were checked.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        this.chkNotApplbleEngineDrivenGenerator.Checked = true;
                    }
                    else
                    {
                        this.chkNotApplbleEngineDrivenGenerator.Checked = false;
                    }
                }
                else
                {
                    this.chkNotApplbleEngineDrivenGenerator.Checked = false;
                }

                // The generator free text is shown as stored, with no character check and no
                // write-back.
                this.txtOtherEngineDrivenGen.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Repeats the false set from the start of the try, so even after a failure part
                // way through, edits keep going to the conventional model.
                bIsAddressable = false;
            }
        }
        #endregion

        #region System Event Handling

        // Electric Type of Fire Pump control
		private void chkElectricTypeOfFirePump_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every handler on this page starts with this dirty-flag step. On the addressable
			// side, SystemInformation.boolDataChange is raised unless
			// SystemInformation.bFirstTimeLoading is set; on the conventional side,
			// PanelConfigutaion.boolValueUpdated is raised unless
			// PanelConfigutaion.bIsPanelLoading is set. These flags are only ever set to true
			// here, never cleared. A Checked change made by a fill while no loading flag is set
			// counts as an edit.
			if (bIsAddressable)
			{
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            
			// The stored value is always the literal strTrue or strFalse, so after the first
			// toggle a flag that was null or empty becomes definite.
			if(this.chkElectricTypeOfFirePump.Checked)
			{
                // Writes go to the static model of the selected side, not to the object that was
                // handed to the fill method; if the two are different objects, the fill source is
                // not changed.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue = strTrue;
			}
			else
			{
                // Unchecking writes strFalse rather than clearing the value, and the fill methods
                // read that back as unchecked.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue = strFalse;
			}
		}

        // Diesel Type of Fire Pump control
        private void chkDieselTypeOfFirePump_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler also runs when a fill method changes the box, not only on user clicks,
            // because CheckedChanged does not tell the two apart.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Diesel does not touch electric, so both can be stored as True.
            if (this.chkDieselTypeOfFirePump.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue = strFalse;
            }
		}

        // Addressable control
        private void chkAddressable_CheckedChanged(object sender, System.EventArgs e)
        {
            // This box is also unchecked by chkNotApplicable_CheckedChanged when N/A is turned on;
            // that change lands here and stores "False" for the addressable kind.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // While N/A is checked this box is disabled, so only code can change it then.
            if (this.chkAddressable.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        // Conventional control
        private void chkConventional_CheckedChanged(object sender, System.EventArgs e)
        {
            // The fire pump N/A handler clears this box in the same way as chkAddressable.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkConventional.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        // Coded control
        private void chkCoded_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler is reached from user clicks, from the fill methods and from the N/A
            // handler, and all three paths store the same two strings.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkCoded.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.coded.strFeatureValue = strFalse;
            }
        }

        // Trasmitter control
        private void chkTransmitter_CheckedChanged(object sender, System.EventArgs e)
        {
            // Transmitter is the last of the four device kinds that fire pump N/A clears and
            // locks.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkTransmitter.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        // Not Applicable control
        private void chkNotApplicable_CheckedChanged(object sender, System.EventArgs e)
        {
            // The N/A handler marks the page dirty once for itself. Each device-kind box it
            // unchecks marks the page dirty again through its own handler.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Checking N/A stores its own flag first, then clears and locks the four fire pump
            // device kinds; the pump type and the supervised functions are not affected.
            if (this.chkNotApplicable.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue = strTrue;

                // Each Checked = false that changes a box raises that box's handler, which stores
                // "False" for its kind in the same model; boxes that were already unchecked raise
                // nothing. Earlier device-kind choices are therefore lost, not merely hidden.
                this.chkAddressable.Checked = false;
                this.chkConventional.Checked = false;
                this.chkCoded.Checked = false;
                this.chkTransmitter.Checked = false;

                // The boxes are disabled after being cleared so the user cannot pick a device kind
                // while N/A is set; code can still set Checked on a disabled box.
                this.chkAddressable.Enabled = false;
                this.chkConventional.Enabled = false;
                this.chkCoded.Enabled = false;
                this.chkTransmitter.Enabled = false;
            }
            else
            {
                // Clearing N/A re-enables the four boxes but does not restore their earlier
                // checks; they stay unchecked until the user picks again.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue = strFalse;

                this.chkAddressable.Enabled = true;
                this.chkConventional.Enabled = true;
                this.chkCoded.Enabled = true;
                this.chkTransmitter.Enabled = true;
            }
        }

        // Fire Pump Power control
        private void chkFirePumpPower_CheckedChanged(object sender, System.EventArgs e)
        {
            // From here on, the supervised-function handlers store only their own flag, and none
            // of them depends on another box.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkFirePumpPower.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue = strFalse;
            }
        }

        // Fire Pump Running control
        private void chkFirepumpRunning_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkFirepumpRunning.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue = strFalse;
            }
        }

        // Firepump Phase control
        private void chkFirePumpPhase_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // firePumpPhaseRev is the stored key for this box.
            if (this.chkFirePumpPhase.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue = strFalse;
            }
        }

        // Selected switch not in auto control
        private void chkSelectorSwitchNotInAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Stores the fire pump switchNotInAuto, not the generator flag handled by
            // chkSelectorSwitchnotinAutoEngineDrivenGenerator_CheckedChanged.
            if (this.chkSelectorSwitchNotInAuto.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue = strFalse;
            }
        }

        // Engine Control Panel Trouble control
        private void chkEngineControlPanelTrouble_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Stores the fire pump enginePanelTrble; the generator copy is stored by
            // chkEngineControlPanelEngineDrivenGenerator_CheckedChanged.
            if (this.chkEngineControlPanelTrouble.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue = strFalse;
            }
        }

        // Low Fuel control
        private void chkLowFuel_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Stores the fire pump lowFuel only; the generator flag of the same name is kept
            // separately.
            if (this.chkLowFuel.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue = strFalse;
            }
        }

        // Text validated on leave
        private void txtFirePump_Leave(object sender, System.EventArgs e)
        {
            int intCheck;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Blank text skips the character check and, after Trim, is stored as an empty string.
            if (txtFirePump.Text != null)
            {
                if (txtFirePump.Text.Trim().Length > 0)
                {
                    // The trimmed text is checked, so leading and trailing spaces never trigger
                    // the message.
                    intCheck = inputChecker(txtFirePump.Text.Trim());
                    if (intCheck == -1)
                    {
                        // On invalid text, focus goes back to the box and the handler returns
                        // before storing. The model keeps its previous value while the box still
                        // shows the rejected text.
                        txtFirePump.Select();
                        return;
                    }
                }
            }

            // The text is stored trimmed; the box itself keeps any spaces the user typed.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue = txtFirePump.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue = txtFirePump.Text.Trim();
        }

        // Input Checker
        private int inputChecker(string strCheck)
        {
            // Returns 0 when every character is a letter, digit, white space or control character.
            // At the first other character it shows strMessageInvChar and returns -1. Example:
            // "Pump 2" returns 0, while "Pump-2" stops at '-', shows the message and returns -1.
            try
            {
                char[] chrArray = strCheck.ToCharArray();
                int intLength = chrArray.Length;

                for (int intCnt = 0; intCnt < intLength; intCnt++)
                {
                    // char.IsLetterOrDigit follows Unicode categories, so accented and non-Latin
                    // letters pass as well as A-Z and 0-9.
                    if ((char.IsLetterOrDigit(chrArray[intCnt]) == false) && (char.IsWhiteSpace(chrArray[intCnt]) == false) && (char.IsControl(chrArray[intCnt]) == false))
                    {
                        int intCharCode = chrArray[intCnt];
                        // Code 92 is the one character outside those classes that is let through;
                        // the empty branch skips it without a message.
                        if (intCharCode == 92)
                        {
                        }
                        else
                        {
                            // Only the first bad character is reported, the message does not say
                            // which one it was, and the loop stops here.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;

            }
            catch (Exception)
            {
                // Any exception, for example from a null argument, returns -1 without a message,
                // and callers treat that the same as invalid text.
                return -1;
            }
        }

        // For Invalid Inputs
        private void txtFirePump_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the page dirty on every key press, including keys that are rejected below and
            // keys that do not change the text.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Setting Handled drops the key. Control characters such as Backspace stay allowed so
            // editing keeps working. Pasted text does not arrive through KeyPress, which is why
            // the Leave handlers check the whole text again.
            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) == false)
                e.Handled = true;

        }
        #endregion

        #region Sprinkler System

        // Text validated on leave
        private void txtNumOfSupervisorySwitches_Leave(object sender, System.EventArgs e)
        {
            int intCheck;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Blank text skips the digit check; non-blank text must pass inputCheckerQuantity
            // before anything is stored.
            if (txtNumOfSupervisorySwitches.Text != null)
            {
                if (txtNumOfSupervisorySwitches.Text.Trim().Length > 0)
                {
                    // Example: "12" passes, while "1 2" fails on the space, shows the message and
                    // returns -1.
                    intCheck= inputCheckerQuantity(txtNumOfSupervisorySwitches.Text.Trim());
                    if(intCheck == -1)
                    {
                        // On failure, focus returns to the box and the model keeps its old count.
                        txtNumOfSupervisorySwitches.Select();
                        return;
                    }
                }
            }

            // This check keeps an empty string away from Convert.ToInt32 inside
            // fnNumOfDevicesAllowed, which would throw on it.
            if(txtNumOfSupervisorySwitches.Text.Trim() != "")
            {
                // A count above the panel limit comes back as an empty string and replaces what
                // was typed, with no message. Example: "400" on a Facp9600 page (limit 318) leaves
                // the box blank, and the blank is then stored.
                txtNumOfSupervisorySwitches.Text = fnNumOfDevicesAllowed(txtNumOfSupervisorySwitches.Text);
            }

            // The count is stored exactly as the box shows it after the limit check, without Trim,
            // so an over-limit entry is stored as empty.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureValue = txtNumOfSupervisorySwitches.Text;
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.numOfValves.strFeatureValue = txtNumOfSupervisorySwitches.Text;
        }

        // Calculates the Number of devices allowed according to FACP type.
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            // Chooses the limit from the runtime type of SystemInformation.objFacp, tested in this
            // order: Facp9600 allows up to 318, Facp9200 up to 99, Facp9050 up to 50, and any
            // other type up to 200. The input is returned unchanged when at or below the limit and
            // as an empty string when above it. The test always reads SystemInformation.objFacp,
            // whichever side bIsAddressable selects.
            if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
            {
                // Convert.ToInt32 parses with the current culture. The box's MaxLength of 3 keeps
                // entries at or below 999, well inside Int32. Example: "318" stays, "319" becomes
                // empty.
                if (System.Convert.ToInt32(strNumOfDevicesEntered) > 318)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                // Example: "99" stays "99", while "100" becomes empty.
                if (System.Convert.ToInt32(strNumOfDevicesEntered) > 99)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                // Example: "50" stays and "51" becomes empty; "0" is accepted, since no lower
                // bound is applied.
                if (System.Convert.ToInt32(strNumOfDevicesEntered) > 50)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            else
            {
                // The fallback for every other panel type. Example: "200" stays and "201" becomes
                // empty.
                if (System.Convert.ToInt32(strNumOfDevicesEntered) > 200)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            // The returned string replaces the box text in the Leave handler, so the caller sees
            // either its own input or an empty string, never a clamped number.
            return strNumOfDevicesEntered;
        }

        // Checks Input
        private int inputCheckerQuantity(string strCheck)
        {
            // Returns 0 when every character is numeric or a control character. At the first other
            // character it shows strMessageInvChar and returns -1. A sign, space or decimal point
            // fails: "007" returns 0, "-5" returns -1.
            try
            {
                char[] chrArray = strCheck.ToCharArray();
                int intLength = chrArray.Length;

                for (int intCnt = 0; intCnt < intLength; intCnt++)
                {
                    // Only the ASCII digits 0-9 pass, the ones Convert.ToInt32 in
                    // fnNumOfDevicesAllowed can parse; '½' or '²' fail here.
                    if ((chrArray[intCnt] < '0' || chrArray[intCnt] > '9') && (char.IsControl(chrArray[intCnt]) == false))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", 
                                    System.Windows.Forms.MessageBoxButtons.OK, 
                                    System.Windows.Forms.MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;

            }
            catch (Exception)
            {
                // Any exception, such as one from a null argument, returns -1 without a message.
                return -1;
            }
        }

        // For Invalid Inputs
        private void txtNumOfSupervisorySwitches_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raises the dirty flag on every key, whether the key is accepted or not.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Only numeric and control keys get through, so a minus sign, decimal point or space
            // cannot be typed. Such characters can still arrive by paste and are then caught when
            // the box is left.
            if ((char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)) == false)
                e.Handled = true;
        }
        #endregion

        #region Check for Hex Value
        // To check hex values 
        public bool ValidateInput(string strValue)
        {
			// Returns true when every character is one of 0-9, the upper-case letters A-F, '-', or
			// the character with code 8, and false at the first other one. An empty string returns
			// true. Example: "1F-0A" gives true, while "1f" gives false at 'f' because lower-case
			// letters are not in the set. A null argument throws, since nothing here catches it.
			char[] charArray = strValue.ToCharArray();
			for (int counter = 0; counter < charArray.Length; counter++)
			{
				// This chain of inequality tests is a set-membership check, and the order of the
				// comparisons does not change the result.
				if ((charArray[counter] != '0') && (charArray[counter] != '1') && (charArray[counter] != '5') && (charArray[counter] != '4') && (charArray[counter] != '3') && (charArray[counter] != '2') && (charArray[counter] != 'F') && (charArray[counter] != 'E') && (charArray[counter] != 'D') && (charArray[counter] != 'C') && (charArray[counter] != 'B') && (charArray[counter] != 'A') && (charArray[counter] != '6') && (charArray[counter] != '7') && (charArray[counter] != '8') && (charArray[counter] != '9') && (charArray[counter] != 8) && (charArray[counter] != '-'))
				{
					return false;
				}
				strValue.ToUpper();
			}
			return true;
		}
		#endregion

		#region Sprinkler System
        // Addressable control
        private void chkAddrSprinklerSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            // The sprinkler handlers store under supervisorySignalSprinkler.deviceType and follow
            // the same dirty-flag and strTrue/strFalse pattern as the fire pump ones.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // This box is also unchecked by the sprinkler N/A handler, which routes through here
            // and stores "False".
            if (this.chkAddrSprinklerSystem.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.addressable.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        // Conventional control
        private void chkConvSprinklerSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Sprinkler N/A clears this box the same way; it is not coupled to the fire pump
            // Conventional box.
            if (this.chkConvSprinklerSystem.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.conventional.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        // Coded control
        private void chkCodedSprinklerSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Coded sprinkler devices are stored independently of the other three kinds, so any
            // combination is kept.
            if (this.chkCodedSprinklerSystem.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.coded.strFeatureValue = strFalse;
            }
        }

        // Trasmitter control
        private void chkTransmitterSprinklerSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Transmitter is the last of the four sprinkler kinds that sprinkler N/A clears and
            // locks.
            if (this.chkTransmitterSprinklerSystem.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        // Not Aplicable control
        private void chkNotApplbleSprinklerSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            // Like the fire pump N/A, this handler marks the page dirty once for itself and again
            // for each box it unchecks.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Checking sprinkler N/A stores its flag, then clears and locks the four sprinkler
            // device kinds; the valve-count box stays editable.
            if (this.chkNotApplbleSprinklerSystem.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue = strTrue;

                // Each box that actually changes raises its own handler and stores "False"; boxes
                // that were already unchecked raise nothing.
                this.chkAddrSprinklerSystem.Checked = false;
                this.chkConvSprinklerSystem.Checked = false;
                this.chkCodedSprinklerSystem.Checked = false;
                this.chkTransmitterSprinklerSystem.Checked = false;

                // The four sprinkler kinds stay locked until sprinkler N/A is unchecked.
                this.chkAddrSprinklerSystem.Enabled = false;
                this.chkConvSprinklerSystem.Enabled = false;
                this.chkCodedSprinklerSystem.Enabled = false;
                this.chkTransmitterSprinklerSystem.Enabled = false;
            }
            else
            {
                // Unchecking sprinkler N/A re-enables the four kinds without restoring their
                // earlier checks.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue = strFalse;

                this.chkAddrSprinklerSystem.Enabled = true;
                this.chkConvSprinklerSystem.Enabled = true;
                this.chkCodedSprinklerSystem.Enabled = true;
                this.chkTransmitterSprinklerSystem.Enabled = true;
            }
        }


        #endregion

        #region Engine-Driven Generator

        // Addressable control
        private void chkAddrEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            // Generator handlers store under supervisorySignalEngineGen.deviceType, and each one
            // also runs when generator N/A clears its box.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkAddrEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.addressable.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        // Conventional control
        private void chkConvEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Generator conventional is separate from the fire pump and sprinkler conventional
            // flags.
            if (this.chkConvEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.conventional.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        // Coded control
        private void chkCodedEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Generator coded is cleared along with the other seven boxes when generator N/A is
            // checked.
            if (this.chkCodedEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.coded.strFeatureValue = strFalse;
            }
        }

        // Trasmitter control
        private void chkTransmitterEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Generator transmitter follows the same store pattern, with no link to the other
            // sections.
            if (this.chkTransmitterEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        // Low Fuel control
        private void chkLowFuelEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Stores the generator lowFuel, which is separate from the fire pump's
            // firePumpSupervised.lowFuel.
            if (this.chkLowFuelEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue = strFalse;
            }
        }

        // Engine Control Panel Trouble control
        private void chkEngineControlPanelEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Stores the generator enginePanelTrble, which is separate from the fire pump copy
            // under firePumpSupervised.
            if (this.chkEngineControlPanelEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue = strFalse;
            }
        }

        // Generator Running control
        private void chkGenRunningEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // generatorRunning has no fire pump counterpart on this page.
            if (this.chkGenRunningEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue = strFalse;
            }
        }

        // Not Applicable control
        private void chkNotApplbleEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            // This N/A handler marks the page dirty for itself and again for each of the eight
            // generator boxes it unchecks.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Generator N/A governs all eight generator boxes, not just the four device kinds that
            // the other two N/A boxes govern.
            if (this.chkNotApplbleEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue = strTrue;

                // Here the boxes are disabled before being unchecked, the reverse of the other two
                // N/A handlers. The result is the same, because Checked can be set on a disabled
                // box.
                this.chkAddrEngineDrivenGenerator.Enabled = false;
                this.chkConvEngineDrivenGenerator.Enabled = false;
                this.chkCodedEngineDrivenGenerator.Enabled = false;
                this.chkTransmitterEngineDrivenGenerator.Enabled = false;
                this.chkLowFuelEngineDrivenGenerator.Enabled = false;
                this.chkEngineControlPanelEngineDrivenGenerator.Enabled = false;
                this.chkGenRunningEngineDrivenGenerator.Enabled = false;
                this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Enabled = false;


                // Each change raises that box's handler, which stores "False" for it and marks the
                // page dirty again.
                this.chkAddrEngineDrivenGenerator.Checked = false;
                this.chkConvEngineDrivenGenerator.Checked = false;
                this.chkCodedEngineDrivenGenerator.Checked = false;
                this.chkTransmitterEngineDrivenGenerator.Checked = false;
                this.chkLowFuelEngineDrivenGenerator.Checked = false;
                this.chkEngineControlPanelEngineDrivenGenerator.Checked = false;
                this.chkGenRunningEngineDrivenGenerator.Checked = false;
                this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked = false;
            }

            else
            {
                // Unchecking generator N/A re-enables all eight boxes without restoring their
                // previous checks.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue = strFalse;

                this.chkAddrEngineDrivenGenerator.Enabled = true;
                this.chkConvEngineDrivenGenerator.Enabled = true;
                this.chkCodedEngineDrivenGenerator.Enabled = true;
                this.chkTransmitterEngineDrivenGenerator.Enabled = true;
                this.chkLowFuelEngineDrivenGenerator.Enabled = true;
                this.chkEngineControlPanelEngineDrivenGenerator.Enabled = true;
                this.chkGenRunningEngineDrivenGenerator.Enabled = true;
                this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Enabled = true;
            }
        }

        // Text validated on leave
        private void txtOtherEngineDrivenGen_Leave(object sender, System.EventArgs e)
        {
            int intCheck;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Blank text skips the character check and, after Trim, is stored as an empty string.
            if (this.txtOtherEngineDrivenGen.Text.Trim().Length > 0)
            {
                // Uses inputChecker, the same letter, digit and white-space rule as the fire pump
                // text.
                intCheck = inputChecker(txtOtherEngineDrivenGen.Text.Trim());
                if (intCheck == -1)
                {
                    // Focus returns to the box and the stored text keeps its old value.
                    txtOtherEngineDrivenGen.Select();
                    return;
                }
            }

            // The trimmed text goes to supervisorySignalEngineGen.otherEngineGenDevices of the
            // selected side.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue = txtOtherEngineDrivenGen.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue = txtOtherEngineDrivenGen.Text.Trim();
        }

        // For Invalid Inputs
        private void txtOtherEngineDrivenGen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same keystroke filter as the fire pump text box; the dirty flag is raised
            // before the key is judged.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Letters, digits, white space and control keys pass; any other key is dropped.
            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) == false)
                e.Handled = true;
        }

        // For Invalid Inputs
        private void txtFirePump_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Key filter for txtFirePump: letters, digits, white space and control keys only, with
            // the dirty flag raised first.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Example: typing '#' is dropped, while Backspace and space are kept.
            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) == false)
                e.Handled = true;
        }

        // Text validated on leave
        private void txtFirePump_Leave_1(object sender, System.EventArgs e)
        {
            int intCheck;
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Blank text skips the check and is stored as empty.
            if (txtFirePump.Text.Trim().Length > 0)
            {
                // Example: "Jockey pump 1" passes and is stored, while "Pump #1" fails at '#',
                // focus returns and nothing is stored.
                intCheck = inputChecker(txtFirePump.Text.Trim());
                if (intCheck == -1)
                {
                    // The rejected text stays in the box, so the user can correct it in place.
                    txtFirePump.Select();
                    return;
                }
            }

            // The trimmed fire pump text goes to
            // supervisorySignalGenFirePump.otherFirePumpFunctionality.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue = txtFirePump.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue = txtFirePump.Text.Trim();
        }

        // Selected switch not in auto control
        private void chkSelectorSwitchnotinAutoEngineDrivenGenerator_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores the generator switchNotInAuto, kept apart from the fire pump flag of the same
            // name.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue = strFalse;
            }
        }

        
        #endregion

        #region Event Handling
        // Help ID on F1 press
        private void uctrlNFPASupervisorySignalInitiating_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Picks a help file and topic by panel kind. On the addressable side the choice
            // follows the runtime type of SystemInformation.objFacp (Facp9200, Facp9600 or
            // Facp9050); for an addressable panel of any other type nothing is shown. The
            // conventional side always uses the general file. Every exception is swallowed, so a
            // failure simply shows no help.
            try
            {
                int intRetVal;
                // Addressable
                if (bIsAddressable)
                {
                    // 9200
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                    // Refresh repaints the page first, so it is drawn before the message box or
                    // help window appears.
                    this.Refresh();
                    // The path is checked with fileExists before Help.ShowHelp is called; a
                    // missing file shows strMessage and returns without opening help.
                    intRetVal = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (intRetVal == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic ID is the SUPERVISORYSIGNALINITIATINGDEVICES member of the
                    // HelpIds9200 enum, converted to its integer and then to text for
                    // HelpNavigator.TopicId.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.SUPERVISORYSIGNALINITIATINGDEVICES).ToString());
                    }
                    // 9600
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                    this.Refresh();
                    // Follows the same steps with the Facp9600 help file.
                    intRetVal = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                    if (intRetVal == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic comes from HelpIDs9600, the enum for this panel type.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.SUPERVISORYSIGNALINITIATINGDEVICES).ToString());
                    }
                    // 9050
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                    this.Refresh();
                    // Follows the same steps with the Facp9050 help file.
                    intRetVal = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                    if (intRetVal == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                        // The topic comes from HelpIDs9050, the enum for this panel type.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.SUPERVISORYSIGNALINITIATINGDEVICES).ToString());
                    }
                }
                // Non-Addressable
                else
                {
                    // The conventional side uses one help file, CustomerDetail.strStaticHelpFile,
                    // for every panel.
                    this.Refresh();
                    intRetVal = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (intRetVal == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic comes from the conventional side's HelpIds enum.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.SUPERVISORYSIGNALINITIATINGDEVICES).ToString());
                }
            }
            catch (Exception)
            {
            }
        }
        // to check for file existence
        public int fileExists(string strFileName)
        {
            // Returns 0 if a file exists at the path and -1 otherwise; a directory of that name
            // counts as missing, because FileInfo.Exists is false for directories. The FileInfo
            // constructor throws on an empty or malformed path, which ends the help handler
            // through its empty catch.
            FileInfo objFileInfo = new FileInfo(strFileName);
            if (objFileInfo.Exists == true)
                return 0;
            else
                return -1;
        }
        #endregion

        #region Designer Generated Code
        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check keeps this from
        /// throwing; the child controls are disposed by base.Dispose through the Controls
        /// collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds three stacked sections (fire pump on top, sprinkler system in the middle,
        /// generator at the bottom) under a breadcrumb tool strip. It caps the free-text boxes at
        /// 30 characters and the valve count at 3, and wires each check box to its CheckedChanged
        /// handler and the text boxes to KeyPress and Leave handlers. Layout is suspended on each
        /// container while children are added and resumed at the end. AutoScroll lets the 997 x 936
        /// page scroll when the host area is smaller.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripTypeOfFireAlarmSysytemService = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gpxSupervisorySignalDevices = new System.Windows.Forms.GroupBox();
            this.txtFirePump = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.gpxFirepumpFunctions = new System.Windows.Forms.GroupBox();
            this.chkLowFuel = new System.Windows.Forms.CheckBox();
            this.chkEngineControlPanelTrouble = new System.Windows.Forms.CheckBox();
            this.chkSelectorSwitchNotInAuto = new System.Windows.Forms.CheckBox();
            this.chkFirePumpPhase = new System.Windows.Forms.CheckBox();
            this.chkFirepumpRunning = new System.Windows.Forms.CheckBox();
            this.chkFirePumpPower = new System.Windows.Forms.CheckBox();
            this.gbxTypeOfFirePump = new System.Windows.Forms.GroupBox();
            this.chkDieselTypeOfFirePump = new System.Windows.Forms.CheckBox();
            this.chkElectricTypeOfFirePump = new System.Windows.Forms.CheckBox();
            this.gpxTypeOfDevice = new System.Windows.Forms.GroupBox();
            this.chkNotApplicable = new System.Windows.Forms.CheckBox();
            this.chkTransmitter = new System.Windows.Forms.CheckBox();
            this.chkCoded = new System.Windows.Forms.CheckBox();
            this.chkConventional = new System.Windows.Forms.CheckBox();
            this.chkAddressable = new System.Windows.Forms.CheckBox();
            this.gbxSprinklerSystem = new System.Windows.Forms.GroupBox();
            this.txtNumOfSupervisorySwitches = new System.Windows.Forms.TextBox();
            this.lblNumOfValveSupervisory = new System.Windows.Forms.Label();
            this.gbxSprinklerTypeOfDevices = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleSprinklerSystem = new System.Windows.Forms.CheckBox();
            this.chkTransmitterSprinklerSystem = new System.Windows.Forms.CheckBox();
            this.chkCodedSprinklerSystem = new System.Windows.Forms.CheckBox();
            this.chkConvSprinklerSystem = new System.Windows.Forms.CheckBox();
            this.chkAddrSprinklerSystem = new System.Windows.Forms.CheckBox();
            this.gpxEngineDrivenGenerator = new System.Windows.Forms.GroupBox();
            this.txtOtherEngineDrivenGen = new System.Windows.Forms.TextBox();
            this.lblOtherEngine = new System.Windows.Forms.Label();
            this.gbxGeneratorSupervisoryDevices = new System.Windows.Forms.GroupBox();
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkGenRunningEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkEngineControlPanelEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkLowFuelEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkNotApplbleEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkTransmitterEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkCodedEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkConvEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.chkAddrEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
            this.btnPrevSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
            this.btnNextSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
            this.toolStripTypeOfFireAlarmSysytemService.SuspendLayout();
            this.gpxSupervisorySignalDevices.SuspendLayout();
            this.gpxFirepumpFunctions.SuspendLayout();
            this.gbxTypeOfFirePump.SuspendLayout();
            this.gpxTypeOfDevice.SuspendLayout();
            this.gbxSprinklerSystem.SuspendLayout();
            this.gbxSprinklerTypeOfDevices.SuspendLayout();
            this.gpxEngineDrivenGenerator.SuspendLayout();
            this.gbxGeneratorSupervisoryDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTypeOfFireAlarmSysytemService
            // 
            this.toolStripTypeOfFireAlarmSysytemService.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripTypeOfFireAlarmSysytemService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripTypeOfFireAlarmSysytemService.Location = new System.Drawing.Point(0, 0);
            this.toolStripTypeOfFireAlarmSysytemService.Name = "toolStripTypeOfFireAlarmSysytemService";
            this.toolStripTypeOfFireAlarmSysytemService.Size = new System.Drawing.Size(997, 25);
            this.toolStripTypeOfFireAlarmSysytemService.TabIndex = 14;
            this.toolStripTypeOfFireAlarmSysytemService.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(563, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Signaling Line Circuit -> Supervisory Signal-Initiating De" +
    "vices and Circuits";
            // 
            // gpxSupervisorySignalDevices
            // 
            this.gpxSupervisorySignalDevices.Controls.Add(this.txtFirePump);
            this.gpxSupervisorySignalDevices.Controls.Add(this.lblOther);
            this.gpxSupervisorySignalDevices.Controls.Add(this.gpxFirepumpFunctions);
            this.gpxSupervisorySignalDevices.Controls.Add(this.gbxTypeOfFirePump);
            this.gpxSupervisorySignalDevices.Controls.Add(this.gpxTypeOfDevice);
            this.gpxSupervisorySignalDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxSupervisorySignalDevices.Location = new System.Drawing.Point(22, 44);
            this.gpxSupervisorySignalDevices.Name = "gpxSupervisorySignalDevices";
            this.gpxSupervisorySignalDevices.Size = new System.Drawing.Size(824, 391);
            this.gpxSupervisorySignalDevices.TabIndex = 15;
            this.gpxSupervisorySignalDevices.TabStop = false;
            this.gpxSupervisorySignalDevices.Text = "Supervisory Signal-Initiating Devices and Circuits  - Fire Pump";
            // 
            // txtFirePump
            // 
            this.txtFirePump.Location = new System.Drawing.Point(83, 355);
            this.txtFirePump.MaxLength = 30;
            this.txtFirePump.Name = "txtFirePump";
            this.txtFirePump.Size = new System.Drawing.Size(649, 20);
            this.txtFirePump.TabIndex = 7;
            this.txtFirePump.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirePump_KeyPress_1);
            this.txtFirePump.Leave += new System.EventHandler(this.txtFirePump_Leave_1);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(16, 358);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(39, 13);
            this.lblOther.TabIndex = 6;
            this.lblOther.Text = "Other :";
            // 
            // gpxFirepumpFunctions
            // 
            this.gpxFirepumpFunctions.Controls.Add(this.chkLowFuel);
            this.gpxFirepumpFunctions.Controls.Add(this.chkEngineControlPanelTrouble);
            this.gpxFirepumpFunctions.Controls.Add(this.chkSelectorSwitchNotInAuto);
            this.gpxFirepumpFunctions.Controls.Add(this.chkFirePumpPhase);
            this.gpxFirepumpFunctions.Controls.Add(this.chkFirepumpRunning);
            this.gpxFirepumpFunctions.Controls.Add(this.chkFirePumpPower);
            this.gpxFirepumpFunctions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxFirepumpFunctions.Location = new System.Drawing.Point(16, 205);
            this.gpxFirepumpFunctions.Name = "gpxFirepumpFunctions";
            this.gpxFirepumpFunctions.Size = new System.Drawing.Size(770, 123);
            this.gpxFirepumpFunctions.TabIndex = 5;
            this.gpxFirepumpFunctions.TabStop = false;
            this.gpxFirepumpFunctions.Text = "Fire Pump Functions Supervised";
            // 
            // chkLowFuel
            // 
            this.chkLowFuel.AutoSize = true;
            this.chkLowFuel.Location = new System.Drawing.Point(470, 85);
            this.chkLowFuel.Name = "chkLowFuel";
            this.chkLowFuel.Size = new System.Drawing.Size(66, 17);
            this.chkLowFuel.TabIndex = 5;
            this.chkLowFuel.Text = "Low fuel";
            this.chkLowFuel.UseVisualStyleBackColor = true;
            this.chkLowFuel.CheckedChanged += new System.EventHandler(this.chkLowFuel_CheckedChanged);
            // 
            // chkEngineControlPanelTrouble
            // 
            this.chkEngineControlPanelTrouble.AutoSize = true;
            this.chkEngineControlPanelTrouble.Location = new System.Drawing.Point(254, 85);
            this.chkEngineControlPanelTrouble.Name = "chkEngineControlPanelTrouble";
            this.chkEngineControlPanelTrouble.Size = new System.Drawing.Size(170, 17);
            this.chkEngineControlPanelTrouble.TabIndex = 4;
            this.chkEngineControlPanelTrouble.Text = "Engine or control panel trouble";
            this.chkEngineControlPanelTrouble.UseVisualStyleBackColor = true;
            this.chkEngineControlPanelTrouble.CheckedChanged += new System.EventHandler(this.chkEngineControlPanelTrouble_CheckedChanged);
            // 
            // chkSelectorSwitchNotInAuto
            // 
            this.chkSelectorSwitchNotInAuto.AutoSize = true;
            this.chkSelectorSwitchNotInAuto.Location = new System.Drawing.Point(44, 85);
            this.chkSelectorSwitchNotInAuto.Name = "chkSelectorSwitchNotInAuto";
            this.chkSelectorSwitchNotInAuto.Size = new System.Drawing.Size(154, 17);
            this.chkSelectorSwitchNotInAuto.TabIndex = 3;
            this.chkSelectorSwitchNotInAuto.Text = "Selector switch not in auto ";
            this.chkSelectorSwitchNotInAuto.UseVisualStyleBackColor = true;
            this.chkSelectorSwitchNotInAuto.CheckedChanged += new System.EventHandler(this.chkSelectorSwitchNotInAuto_CheckedChanged);
            // 
            // chkFirePumpPhase
            // 
            this.chkFirePumpPhase.AutoSize = true;
            this.chkFirePumpPhase.Location = new System.Drawing.Point(470, 43);
            this.chkFirePumpPhase.Name = "chkFirePumpPhase";
            this.chkFirePumpPhase.Size = new System.Drawing.Size(144, 17);
            this.chkFirePumpPhase.TabIndex = 2;
            this.chkFirePumpPhase.Text = "Fire pump phase reversal";
            this.chkFirePumpPhase.UseVisualStyleBackColor = true;
            this.chkFirePumpPhase.CheckedChanged += new System.EventHandler(this.chkFirePumpPhase_CheckedChanged);
            // 
            // chkFirepumpRunning
            // 
            this.chkFirepumpRunning.AutoSize = true;
            this.chkFirepumpRunning.Location = new System.Drawing.Point(254, 43);
            this.chkFirepumpRunning.Name = "chkFirepumpRunning";
            this.chkFirepumpRunning.Size = new System.Drawing.Size(110, 17);
            this.chkFirepumpRunning.TabIndex = 1;
            this.chkFirepumpRunning.Text = "Fire pump running";
            this.chkFirepumpRunning.UseVisualStyleBackColor = true;
            this.chkFirepumpRunning.CheckedChanged += new System.EventHandler(this.chkFirepumpRunning_CheckedChanged);
            // 
            // chkFirePumpPower
            // 
            this.chkFirePumpPower.AutoSize = true;
            this.chkFirePumpPower.Location = new System.Drawing.Point(44, 43);
            this.chkFirePumpPower.Name = "chkFirePumpPower";
            this.chkFirePumpPower.Size = new System.Drawing.Size(104, 17);
            this.chkFirePumpPower.TabIndex = 0;
            this.chkFirePumpPower.Text = "Fire pump power";
            this.chkFirePumpPower.UseVisualStyleBackColor = true;
            this.chkFirePumpPower.CheckedChanged += new System.EventHandler(this.chkFirePumpPower_CheckedChanged);
            // 
            // gbxTypeOfFirePump
            // 
            this.gbxTypeOfFirePump.Controls.Add(this.chkDieselTypeOfFirePump);
            this.gbxTypeOfFirePump.Controls.Add(this.chkElectricTypeOfFirePump);
            this.gbxTypeOfFirePump.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTypeOfFirePump.Location = new System.Drawing.Point(16, 29);
            this.gbxTypeOfFirePump.Name = "gbxTypeOfFirePump";
            this.gbxTypeOfFirePump.Size = new System.Drawing.Size(364, 56);
            this.gbxTypeOfFirePump.TabIndex = 3;
            this.gbxTypeOfFirePump.TabStop = false;
            this.gbxTypeOfFirePump.Text = "Type of fire pump";
            // 
            // chkDieselTypeOfFirePump
            // 
            this.chkDieselTypeOfFirePump.AutoSize = true;
            this.chkDieselTypeOfFirePump.Location = new System.Drawing.Point(194, 25);
            this.chkDieselTypeOfFirePump.Name = "chkDieselTypeOfFirePump";
            this.chkDieselTypeOfFirePump.Size = new System.Drawing.Size(55, 17);
            this.chkDieselTypeOfFirePump.TabIndex = 6;
            this.chkDieselTypeOfFirePump.Text = "Diesel";
            this.chkDieselTypeOfFirePump.UseVisualStyleBackColor = true;
            this.chkDieselTypeOfFirePump.CheckedChanged += new System.EventHandler(this.chkDieselTypeOfFirePump_CheckedChanged);
            // 
            // chkElectricTypeOfFirePump
            // 
            this.chkElectricTypeOfFirePump.AutoSize = true;
            this.chkElectricTypeOfFirePump.Location = new System.Drawing.Point(67, 25);
            this.chkElectricTypeOfFirePump.Name = "chkElectricTypeOfFirePump";
            this.chkElectricTypeOfFirePump.Size = new System.Drawing.Size(61, 17);
            this.chkElectricTypeOfFirePump.TabIndex = 5;
            this.chkElectricTypeOfFirePump.Text = "Electric";
            this.chkElectricTypeOfFirePump.UseVisualStyleBackColor = true;
            this.chkElectricTypeOfFirePump.CheckedChanged += new System.EventHandler(this.chkElectricTypeOfFirePump_CheckedChanged);
            // 
            // gpxTypeOfDevice
            // 
            this.gpxTypeOfDevice.Controls.Add(this.chkNotApplicable);
            this.gpxTypeOfDevice.Controls.Add(this.chkTransmitter);
            this.gpxTypeOfDevice.Controls.Add(this.chkCoded);
            this.gpxTypeOfDevice.Controls.Add(this.chkConventional);
            this.gpxTypeOfDevice.Controls.Add(this.chkAddressable);
            this.gpxTypeOfDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfDevice.Location = new System.Drawing.Point(16, 110);
            this.gpxTypeOfDevice.Name = "gpxTypeOfDevice";
            this.gpxTypeOfDevice.Size = new System.Drawing.Size(770, 70);
            this.gpxTypeOfDevice.TabIndex = 4;
            this.gpxTypeOfDevice.TabStop = false;
            this.gpxTypeOfDevice.Text = "Type of fire pump supervisory devices";
            // 
            // chkNotApplicable
            // 
            this.chkNotApplicable.AutoSize = true;
            this.chkNotApplicable.Location = new System.Drawing.Point(615, 30);
            this.chkNotApplicable.Name = "chkNotApplicable";
            this.chkNotApplicable.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplicable.TabIndex = 4;
            this.chkNotApplicable.Text = "N/A";
            this.chkNotApplicable.UseVisualStyleBackColor = true;
            this.chkNotApplicable.CheckedChanged += new System.EventHandler(this.chkNotApplicable_CheckedChanged);
            // 
            // chkTransmitter
            // 
            this.chkTransmitter.AutoSize = true;
            this.chkTransmitter.Location = new System.Drawing.Point(471, 30);
            this.chkTransmitter.Name = "chkTransmitter";
            this.chkTransmitter.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitter.TabIndex = 3;
            this.chkTransmitter.Text = "Transmitter";
            this.chkTransmitter.UseVisualStyleBackColor = true;
            this.chkTransmitter.CheckedChanged += new System.EventHandler(this.chkTransmitter_CheckedChanged);
            // 
            // chkCoded
            // 
            this.chkCoded.AutoSize = true;
            this.chkCoded.Location = new System.Drawing.Point(348, 30);
            this.chkCoded.Name = "chkCoded";
            this.chkCoded.Size = new System.Drawing.Size(57, 17);
            this.chkCoded.TabIndex = 2;
            this.chkCoded.Text = "Coded";
            this.chkCoded.UseVisualStyleBackColor = true;
            this.chkCoded.CheckedChanged += new System.EventHandler(this.chkCoded_CheckedChanged);
            // 
            // chkConventional
            // 
            this.chkConventional.AutoSize = true;
            this.chkConventional.Location = new System.Drawing.Point(194, 30);
            this.chkConventional.Name = "chkConventional";
            this.chkConventional.Size = new System.Drawing.Size(88, 17);
            this.chkConventional.TabIndex = 1;
            this.chkConventional.Text = "Conventional";
            this.chkConventional.UseVisualStyleBackColor = true;
            this.chkConventional.CheckedChanged += new System.EventHandler(this.chkConventional_CheckedChanged);
            // 
            // chkAddressable
            // 
            this.chkAddressable.AutoSize = true;
            this.chkAddressable.Location = new System.Drawing.Point(44, 30);
            this.chkAddressable.Name = "chkAddressable";
            this.chkAddressable.Size = new System.Drawing.Size(84, 17);
            this.chkAddressable.TabIndex = 0;
            this.chkAddressable.Text = "Addressable";
            this.chkAddressable.UseVisualStyleBackColor = true;
            this.chkAddressable.CheckedChanged += new System.EventHandler(this.chkAddressable_CheckedChanged);
            // 
            // gbxSprinklerSystem
            // 
            this.gbxSprinklerSystem.Controls.Add(this.txtNumOfSupervisorySwitches);
            this.gbxSprinklerSystem.Controls.Add(this.lblNumOfValveSupervisory);
            this.gbxSprinklerSystem.Controls.Add(this.gbxSprinklerTypeOfDevices);
            this.gbxSprinklerSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSprinklerSystem.Location = new System.Drawing.Point(22, 459);
            this.gbxSprinklerSystem.Name = "gbxSprinklerSystem";
            this.gbxSprinklerSystem.Size = new System.Drawing.Size(824, 175);
            this.gbxSprinklerSystem.TabIndex = 16;
            this.gbxSprinklerSystem.TabStop = false;
            this.gbxSprinklerSystem.Text = "Supervisory Signal-Initiating Devices and Circuits -  Sprinkler System";
            // 
            // txtNumOfSupervisorySwitches
            // 
            this.txtNumOfSupervisorySwitches.Location = new System.Drawing.Point(137, 41);
            this.txtNumOfSupervisorySwitches.MaxLength = 3;
            this.txtNumOfSupervisorySwitches.Name = "txtNumOfSupervisorySwitches";
            this.txtNumOfSupervisorySwitches.Size = new System.Drawing.Size(72, 20);
            this.txtNumOfSupervisorySwitches.TabIndex = 2;
            this.txtNumOfSupervisorySwitches.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfSupervisorySwitches_KeyPress);
            this.txtNumOfSupervisorySwitches.Leave += new System.EventHandler(this.txtNumOfSupervisorySwitches_Leave);
            // 
            // lblNumOfValveSupervisory
            // 
            this.lblNumOfValveSupervisory.AutoSize = true;
            this.lblNumOfValveSupervisory.Location = new System.Drawing.Point(16, 35);
            this.lblNumOfValveSupervisory.Name = "lblNumOfValveSupervisory";
            this.lblNumOfValveSupervisory.Size = new System.Drawing.Size(110, 26);
            this.lblNumOfValveSupervisory.TabIndex = 6;
            this.lblNumOfValveSupervisory.Text = "Number of valve\r\nsupervisory switches :";
            // 
            // gbxSprinklerTypeOfDevices
            // 
            this.gbxSprinklerTypeOfDevices.Controls.Add(this.chkNotApplbleSprinklerSystem);
            this.gbxSprinklerTypeOfDevices.Controls.Add(this.chkTransmitterSprinklerSystem);
            this.gbxSprinklerTypeOfDevices.Controls.Add(this.chkCodedSprinklerSystem);
            this.gbxSprinklerTypeOfDevices.Controls.Add(this.chkConvSprinklerSystem);
            this.gbxSprinklerTypeOfDevices.Controls.Add(this.chkAddrSprinklerSystem);
            this.gbxSprinklerTypeOfDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSprinklerTypeOfDevices.Location = new System.Drawing.Point(16, 88);
            this.gbxSprinklerTypeOfDevices.Name = "gbxSprinklerTypeOfDevices";
            this.gbxSprinklerTypeOfDevices.Size = new System.Drawing.Size(770, 70);
            this.gbxSprinklerTypeOfDevices.TabIndex = 3;
            this.gbxSprinklerTypeOfDevices.TabStop = false;
            this.gbxSprinklerTypeOfDevices.Text = "Type of devices";
            // 
            // chkNotApplbleSprinklerSystem
            // 
            this.chkNotApplbleSprinklerSystem.AutoSize = true;
            this.chkNotApplbleSprinklerSystem.Location = new System.Drawing.Point(615, 30);
            this.chkNotApplbleSprinklerSystem.Name = "chkNotApplbleSprinklerSystem";
            this.chkNotApplbleSprinklerSystem.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleSprinklerSystem.TabIndex = 4;
            this.chkNotApplbleSprinklerSystem.Text = "N/A";
            this.chkNotApplbleSprinklerSystem.UseVisualStyleBackColor = true;
            this.chkNotApplbleSprinklerSystem.CheckedChanged += new System.EventHandler(this.chkNotApplbleSprinklerSystem_CheckedChanged);
            // 
            // chkTransmitterSprinklerSystem
            // 
            this.chkTransmitterSprinklerSystem.AutoSize = true;
            this.chkTransmitterSprinklerSystem.Location = new System.Drawing.Point(471, 30);
            this.chkTransmitterSprinklerSystem.Name = "chkTransmitterSprinklerSystem";
            this.chkTransmitterSprinklerSystem.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterSprinklerSystem.TabIndex = 3;
            this.chkTransmitterSprinklerSystem.Text = "Transmitter";
            this.chkTransmitterSprinklerSystem.UseVisualStyleBackColor = true;
            this.chkTransmitterSprinklerSystem.CheckedChanged += new System.EventHandler(this.chkTransmitterSprinklerSystem_CheckedChanged);
            // 
            // chkCodedSprinklerSystem
            // 
            this.chkCodedSprinklerSystem.AutoSize = true;
            this.chkCodedSprinklerSystem.Location = new System.Drawing.Point(348, 30);
            this.chkCodedSprinklerSystem.Name = "chkCodedSprinklerSystem";
            this.chkCodedSprinklerSystem.Size = new System.Drawing.Size(57, 17);
            this.chkCodedSprinklerSystem.TabIndex = 2;
            this.chkCodedSprinklerSystem.Text = "Coded";
            this.chkCodedSprinklerSystem.UseVisualStyleBackColor = true;
            this.chkCodedSprinklerSystem.CheckedChanged += new System.EventHandler(this.chkCodedSprinklerSystem_CheckedChanged);
            // 
            // chkConvSprinklerSystem
            // 
            this.chkConvSprinklerSystem.AutoSize = true;
            this.chkConvSprinklerSystem.Location = new System.Drawing.Point(194, 30);
            this.chkConvSprinklerSystem.Name = "chkConvSprinklerSystem";
            this.chkConvSprinklerSystem.Size = new System.Drawing.Size(88, 17);
            this.chkConvSprinklerSystem.TabIndex = 1;
            this.chkConvSprinklerSystem.Text = "Conventional";
            this.chkConvSprinklerSystem.UseVisualStyleBackColor = true;
            this.chkConvSprinklerSystem.CheckedChanged += new System.EventHandler(this.chkConvSprinklerSystem_CheckedChanged);
            // 
            // chkAddrSprinklerSystem
            // 
            this.chkAddrSprinklerSystem.AutoSize = true;
            this.chkAddrSprinklerSystem.Location = new System.Drawing.Point(44, 30);
            this.chkAddrSprinklerSystem.Name = "chkAddrSprinklerSystem";
            this.chkAddrSprinklerSystem.Size = new System.Drawing.Size(84, 17);
            this.chkAddrSprinklerSystem.TabIndex = 0;
            this.chkAddrSprinklerSystem.Text = "Addressable";
            this.chkAddrSprinklerSystem.UseVisualStyleBackColor = true;
            this.chkAddrSprinklerSystem.CheckedChanged += new System.EventHandler(this.chkAddrSprinklerSystem_CheckedChanged);
            // 
            // gpxEngineDrivenGenerator
            // 
            this.gpxEngineDrivenGenerator.Controls.Add(this.txtOtherEngineDrivenGen);
            this.gpxEngineDrivenGenerator.Controls.Add(this.lblOtherEngine);
            this.gpxEngineDrivenGenerator.Controls.Add(this.gbxGeneratorSupervisoryDevices);
            this.gpxEngineDrivenGenerator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxEngineDrivenGenerator.Location = new System.Drawing.Point(22, 657);
            this.gpxEngineDrivenGenerator.Name = "gpxEngineDrivenGenerator";
            this.gpxEngineDrivenGenerator.Size = new System.Drawing.Size(824, 218);
            this.gpxEngineDrivenGenerator.TabIndex = 17;
            this.gpxEngineDrivenGenerator.TabStop = false;
            this.gpxEngineDrivenGenerator.Text = "Supervisory Signal-Initiating Devices and Circuits  - Engine-Driven Generator ";
            // 
            // txtOtherEngineDrivenGen
            // 
            this.txtOtherEngineDrivenGen.Location = new System.Drawing.Point(83, 182);
            this.txtOtherEngineDrivenGen.MaxLength = 30;
            this.txtOtherEngineDrivenGen.Name = "txtOtherEngineDrivenGen";
            this.txtOtherEngineDrivenGen.Size = new System.Drawing.Size(649, 20);
            this.txtOtherEngineDrivenGen.TabIndex = 19;
            this.txtOtherEngineDrivenGen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherEngineDrivenGen_KeyPress);
            this.txtOtherEngineDrivenGen.Leave += new System.EventHandler(this.txtOtherEngineDrivenGen_Leave);
            // 
            // lblOtherEngine
            // 
            this.lblOtherEngine.AutoSize = true;
            this.lblOtherEngine.Location = new System.Drawing.Point(16, 185);
            this.lblOtherEngine.Name = "lblOtherEngine";
            this.lblOtherEngine.Size = new System.Drawing.Size(39, 13);
            this.lblOtherEngine.TabIndex = 18;
            this.lblOtherEngine.Text = "Other :";
            // 
            // gbxGeneratorSupervisoryDevices
            // 
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkSelectorSwitchnotinAutoEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkGenRunningEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkEngineControlPanelEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkLowFuelEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkNotApplbleEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkTransmitterEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkCodedEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkConvEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.Controls.Add(this.chkAddrEngineDrivenGenerator);
            this.gbxGeneratorSupervisoryDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxGeneratorSupervisoryDevices.Location = new System.Drawing.Point(19, 44);
            this.gbxGeneratorSupervisoryDevices.Name = "gbxGeneratorSupervisoryDevices";
            this.gbxGeneratorSupervisoryDevices.Size = new System.Drawing.Size(770, 119);
            this.gbxGeneratorSupervisoryDevices.TabIndex = 3;
            this.gbxGeneratorSupervisoryDevices.TabStop = false;
            this.gbxGeneratorSupervisoryDevices.Text = "Type of generator supervisory devices";
            // 
            // chkSelectorSwitchnotinAutoEngineDrivenGenerator
            // 
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.AutoSize = true;
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Location = new System.Drawing.Point(419, 75);
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Name = "chkSelectorSwitchnotinAutoEngineDrivenGenerator";
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Size = new System.Drawing.Size(151, 17);
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.TabIndex = 7;
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.Text = "Selector switch not in auto";
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkSelectorSwitchnotinAutoEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkSelectorSwitchnotinAutoEngineDrivenGenerator_CheckedChanged);
            // 
            // chkGenRunningEngineDrivenGenerator
            // 
            this.chkGenRunningEngineDrivenGenerator.AutoSize = true;
            this.chkGenRunningEngineDrivenGenerator.Location = new System.Drawing.Point(248, 75);
            this.chkGenRunningEngineDrivenGenerator.Name = "chkGenRunningEngineDrivenGenerator";
            this.chkGenRunningEngineDrivenGenerator.Size = new System.Drawing.Size(114, 17);
            this.chkGenRunningEngineDrivenGenerator.TabIndex = 6;
            this.chkGenRunningEngineDrivenGenerator.Text = "Generator running ";
            this.chkGenRunningEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkGenRunningEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkGenRunningEngineDrivenGenerator_CheckedChanged);
            // 
            // chkEngineControlPanelEngineDrivenGenerator
            // 
            this.chkEngineControlPanelEngineDrivenGenerator.AutoSize = true;
            this.chkEngineControlPanelEngineDrivenGenerator.Location = new System.Drawing.Point(44, 75);
            this.chkEngineControlPanelEngineDrivenGenerator.Name = "chkEngineControlPanelEngineDrivenGenerator";
            this.chkEngineControlPanelEngineDrivenGenerator.Size = new System.Drawing.Size(173, 17);
            this.chkEngineControlPanelEngineDrivenGenerator.TabIndex = 5;
            this.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control panel trouble ";
            this.chkEngineControlPanelEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkEngineControlPanelEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkEngineControlPanelEngineDrivenGenerator_CheckedChanged);
            // 
            // chkLowFuelEngineDrivenGenerator
            // 
            this.chkLowFuelEngineDrivenGenerator.AutoSize = true;
            this.chkLowFuelEngineDrivenGenerator.Location = new System.Drawing.Point(612, 30);
            this.chkLowFuelEngineDrivenGenerator.Name = "chkLowFuelEngineDrivenGenerator";
            this.chkLowFuelEngineDrivenGenerator.Size = new System.Drawing.Size(69, 17);
            this.chkLowFuelEngineDrivenGenerator.TabIndex = 4;
            this.chkLowFuelEngineDrivenGenerator.Text = "Low Fuel";
            this.chkLowFuelEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkLowFuelEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkLowFuelEngineDrivenGenerator_CheckedChanged);
            // 
            // chkNotApplbleEngineDrivenGenerator
            // 
            this.chkNotApplbleEngineDrivenGenerator.AutoSize = true;
            this.chkNotApplbleEngineDrivenGenerator.Location = new System.Drawing.Point(612, 75);
            this.chkNotApplbleEngineDrivenGenerator.Name = "chkNotApplbleEngineDrivenGenerator";
            this.chkNotApplbleEngineDrivenGenerator.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleEngineDrivenGenerator.TabIndex = 8;
            this.chkNotApplbleEngineDrivenGenerator.Text = "N/A";
            this.chkNotApplbleEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkNotApplbleEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkNotApplbleEngineDrivenGenerator_CheckedChanged);
            // 
            // chkTransmitterEngineDrivenGenerator
            // 
            this.chkTransmitterEngineDrivenGenerator.AutoSize = true;
            this.chkTransmitterEngineDrivenGenerator.Location = new System.Drawing.Point(471, 30);
            this.chkTransmitterEngineDrivenGenerator.Name = "chkTransmitterEngineDrivenGenerator";
            this.chkTransmitterEngineDrivenGenerator.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterEngineDrivenGenerator.TabIndex = 3;
            this.chkTransmitterEngineDrivenGenerator.Text = "Transmitter";
            this.chkTransmitterEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkTransmitterEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkTransmitterEngineDrivenGenerator_CheckedChanged);
            // 
            // chkCodedEngineDrivenGenerator
            // 
            this.chkCodedEngineDrivenGenerator.AutoSize = true;
            this.chkCodedEngineDrivenGenerator.Location = new System.Drawing.Point(348, 30);
            this.chkCodedEngineDrivenGenerator.Name = "chkCodedEngineDrivenGenerator";
            this.chkCodedEngineDrivenGenerator.Size = new System.Drawing.Size(57, 17);
            this.chkCodedEngineDrivenGenerator.TabIndex = 2;
            this.chkCodedEngineDrivenGenerator.Text = "Coded";
            this.chkCodedEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkCodedEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkCodedEngineDrivenGenerator_CheckedChanged);
            // 
            // chkConvEngineDrivenGenerator
            // 
            this.chkConvEngineDrivenGenerator.AutoSize = true;
            this.chkConvEngineDrivenGenerator.Location = new System.Drawing.Point(194, 30);
            this.chkConvEngineDrivenGenerator.Name = "chkConvEngineDrivenGenerator";
            this.chkConvEngineDrivenGenerator.Size = new System.Drawing.Size(88, 17);
            this.chkConvEngineDrivenGenerator.TabIndex = 1;
            this.chkConvEngineDrivenGenerator.Text = "Conventional";
            this.chkConvEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkConvEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkConvEngineDrivenGenerator_CheckedChanged);
            // 
            // chkAddrEngineDrivenGenerator
            // 
            this.chkAddrEngineDrivenGenerator.AutoSize = true;
            this.chkAddrEngineDrivenGenerator.Location = new System.Drawing.Point(44, 30);
            this.chkAddrEngineDrivenGenerator.Name = "chkAddrEngineDrivenGenerator";
            this.chkAddrEngineDrivenGenerator.Size = new System.Drawing.Size(84, 17);
            this.chkAddrEngineDrivenGenerator.TabIndex = 0;
            this.chkAddrEngineDrivenGenerator.Text = "Addressable";
            this.chkAddrEngineDrivenGenerator.UseVisualStyleBackColor = true;
            this.chkAddrEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.chkAddrEngineDrivenGenerator_CheckedChanged);
            // 
            // btnPrevSupervisorySignalInitiatingDevices
            // 
            this.btnPrevSupervisorySignalInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSupervisorySignalInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(676, 914);
            this.btnPrevSupervisorySignalInitiatingDevices.Name = "btnPrevSupervisorySignalInitiatingDevices";
            this.btnPrevSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSupervisorySignalInitiatingDevices.TabIndex = 43;
            this.btnPrevSupervisorySignalInitiatingDevices.Text = "<< Prev";
            this.btnPrevSupervisorySignalInitiatingDevices.UseVisualStyleBackColor = false;
            // 
            // btnNextSupervisorySignalInitiatingDevices
            // 
            this.btnNextSupervisorySignalInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSupervisorySignalInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(774, 914);
            this.btnNextSupervisorySignalInitiatingDevices.Name = "btnNextSupervisorySignalInitiatingDevices";
            this.btnNextSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnNextSupervisorySignalInitiatingDevices.TabIndex = 44;
            this.btnNextSupervisorySignalInitiatingDevices.Text = "Next >>";
            this.btnNextSupervisorySignalInitiatingDevices.UseVisualStyleBackColor = false;
            // 
            // uctrlNFPASupervisorySignalInitiating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevSupervisorySignalInitiatingDevices);
            this.Controls.Add(this.btnNextSupervisorySignalInitiatingDevices);
            this.Controls.Add(this.gpxEngineDrivenGenerator);
            this.Controls.Add(this.gbxSprinklerSystem);
            this.Controls.Add(this.gpxSupervisorySignalDevices);
            this.Controls.Add(this.toolStripTypeOfFireAlarmSysytemService);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "uctrlNFPASupervisorySignalInitiating";
            this.Size = new System.Drawing.Size(997, 936);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASupervisorySignalInitiating_HelpRequested);
            this.toolStripTypeOfFireAlarmSysytemService.ResumeLayout(false);
            this.toolStripTypeOfFireAlarmSysytemService.PerformLayout();
            this.gpxSupervisorySignalDevices.ResumeLayout(false);
            this.gpxSupervisorySignalDevices.PerformLayout();
            this.gpxFirepumpFunctions.ResumeLayout(false);
            this.gpxFirepumpFunctions.PerformLayout();
            this.gbxTypeOfFirePump.ResumeLayout(false);
            this.gbxTypeOfFirePump.PerformLayout();
            this.gpxTypeOfDevice.ResumeLayout(false);
            this.gpxTypeOfDevice.PerformLayout();
            this.gbxSprinklerSystem.ResumeLayout(false);
            this.gbxSprinklerSystem.PerformLayout();
            this.gbxSprinklerTypeOfDevices.ResumeLayout(false);
            this.gbxSprinklerTypeOfDevices.PerformLayout();
            this.gpxEngineDrivenGenerator.ResumeLayout(false);
            this.gpxEngineDrivenGenerator.PerformLayout();
            this.gbxGeneratorSupervisoryDevices.ResumeLayout(false);
            this.gbxGeneratorSupervisoryDevices.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Variables
        // To check if the controls are filled for Addressable or Conventional Panel.
        private bool bIsAddressable = true;

        // Controls for Fire Pump
		public ToolStrip toolStripTypeOfFireAlarmSysytemService;
        /// <summary>
        /// fillControlsConv replaces this breadcrumb text for conventional panels.
        /// </summary>
        public ToolStripLabel toolStripLabel1;
        public GroupBox gpxSupervisorySignalDevices;
		public GroupBox gpxTypeOfDevice;
		/// <summary>
		/// When checked, this box disables and clears the four fire pump device-kind boxes listed
		/// below it.
		/// </summary>
		public CheckBox chkNotApplicable;
		public CheckBox chkTransmitter;
		public CheckBox chkCoded;
		public CheckBox chkConventional;
		public CheckBox chkAddressable;
		public GroupBox gbxTypeOfFirePump;
		public CheckBox chkDieselTypeOfFirePump;
		public CheckBox chkElectricTypeOfFirePump;
		public GroupBox gpxFirepumpFunctions;
		public CheckBox chkFirePumpPhase;
		public CheckBox chkFirepumpRunning;
		public CheckBox chkFirePumpPower;
		public CheckBox chkLowFuel;
		public CheckBox chkEngineControlPanelTrouble;
		public CheckBox chkSelectorSwitchNotInAuto;
		public Label lblOther;
		/// <summary>
		/// Holds at most 30 characters, checked by inputChecker on leave.
		/// </summary>
		public TextBox txtFirePump;

		// Controls for Sprinkler System
		public GroupBox gbxSprinklerSystem;
		/// <summary>
		/// Holds at most three characters, checked for digits and against fnNumOfDevicesAllowed on
		/// leave.
		/// </summary>
		public TextBox txtNumOfSupervisorySwitches;
		public Label lblNumOfValveSupervisory;
		public GroupBox gbxSprinklerTypeOfDevices;
		/// <summary>
		/// When checked, this box disables and clears the four sprinkler device-kind boxes below
		/// it.
		/// </summary>
		public CheckBox chkNotApplbleSprinklerSystem;
		public CheckBox chkTransmitterSprinklerSystem;
		public CheckBox chkCodedSprinklerSystem;
		public CheckBox chkConvSprinklerSystem;
		public CheckBox chkAddrSprinklerSystem;
		
		// Controls for Engine-Driven Generator
		public GroupBox gpxEngineDrivenGenerator;
		public GroupBox gbxGeneratorSupervisoryDevices;
		/// <summary>
		/// When checked, this box disables and clears all eight generator boxes below it.
		/// </summary>
		public CheckBox chkNotApplbleEngineDrivenGenerator;
		public CheckBox chkTransmitterEngineDrivenGenerator;
		public CheckBox chkCodedEngineDrivenGenerator;
		public CheckBox chkConvEngineDrivenGenerator;
		public CheckBox chkAddrEngineDrivenGenerator;
		public CheckBox chkLowFuelEngineDrivenGenerator;
		public CheckBox chkGenRunningEngineDrivenGenerator;
		public CheckBox chkEngineControlPanelEngineDrivenGenerator;
		public CheckBox chkSelectorSwitchnotinAutoEngineDrivenGenerator;
        /// <summary>
        /// Holds at most 30 characters, checked by inputChecker on leave.
        /// </summary>
        public TextBox txtOtherEngineDrivenGen;
        public Label lblOtherEngine;
        public Button btnPrevSupervisorySignalInitiatingDevices;
        public Button btnNextSupervisorySignalInitiatingDevices;

		// Messages
		private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown with a warning icon when the selected help file is missing.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        // String Values
		string strTrue = "True";
		/// <summary>
		/// strTrue and strFalse are the only texts the handlers ever store in the boolean features,
		/// and the fill methods check only for an exact match with strTrue.
		/// </summary>
		string strFalse = "False";
		
		/// The Designer required variable.
		private System.ComponentModel.IContainer components = null;
		#endregion

    }
}
