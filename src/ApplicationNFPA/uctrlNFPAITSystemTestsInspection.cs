/*
 * Binds a page of eight inspection rows to one of two panel data models. Each row has a visual
 * check box, a functional check box and a comment box. The addressable model sits at
 * SystemInformation.objFacp and the conventional one at
 * PanelConfigutaion.udtFACPForDataPopulation; bIsAddressable selects between them. A caller first
 * runs fillControlsAddr or fillControlsConv, which load the stored strings into the controls and
 * set bIsAddressable for that model. After that, each check box change writes "True" or "False"
 * back, and each comment is filtered per key, rechecked on Leave and saved trimmed. F1 opens help
 * chosen by the model.
 */
using System;
using System.Windows;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using MessageBox = System.Windows.Forms.MessageBox;



namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSystemTestsInspection : UserControl
    {
        /// <summary>
        /// Shown by inputChecker when a comment holds a character outside letters, digits,
        /// whitespace and control characters. It is the only feedback the Leave handlers give
        /// before they put focus back in the box.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Warning shown by the help handler when fileExists reports that the help file chosen for
        /// the current panel model is missing. The handler then returns without opening any help.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// Chooses which data model every handler reads and writes. True routes to
        /// SystemInformation.objFacp and the SystemInformation flags; false routes to
        /// PanelConfigutaion.udtFACPForDataPopulation and the PanelConfigutaion flags. It starts
        /// true, fillControlsConv sets it false, and fillControlsAddr sets it true on exit, so the
        /// most recent fill decides where later edits and help requests go.
        /// </summary>
        bool bIsAddressable = true;

        /// <summary>
        /// The exact text stored for a ticked box. The fills compare against it with ==, so the
        /// match is case-sensitive: a stored "true" or "TRUE" does not equal this string and
        /// unchecks the box.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Stored for an unticked box. The fills never compare with it: any non-null value other
        /// than strTrue, this one included, leaves the box unchecked.
        /// </summary>
        string strFalse = "False";

        /// <summary>
        /// Builds the controls and wires every CheckedChanged, KeyPress, Leave and HelpRequested
        /// handler. No panel data is loaded here, so the boxes keep their designer defaults until
        /// fillControlsAddr or fillControlsConv runs.
        /// </summary>
        public uctrlNFPAITSystemTestsInspection()
        {
            // Must run before anything touches the controls, because every control the handlers
            // read is created inside it.
            InitializeComponent();
        }

        /// <summary>
        /// Help Function to fix Resolution issue.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // Builds a factor from the ratio of the primary screen size to a fixed base size.
            // Example: a 1920 by 1080 screen gives 1920 / 1078 ≈ 1.781 across and 1080 / 768 ≈
            // 1.406 down, so locations and sizes grow by those factors.
            SizeF resolutionSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1078), Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / Convert.ToSingle(768));
            // Scale on this control also scales every nested child once, including the check
            // boxes and comment boxes inside gpxSystemInspectionTest.
            this.Scale(resolutionSizeF);
        }

        /// <summary>
        /// Help Function to fix Resolution issue.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // Uses the same ratio as ResolutionHelper but with a base width of 1025. Example: a
            // 1280 by 1024 screen gives 1280 / 1025 ≈ 1.249 across and 1024 / 768 ≈ 1.333 down.
            // Only the user control itself is scaled by this computed ratio.
            SizeF resolutionSizeF = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1025), Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / Convert.ToSingle(768));
            this.Scale(resolutionSizeF);
            // Children here are scaled by the caller's size argument, not by the computed ratio,
            // so the caller decides their factor. A size of (1, 1) leaves them unchanged.
            foreach (Control item in this.Controls)
                item.Scale(size);
            foreach (Control item in gpxSystemInspectionTest.Controls)
                item.Scale(size);
        }

        /// <summary>
        /// Loads the addressable model's system test section into the page. For each of the eight
        /// rows it turns the visual and functional strings into check states and copies the comment
        /// string into the text box. Assigning Checked raises CheckedChanged only when the state
        /// actually changes. In that case the handler writes the same value back, and it may raise
        /// a dirty flag unless the matching loading flag is set.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Everything sits in one try. If an exception occurs, for example on a null section
            // object in the model, the fill stops at that row. Rows already filled keep their new
            // values, and later rows keep whatever they showed before.
            try
            {
                // Set before any check box is touched, so CheckedChanged events raised by the
                // assignments below write to SystemInformation.objFacp.
                bIsAddressable = true;
                // A null visual value leaves the box in its current state rather than clearing it.
                // A page filled again for another panel can therefore keep a tick from the
                // previous fill.
                if (objFacp.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureValue != null)
                {
                    // Only the exact string "True" ticks the box; "False", an empty string or any
                    // other text unticks it.
                    if (objFacp.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureValue == strTrue)
                    {
                        chkVisualControlUnit.Checked = true;
                    }
                    else
                    {
                        chkVisualControlUnit.Checked = false;
                    }
                }
                // The functional value is handled apart from the visual one above. A null here
                // leaves this box as it was, even when the visual box was just set.
                if (objFacp.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalControlUnit.Checked = true;
                    }
                    else
                    {
                        chkFunctionalControlUnit.Checked = false;
                    }
                }

                // Comments are copied without a null check. A null value shows as an empty box,
                // because setting a Windows Forms Text to null stores an empty string. Setting
                // Text raises neither KeyPress nor Leave, so comments are not written back during
                // the fill.
                txtCommentsControlUnit.Text = objFacp.inspectionTesting.systemTestInspections.controlUnit.comments.strFeatureValue;

                if (objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureValue == strTrue)
                    {
                        chkVisualInterfaceEquipment.Checked = true;
                    }
                    else
                    {
                        chkVisualInterfaceEquipment.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalInterfaceEquipment.Checked = true;
                    }
                    else
                    {
                        chkFunctionalInterfaceEquipment.Checked = false;
                    }
                }

                // The interface equipment comment is shown in txtFunctionalInterfaceEquipment. Its
                // Leave handler writes back to the same interfaceEquipment.comments feature, so
                // the box and the feature must stay paired if either is renamed.
                txtFunctionalInterfaceEquipment.Text = objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.comments.strFeatureValue;

                // Lamps/LEDs row. The model member is lampsorLEDs, the same section the two lamps
                // check box handlers write.
                if (objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureValue == strTrue)
                    {
                        chkVisualLampsLEDs.Checked = true;
                    }
                    else
                    {
                        chkVisualLampsLEDs.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalLampsLEDs.Checked = true;
                    }
                    else
                    {
                        chkFunctionalLampsLEDs.Checked = false;
                    }
                }

                txtCommentsLampsLEDs.Text = objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.comments.strFeatureValue;

                // Fuses row. The visual and functional values are read independently, so a model
                // holding "True" for one and null for the other ticks one box and leaves the other
                // untouched.
                if (objFacp.inspectionTesting.systemTestInspections.fuses.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.fuses.visual.strFeatureValue == strTrue)
                    {
                        chkVisualFuses.Checked = true;
                    }
                    else
                    {
                        chkVisualFuses.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.fuses.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.fuses.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalFuses.Checked = true;
                    }
                    else
                    {
                        chkFunctionalFuses.Checked = false;
                    }
                }

                txtCommentsFuses.Text = objFacp.inspectionTesting.systemTestInspections.fuses.comments.strFeatureValue;

                // Primary power supply row. The model member is primaryPowerSupply, the controls
                // carry PwrSupply in their names, and the comment box is
                // txtCommentsVisualPwrSupply.
                if (objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPwrSupply.Checked = true;
                    }
                    else
                    {
                        chkVisualPwrSupply.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPwrSupply.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPwrSupply.Checked = false;
                    }
                }

                txtCommentsVisualPwrSupply.Text = objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.comments.strFeatureValue;

                // Rows are filled top to bottom in the on-screen order. When an exception stops
                // the fill, the rows below the failing one are the ones left unchanged.
                if (objFacp.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureValue == strTrue)
                    {
                        chkVisualTroubleSignals.Checked = true;
                    }
                    else
                    {
                        chkVisualTroubleSignals.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalTroubleSignals.Checked = true;
                    }
                    else
                    {
                        chkFunctionalTroubleSignals.Checked = false;
                    }
                }

                txtCommentsTroubleSignals.Text = objFacp.inspectionTesting.systemTestInspections.troubleSignals.comments.strFeatureValue;

                if (objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureValue == strTrue)
                    {
                        chkVisualDisconnectSwitches.Checked = true;
                    }
                    else
                    {
                        chkVisualDisconnectSwitches.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalDisconnectSwitches.Checked = true;
                    }
                    else
                    {
                        chkFunctionalDisconnectSwitches.Checked = false;
                    }
                }

                txtCommentsDisconnectSwitches.Text = objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.comments.strFeatureValue;

                if (objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue == strTrue)
                    {
                        chkVisualGroundFaultMonitoring.Checked = true;
                    }
                    else
                    {
                        chkVisualGroundFaultMonitoring.Checked = false;
                    }
                }
                // Ground-fault monitoring is the bottom row. A failure while reading its
                // functional value leaves only its own comment box unfilled.
                if (objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalGroundFaultMonitoring.Checked = true;
                    }
                    else
                    {
                        chkFunctionalGroundFaultMonitoring.Checked = false;
                    }
                }

                // The last assignment of the fill. Reaching it means all sixteen check states and
                // all eight comments came from the model.
                txtCommentsGroundFaultMonitoring.Text = objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.comments.strFeatureValue;
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Runs whether or not the fill failed, so after this method every handler routes
                // to SystemInformation.objFacp, as the handlers fired during the fill already did.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// The conventional counterpart of fillControlsAddr, with the same eight rows and the same
        /// rules. Values are read from the panel's inspectionTesting object cast to the NFPA
        /// InspectionTesting type. If that object is not of that type, the first cast throws, the
        /// catch absorbs the exception, and no row is filled.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // Set before any check box is touched. CheckedChanged events raised by the
                // assignments below therefore write to PanelConfigutaion.udtFACPForDataPopulation
                // and use PanelConfigutaion.bIsPanelLoading to decide whether to mark a change.
                // Those handlers write to that shared object, not to the objFacp passed in.
                bIsAddressable = false;
                // Each row follows the addressable rules: a null value skips the box, the exact
                // string "True" ticks it, and anything else unticks it.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.controlUnit.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.controlUnit.visual.strFeatureValue == strTrue)
                    {
                        chkVisualControlUnit.Checked = true;
                    }
                    else
                    {
                        chkVisualControlUnit.Checked = false;
                    }
                }
                // The cast is repeated on every access. Each cast sees the same object, so the
                // repetition changes no result.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.controlUnit.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.controlUnit.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalControlUnit.Checked = true;
                    }
                    else
                    {
                        chkFunctionalControlUnit.Checked = false;
                    }
                }

                // As in the addressable fill, a null comment shows as an empty box and is not
                // written back until the box loses focus.
                txtCommentsControlUnit.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.controlUnit.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.interfaceEquipment.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.interfaceEquipment.visual.strFeatureValue == strTrue)
                    {
                        chkVisualInterfaceEquipment.Checked = true;
                    }
                    else
                    {
                        chkVisualInterfaceEquipment.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.interfaceEquipment.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.interfaceEquipment.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalInterfaceEquipment.Checked = true;
                    }
                    else
                    {
                        chkFunctionalInterfaceEquipment.Checked = false;
                    }
                }

                txtFunctionalInterfaceEquipment.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.interfaceEquipment.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.lampsorLEDs.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.lampsorLEDs.visual.strFeatureValue == strTrue)
                    {
                        chkVisualLampsLEDs.Checked = true;
                    }
                    else
                    {
                        chkVisualLampsLEDs.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.lampsorLEDs.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.lampsorLEDs.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalLampsLEDs.Checked = true;
                    }
                    else
                    {
                        chkFunctionalLampsLEDs.Checked = false;
                    }
                }

                txtCommentsLampsLEDs.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.lampsorLEDs.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.fuses.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.fuses.visual.strFeatureValue == strTrue)
                    {
                        chkVisualFuses.Checked = true;
                    }
                    else
                    {
                        chkVisualFuses.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.fuses.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.fuses.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalFuses.Checked = true;
                    }
                    else
                    {
                        chkFunctionalFuses.Checked = false;
                    }
                }

                txtCommentsFuses.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.fuses.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.primaryPowerSupply.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.primaryPowerSupply.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPwrSupply.Checked = true;
                    }
                    else
                    {
                        chkVisualPwrSupply.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.primaryPowerSupply.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.primaryPowerSupply.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPwrSupply.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPwrSupply.Checked = false;
                    }
                }

                // The power supply comment goes to txtCommentsVisualPwrSupply. Its Leave handler
                // saves to primaryPowerSupply.comments in whichever model bIsAddressable selects
                // at that moment.
                txtCommentsVisualPwrSupply.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.primaryPowerSupply.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.troubleSignals.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.troubleSignals.visual.strFeatureValue == strTrue)
                    {
                        chkVisualTroubleSignals.Checked = true;
                    }
                    else
                    {
                        chkVisualTroubleSignals.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.troubleSignals.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.troubleSignals.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalTroubleSignals.Checked = true;
                    }
                    else
                    {
                        chkFunctionalTroubleSignals.Checked = false;
                    }
                }

                txtCommentsTroubleSignals.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.troubleSignals.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.disconnectSwitches.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.disconnectSwitches.visual.strFeatureValue == strTrue)
                    {
                        chkVisualDisconnectSwitches.Checked = true;
                    }
                    else
                    {
                        chkVisualDisconnectSwitches.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.disconnectSwitches.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.disconnectSwitches.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalDisconnectSwitches.Checked = true;
                    }
                    else
                    {
                        chkFunctionalDisconnectSwitches.Checked = false;
                    }
                }

                txtCommentsDisconnectSwitches.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.disconnectSwitches.comments.strFeatureValue;

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.groundFaultMonitoring.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.groundFaultMonitoring.visual.strFeatureValue == strTrue)
                    {
                        chkVisualGroundFaultMonitoring.Checked = true;
                    }
                    else
                    {
                        chkVisualGroundFaultMonitoring.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.groundFaultMonitoring.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.groundFaultMonitoring.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalGroundFaultMonitoring.Checked = true;
                    }
                    else
                    {
                        chkFunctionalGroundFaultMonitoring.Checked = false;
                    }
                }

                txtCommentsGroundFaultMonitoring.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemTestInspections.groundFaultMonitoring.comments.strFeatureValue;
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Leaves the page routed to the conventional model even after a failed fill. Later
                // edits and F1 help use the conventional paths until fillControlsAddr runs.
                bIsAddressable = false;
            }
        }

        /// <summary>
        /// Writes the control unit visual state as strTrue or strFalse into the model chosen by
        /// bIsAddressable. It runs on user clicks, and also when a fill method changes Checked, but
        /// not when Checked is set to the value it already has. Example: on the addressable page,
        /// ticking the box sets SystemInformation.boolDataChange unless bFirstTimeLoading is true,
        /// and stores "True" in controlUnit.visual.
        /// </summary>
        private void chkVisualControlUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Marks the active model as changed before storing the value. Each model has its own
            // dirty flag and its own loading flag, which suppresses marking while it is true.
            if (bIsAddressable)
            {
                // While bFirstTimeLoading is true, the change is not counted as an edit, but the
                // value below is still written.
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // PanelConfigutaion.bIsPanelLoading plays the same part for the conventional model
                // that bFirstTimeLoading plays for the addressable one.
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The stored value follows the box state rather than toggling, so repeated events can
            // only repeat the same write.
            if (chkVisualControlUnit.Checked)
            {
                if (bIsAddressable)
                {
                    // Writes straight into the static SystemInformation.objFacp; the page keeps no
                    // copy of its own.
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.controlUnit.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Unticking stores strFalse rather than clearing the value. After any change the
                // feature is therefore never null, and a later fill always sets this box.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.controlUnit.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Functional control unit box, following the same pattern and writing
        /// controlUnit.functional. Visual and functional are separate features, so ticking one
        /// never changes the other.
        /// </summary>
        private void chkFunctionalControlUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalControlUnit.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.controlUnit.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.controlUnit.functional.strFeatureValue = strFalse;
                }
            }
        } 

        /// <summary>
        /// Writes interfaceEquipment.functional. Example: on the conventional page with
        /// bIsPanelLoading false, unticking this box sets PanelConfigutaion.boolValueUpdated and
        /// stores "False" in the functional feature of the cast conventional inspection data.
        /// </summary>
        private void chkFunctionalInterfaceEquipment_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalInterfaceEquipment.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.interfaceEquipment.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.interfaceEquipment.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes interfaceEquipment.visual. On the conventional path the cast to the NFPA
        /// InspectionTesting type runs on every event. If the inspection data is another type, the
        /// cast throws an InvalidCastException, which no catch here handles.
        /// </summary>
        private void chkVisualInterfaceEquipment_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualInterfaceEquipment.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.interfaceEquipment.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.interfaceEquipment.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Runs for every character typed into the control unit comment box. It raises the dirty
        /// flag first, even for keys that are then rejected or change nothing, such as Backspace in
        /// an empty box. It then discards any character that is not a letter, digit, whitespace or
        /// control character.
        /// </summary>
        private void txtCommentsControlUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Setting Handled stops the TextBox from inserting the character. Control characters
            // pass, so Backspace and shortcuts such as Ctrl+V still work. Pasted text bypasses
            // this filter and is checked only in the Leave handler. Example: typing "Panel-1"
            // loses the hyphen and leaves "Panel1".
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the control unit comment when focus leaves the box. The trimmed text is validated
        /// with inputChecker first. If it holds a disallowed character, the message has already
        /// been shown, focus goes back to the box and nothing is stored, so the model keeps its
        /// previous comment. Otherwise the trimmed text is stored; whitespace-only text becomes an
        /// empty string.
        /// </summary>
        private void txtCommentsControlUnit_Leave(object sender, EventArgs e)
        {
            // Holds inputChecker's result: 0 when every character is allowed, and -1 when one is
            // not or when the check throws.
            int chkinput;
            // The dirty flag is raised on every Leave, even when the text is unchanged or is about
            // to be rejected.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The TextBox Text setter turns null into an empty string, so the real gate is the
            // length test below.
            if (txtCommentsControlUnit.Text != null)
            {
                // Blank or whitespace-only text skips validation and goes straight to the save
                // below as an empty string.
                if (txtCommentsControlUnit.Text.Trim().Length > 0)
                {
                    // Validates the trimmed text, so leading and trailing spaces never matter. A
                    // pasted "ok!" reaches this point and fails on the exclamation mark.
                    chkinput = inputChecker(txtCommentsControlUnit.Text.Trim());
                    if (-1 == chkinput)
                    {
                        // Select moves focus back into the box so the user can correct the text.
                        // Returning here skips the save, so the model keeps its earlier value.
                        txtCommentsControlUnit.Select();
                        return;
                    }
                }
            }

            // Trims again rather than reusing the checked string; both trims give the same result.
            // Example: "  Fuse ok  " is stored as "Fuse ok".
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.controlUnit.comments.strFeatureValue = (txtCommentsControlUnit.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.controlUnit.comments.strFeatureValue = (txtCommentsControlUnit.Text).Trim();
            }
        }

        /// <summary>
        /// Applies the same letter, digit, whitespace and control test as inputChecker, so anything
        /// typed here passes the Leave check. inputChecker also accepts character code 92, which
        /// this filter refuses, so that character can only arrive by paste.
        /// </summary>
        private void txtFunctionalInterfaceEquipment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves to interfaceEquipment.comments, not to a functional feature, whatever the box's
        /// name suggests. Example: leaving the box with "Relay 3 tested" stores that text in the
        /// model chosen by bIsAddressable. Leaving it with "Relay #3" shows the message and keeps
        /// focus here.
        /// </summary>
        private void txtFunctionalInterfaceEquipment_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtFunctionalInterfaceEquipment.Text != null)
            {
                if (txtFunctionalInterfaceEquipment.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtFunctionalInterfaceEquipment.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtFunctionalInterfaceEquipment.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.interfaceEquipment.comments.strFeatureValue = (txtFunctionalInterfaceEquipment.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.interfaceEquipment.comments.strFeatureValue = (txtFunctionalInterfaceEquipment.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the lamps/LEDs comment. The box's MaxLength of 30 caps typed and pasted
        /// text but not text set by a fill. A longer stored comment therefore shows in full and is
        /// saved back unchanged on Leave if it passes inputChecker.
        /// </summary>
        private void txtCommentsLampsLEDs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves lampsorLEDs.comments. The model is written only from Leave, never from KeyPress.
        /// Until focus leaves the box, the model still holds the old comment even though the dirty
        /// flag is already set.
        /// </summary>
        private void txtCommentsLampsLEDs_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsLampsLEDs.Text != null)
            {
                if (txtCommentsLampsLEDs.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsLampsLEDs.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsLampsLEDs.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.comments.strFeatureValue = (txtCommentsLampsLEDs.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.lampsorLEDs.comments.strFeatureValue = (txtCommentsLampsLEDs.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the fuses comment. char.IsLetterOrDigit is Unicode-aware, so accented
        /// letters and digits from other scripts pass here and in inputChecker.
        /// </summary>
        private void txtCommentsFuses_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves fuses.comments. When validation fails, Select keeps focus here. Leaving again
        /// reruns the whole handler, which raises the dirty flag and shows the message again until
        /// the text is fixed or cleared.
        /// </summary>
        private void txtCommentsFuses_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsFuses.Text != null)
            {
                if (txtCommentsFuses.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsFuses.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsFuses.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.fuses.comments.strFeatureValue = (txtCommentsFuses.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.fuses.comments.strFeatureValue = (txtCommentsFuses.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the primary power supply comment box, txtCommentsVisualPwrSupply.
        /// KeyPress fires before the character enters the box, so the dirty flag is set even when
        /// Handled then rejects the character.
        /// </summary>
        private void txtCommentsVisualPwrSupply_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves primaryPowerSupply.comments. Example: "Battery 24V OK" passes every character and
        /// is stored, while "24V/OK" fails on the slash and is not stored.
        /// </summary>
        private void txtCommentsVisualPwrSupply_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsVisualPwrSupply.Text != null)
            {
                if (txtCommentsVisualPwrSupply.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsVisualPwrSupply.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsVisualPwrSupply.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.comments.strFeatureValue = (txtCommentsVisualPwrSupply.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.primaryPowerSupply.comments.strFeatureValue = (txtCommentsVisualPwrSupply.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the trouble signals comment. Enter arrives as a control character and
        /// passes the filter, but this single-line box inserts nothing for it.
        /// </summary>
        private void txtCommentsTroubleSignals_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves troubleSignals.comments. Whitespace inside the text is kept and only the ends are
        /// trimmed, so "a  b" keeps both inner spaces.
        /// </summary>
        private void txtCommentsTroubleSignals_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsTroubleSignals.Text != null)
            {
                if (txtCommentsTroubleSignals.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsTroubleSignals.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsTroubleSignals.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.troubleSignals.comments.strFeatureValue = (txtCommentsTroubleSignals.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.troubleSignals.comments.strFeatureValue = (txtCommentsTroubleSignals.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the disconnect switches comment. Characters such as '.', ',' and '-' are
        /// punctuation, not letters or digits, so they are refused here.
        /// </summary>
        private void txtCommentsDisconnectSwitches_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves disconnectSwitches.comments. An empty box stores an empty string, which a later
        /// fill shows as an empty box, just as it shows a null value.
        /// </summary>
        private void txtCommentsDisconnectSwitches_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsDisconnectSwitches.Text != null)
            {
                if (txtCommentsDisconnectSwitches.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsDisconnectSwitches.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsDisconnectSwitches.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.comments.strFeatureValue = (txtCommentsDisconnectSwitches.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.disconnectSwitches.comments.strFeatureValue = (txtCommentsDisconnectSwitches.Text).Trim();
            }
        }

        /// <summary>
        /// Key filter for the ground-fault monitoring comment, the last row on the page. Like the
        /// others, it marks the model changed before filtering.
        /// </summary>
        private void txtCommentsGroundFaultMonitoring_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves groundFaultMonitoring.comments with the same validate, refocus or store sequence
        /// as the other seven comment boxes. A change to that sequence has to be made in all eight
        /// Leave handlers.
        /// </summary>
        private void txtCommentsGroundFaultMonitoring_Leave(object sender, EventArgs e)
        {
            int chkinput;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCommentsGroundFaultMonitoring.Text != null)
            {
                if (txtCommentsGroundFaultMonitoring.Text.Trim().Length > 0)
                {
                    chkinput = inputChecker(txtCommentsGroundFaultMonitoring.Text.Trim());
                    if (-1 == chkinput)
                    {
                        txtCommentsGroundFaultMonitoring.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.comments.strFeatureValue = (txtCommentsGroundFaultMonitoring.Text).Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.groundFaultMonitoring.comments.strFeatureValue = (txtCommentsGroundFaultMonitoring.Text).Trim();
            }
        }

        /// <summary>
        /// Returns 0 when every character of strCheck is a letter, digit, whitespace, control
        /// character or character code 92, and -1 otherwise. On the first disallowed character it
        /// shows strMessageInvChar once and stops, so later bad characters are not reported. Any
        /// exception, such as one from a null argument, also yields -1, but without a message.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                // Works on a character array copy, so strCheck itself is not altered.
                char[] chkInput = strCheck.ToCharArray();
                int iCheck = chkInput.Length;

                // Scans left to right and stops at the first failure. An empty string skips the
                // loop and returns 0.
                for (int i = 0; i < iCheck; i++)
                {
                    // Applies the same test as the KeyPress filters, but to the whole text, so
                    // pasted content is caught.
                    if (!(char.IsLetterOrDigit(chkInput[i]) || char.IsWhiteSpace(chkInput[i]) || char.IsControl(chkInput[i])))
                    {
                        // Converts the character to its UTF-16 code for the single exception
                        // tested below.
                        int nCharCode = (int)(chkInput[i]);
                        // Code 92 is exempt and passes even though it fails the test above.
                        if (nCharCode == 92)
                        {
                            //do nothing
                        }
                        else
                        {
                            // The message is raised inside the checker, so callers only need to
                            // refocus the box. A caller that wants to validate without showing a
                            // dialog cannot use this method.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }

                // Example: "Unit 1 ok" passes every character and returns 0.
                return 0;
            }
            catch (Exception ex)
            {
                // No message is shown on this path, so a caller sees -1 and refocuses the box with
                // no explanation shown.
                return -1;
            }
        }

        /// <summary>
        /// Writes groundFaultMonitoring.functional. Example: on the conventional page, a fill that
        /// changes this box from unticked to ticked raises this event. With
        /// PanelConfigutaion.bIsPanelLoading false, it sets boolValueUpdated even though the value
        /// came from the model.
        /// </summary>
        private void chkFunctionalGroundFaultMonitoring_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalGroundFaultMonitoring.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.groundFaultMonitoring.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.groundFaultMonitoring.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes groundFaultMonitoring.visual. Like every check box handler, it reads Checked from
        /// the box, because the event arguments carry no state.
        /// </summary>
        private void chkVisualGroundFaultMonitoring_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualGroundFaultMonitoring.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.groundFaultMonitoring.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.groundFaultMonitoring.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes disconnectSwitches.functional. The stored strings come from the fields strTrue
        /// and strFalse. Changing strTrue changes both what is written here and what the fills
        /// accept as ticked, so models saved with the old text would then load unticked.
        /// </summary>
        private void chkFunctionalDisconnectSwitches_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalDisconnectSwitches.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.disconnectSwitches.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.disconnectSwitches.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes disconnectSwitches.visual. The value is stored on every event, even when the
        /// model already holds the same string.
        /// </summary>
        private void chkVisualDisconnectSwitches_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualDisconnectSwitches.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.disconnectSwitches.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.disconnectSwitches.visual.strFeatureValue = strFalse;
                }
            }
        } 

        /// <summary>
        /// Writes troubleSignals.functional. The dirty flag is raised before the write, so a write
        /// that throws still leaves the model marked as changed.
        /// </summary>
        private void chkFunctionalTroubleSignals_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalTroubleSignals.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.troubleSignals.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.troubleSignals.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes troubleSignals.visual. This box and chkFunctionalTroubleSignals feed separate
        /// features of the same troubleSignals section.
        /// </summary>
        private void chkVisualTroubleSignals_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualTroubleSignals.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.troubleSignals.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.troubleSignals.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes primaryPowerSupply.functional for the row labelled Primary Power Supply. The
        /// model member name, not the control name, is what the fills read back.
        /// </summary>
        private void chkFunctionalPwrSupply_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalPwrSupply.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.primaryPowerSupply.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.primaryPowerSupply.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes primaryPowerSupply.visual. Example: unticking on the addressable page while
        /// bFirstTimeLoading is true stores "False" but leaves boolDataChange as it was.
        /// </summary>
        private void chkVisualPwrSupply_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualPwrSupply.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.primaryPowerSupply.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.primaryPowerSupply.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes fuses.functional, using the shared sequence of raising the dirty flag and then
        /// storing the value.
        /// </summary>
        private void chkFunctionalFuses_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalFuses.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.fuses.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.fuses.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.fuses.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.fuses.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes fuses.visual; the functional box of the same row writes its own feature
        /// independently.
        /// </summary>
        private void chkVisualFuses_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualFuses.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.fuses.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.fuses.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.fuses.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.fuses.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes lampsorLEDs.functional into the section the lamps/LEDs row of either fill reads.
        /// </summary>
        private void chkFunctionalLampsLEDs_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkFunctionalLampsLEDs.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.lampsorLEDs.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.lampsorLEDs.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes lampsorLEDs.visual. This is the last of the sixteen check box handlers, one per
        /// box, each bound in InitializeComponent.
        /// </summary>
        private void chkVisualLampsLEDs_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkVisualLampsLEDs.Checked)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.lampsorLEDs.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemTestInspections.lampsorLEDs.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Opens context help when help is requested on the page, for example with F1. On the
        /// addressable path, the runtime type of SystemInformation.objFacp picks one of three help
        /// files and topic ids, and an objFacp of any other type opens nothing. The conventional
        /// path always uses a single help file. A missing file shows strMessage instead, and the
        /// empty catch absorbs any exception.
        /// </summary>
        private void uctrlNFPAITSystemTestsInspection_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Receives fileExists's result: 0 for an existing file and -1 otherwise.
                int strlength;
                // The branch follows bIsAddressable, so help follows the model of the most recent
                // fill.
                if (bIsAddressable)
                {
                    // The type tests run in this order and the first match wins.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the page before the help window or message box appears.
                        this.Refresh();
                        // The path comes from a static field on CustomerDetail. The file is
                        // checked on every request, not once at load.
                        strlength = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (-1 == strlength)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The topic id is the integer value of a help id enum member, passed as
                        // text in the parameter argument of Help.ShowHelp.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.MENU_494).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        strlength = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (-1 == strlength)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The second panel type has its own help file and its own topic enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.CONS_318).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        strlength = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (-1 == strlength)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The third panel type also has its own help file and its own topic enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.MENU_494).ToString());
                    }
                }
                else
                {
                    // Conventional panels use one help file whatever the model.
                    this.Refresh();
                    strlength = fileExists(CustomerDetail.strStaticHelpFile);
                    if (-1 == strlength)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic comes from the conventional help id enum.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.MENU_490).ToString());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns 0 when strFileName names an existing file and -1 otherwise; the help handler
        /// compares the result with -1 to decide whether to warn. FileInfo.Exists is false for a
        /// directory, so a path naming a folder also gives -1.
        /// </summary>
        public int fileExists(string strFileName)
        {
            // Creating FileInfo does not read the disk, but a null path throws
            // ArgumentNullException and a malformed path throws as well; the help handler's catch
            // absorbs both.
            System.IO.FileInfo objFileCheck = new System.IO.FileInfo(strFileName);
            // Exists is read once. A file removed right after this check still reaches
            // Help.ShowHelp.
            if (objFileCheck.Exists)
                return 0;
            else
                return -1;
        }
    }
}
