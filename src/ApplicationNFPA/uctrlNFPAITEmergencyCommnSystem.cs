/*
 * Shows and edits the emergency communications part of an inspection and testing report: seven
 * items, each with a visual check box, a functional check box and a comment of at most 30
 * characters. One of two fill methods copies a panel model into the controls and sets
 * bIsAddressable, and that flag then routes every later edit either to SystemInformation.objFacp
 * or to the NFPA inspection data of PanelConfigutaion.udtFACPForDataPopulation. Check boxes write
 * the text "True" or "False" into the model as soon as they change. Comment boxes filter keys as
 * they are typed, then validate and store the trimmed text when focus leaves. Each edit also
 * raises the change flag of the active mode unless that mode's loading flag is set, and F1 opens
 * the help topic for the active mode and panel type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITEmergencyCommnSystem : UserControl
    {
        /// <summary>
        /// Shown by inputChecker when a comment holds a character that is not a letter, digit,
        /// white space or control character and is not code 92.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when the chosen help file is not on disk; help is then not
        /// opened.
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// Chooses the data model for every handler. True sends loading checks, change flags and
        /// writes to SystemInformation; false sends them to PanelConfigutaion. It starts true, so
        /// edits made before any fill go to SystemInformation.objFacp. fillControlsAddr leaves it
        /// true and fillControlsConv leaves it false, so the fill method called last decides the
        /// mode.
        /// </summary>
        bool bIsAddressable = true;

        /// <summary>
        /// Stored when a box is ticked, and the only value the fill methods read as ticked. The
        /// match is exact and case-sensitive, so "true" or "TRUE" in the model leaves the box
        /// unticked.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Stored when a box is cleared. The fill methods never compare against it, because any
        /// non-null value other than strTrue clears the box.
        /// </summary>
        string strFalse = "False";

        /// <summary>
        /// Builds the controls and attaches every CheckedChanged, KeyPress, Leave and HelpRequested
        /// handler through InitializeComponent. No model is read here, so the boxes stay unticked
        /// and empty until a fill method runs.
        /// </summary>
        public uctrlNFPAITEmergencyCommnSystem()
        {
            InitializeComponent();

        }

       


        #region Resolution Helpers

        /// <summary>
        /// Scales the control by the primary screen size against a 1316 by 768 layout, then scales
        /// each direct child again by size. Control.Scale on a container also scales everything
        /// inside it, so a child's net factor is the screen ratio times size. Example: a 1920 by
        /// 1080 screen gives a ratio of about 1.459 by 1.406, and with size 1.0 by 1.0 the children
        /// get just that ratio.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // Width and height are converted to float before dividing, so the ratio keeps its
            // fraction. Integer division would give a width factor of 1 for any width from 1316 up
            // to 2631.
            SizeF currentScreenResolution = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1316, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            // Scales the location and size of this control and, recursively, of every control it
            // contains.
            this.Scale(currentScreenResolution);

            // Only direct children are visited: the tool strip, the group box and the two buttons.
            // The check boxes and text boxes inside the group box are scaled along with the group
            // box.
            foreach (Control control in this.Controls)
            {
                control.Scale(size);
            }
        }

        /// <summary>
        /// Runs the same steps as ResolutionHelper against a 1025 by 768 base, so the same screen
        /// gives a larger width factor. Example: 1280 by 1024 gives about 1.249 by 1.333 here,
        /// against about 0.973 by 1.333 in ResolutionHelper.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // A screen narrower than 1025 pixels gives a width factor below 1 and shrinks the
            // layout horizontally.
            SizeF currentScreenResolution = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            this.Scale(currentScreenResolution);

            foreach (Control control in this.Controls)
            {
                control.Scale(size);
            }
        }

        #endregion

        private void btnNextEmergencyCommunicationEquipment_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevEmergencyCommunicationEquipment_Click(object sender, EventArgs e)
        {
        }
        #region Controls fill/Populate

        /// <summary>
        /// Copies the emergency communications data of an addressable panel model into the
        /// controls. It first sets each check box from its item's visual or functional feature
        /// value, then sets each comment box from the item's comments value. The parameter is only
        /// read and is never reassigned. Setting Checked to a different value raises that box's
        /// CheckedChanged handler, which writes the same text back to the active model and raises a
        /// change flag unless the loading flag is set. Callers therefore keep the loading flag set
        /// while filling.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // An exception, such as a null item in the model, ends the fill at that point.
            // Controls already set keep their new values, and the rest keep whatever they showed
            // before.
            try
            {
                // Set before any box changes, so the CheckedChanged handlers raised by this fill
                // write to the addressable model.
                bIsAddressable = true;
                // A null value means nothing was saved for this test, so the box is left as it is
                // and can still show the state from an earlier fill or edit.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.visual.strFeatureValue != null)
                {
                    // Example: "True" ticks the box; "False", an empty string or "true" clear it.
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPhoneSet.Checked = true;
                    }
                    else
                    {
                        chkVisualPhoneSet.Checked = false;
                    }
                }

                // The visual and functional values are read independently, so a functional test
                // can be shown as done without a visual one.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPhoneSet.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPhoneSet.Checked = false;
                    }
                }

                // The blocks run in the same order as the rows on screen, from phone set at the
                // top down to system performance.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPhoneJacks.Checked = true;
                    }
                    else
                    {
                        chkVisualPhoneJacks.Checked = false;
                    }
                }

                // A box whose value does not change raises no CheckedChanged, so reloading
                // identical data writes nothing back and marks nothing changed.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPhoneJacks.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPhoneJacks.Checked = false;
                    }
                }

                // Off-hook indicator values go to the third row of boxes.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue == strTrue)
                    {
                        chkVisualOffHookIndicator.Checked = true;
                    }
                    else
                    {
                        chkVisualOffHookIndicator.Checked = false;
                    }
                }

                if (objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalOffHookIndicator.Checked = true;
                    }
                    else
                    {
                        chkFunctionalOffHookIndicator.Checked = false;
                    }
                }

                // Amplifier values go to the fourth row.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.visual.strFeatureValue == strTrue)
                    {
                        chkVisualAmplifiers.Checked = true;
                    }
                    else
                    {
                        chkVisualAmplifiers.Checked = false;
                    }
                }

                if (objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalAmplifiers.Checked = true;
                    }
                    else
                    {
                        chkFunctionalAmplifiers.Checked = false;
                    }
                }

                // Tone generator values go to the fifth row.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.visual.strFeatureValue == strTrue)
                    {
                        chkVisualToneGenerator.Checked = true;
                    }
                    else
                    {
                        chkVisualToneGenerator.Checked = false;
                    }
                }

                if (objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalToneGenerator.Checked = true;
                    }
                    else
                    {
                        chkFunctionalToneGenerator.Checked = false;
                    }
                }

                // Call-in signal values go to the sixth row.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.visual.strFeatureValue == strTrue)
                    {
                        chkVisualCallInSignal.Checked = true;
                    }
                    else
                    {
                        chkVisualCallInSignal.Checked = false;
                    }
                }

                // The functional call-in value is shown in chkFunctionallCallInSignal, the name
                // the designer and its handler also use.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionallCallInSignal.Checked = true;
                    }
                    else
                    {
                        chkFunctionallCallInSignal.Checked = false;
                    }
                }

                // System performance values go to the last row.
                if (objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.visual.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSystemPerformance.Checked = true;
                    }
                    else
                    {
                        chkVisualSystemPerformance.Checked = false;
                    }
                }

                if (objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.functional.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSystemPerformance.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSystemPerformance.Checked = false;
                    }
                }
                // Comments are copied as stored, without trimming or validation. A null value
                // shows as an empty box because TextBox turns null text into an empty string.
                // Setting Text raises neither Leave nor KeyPress, so nothing is written back or
                // marked as changed here.
                txtCommentsPhoneSet.Text = objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.comments.strFeatureValue;
                txtCommentsPhoneJacks.Text = objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.comments.strFeatureValue;
                // Comment boxes are filled in a different order from the check boxes, for example
                // amplifiers before off-hook. These assignments do not depend on each other, so
                // their order has no effect.
                txtCommentsAmplifiers.Text = objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.comments.strFeatureValue;
                txtCommentsOffHookIndicator.Text = objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.comments.strFeatureValue;
                txtCommentsToneGenerator.Text = objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.comments.strFeatureValue;
                txtCommentsCallInSignal.Text = objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.comments.strFeatureValue;
                txtCommentsSystemPerformance.Text = objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.comments.strFeatureValue;
            }
            catch (Exception )
            {
            }
            finally
            {
                // Makes the addressable model the active one for all later edits and help
                // requests, whether or not the fill finished.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Does the same mapping as fillControlsAddr for a panel of the other family. Before each
        /// read, its inspectionTesting is cast to Honeywell.Zenvefen.NFPA.InspectionTesting. If that
        /// cast fails, the InvalidCastException is raised on the first read and caught, so no
        /// control changes, yet the mode still becomes non-addressable.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // Set before any box changes, so the CheckedChanged handlers raised by this fill
                // check PanelConfigutaion.bIsPanelLoading and write to
                // PanelConfigutaion.udtFACPForDataPopulation. That static model is not the objFacp
                // parameter, and the two agree only when the caller passes that same object.
                bIsAddressable = false;
                // The null rule is the same as in fillControlsAddr: null keeps the box as it is,
                // strTrue ticks it, and anything else clears it.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneSet.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneSet.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPhoneSet.Checked = true;
                    }
                    else
                    {
                        chkVisualPhoneSet.Checked = false;
                    }
                }

                // Every access repeats the cast instead of keeping the cast object, so each of
                // these reads can be the one that throws.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneSet.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneSet.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPhoneSet.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPhoneSet.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneJack.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneJack.visual.strFeatureValue == strTrue)
                    {
                        chkVisualPhoneJacks.Checked = true;
                    }
                    else
                    {
                        chkVisualPhoneJacks.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneJack.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneJack.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalPhoneJacks.Checked = true;
                    }
                    else
                    {
                        chkFunctionalPhoneJacks.Checked = false;
                    }
                }

                // The off-hook indicator row is read here, before the amplifiers, matching the
                // screen order.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue == strTrue)
                    {
                        chkVisualOffHookIndicator.Checked = true;
                    }
                    else
                    {
                        chkVisualOffHookIndicator.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalOffHookIndicator.Checked = true;
                    }
                    else
                    {
                        chkFunctionalOffHookIndicator.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.amplifiers.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.amplifiers.visual.strFeatureValue == strTrue)
                    {
                        chkVisualAmplifiers.Checked = true;
                    }
                    else
                    {
                        chkVisualAmplifiers.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.amplifiers.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.amplifiers.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalAmplifiers.Checked = true;
                    }
                    else
                    {
                        chkFunctionalAmplifiers.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.toneGenerator.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.toneGenerator.visual.strFeatureValue == strTrue)
                    {
                        chkVisualToneGenerator.Checked = true;
                    }
                    else
                    {
                        chkVisualToneGenerator.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.toneGenerator.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.toneGenerator.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalToneGenerator.Checked = true;
                    }
                    else
                    {
                        chkFunctionalToneGenerator.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.callInSignal.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.callInSignal.visual.strFeatureValue == strTrue)
                    {
                        chkVisualCallInSignal.Checked = true;
                    }
                    else
                    {
                        chkVisualCallInSignal.Checked = false;
                    }
                }

                // The functional call-in value again goes to chkFunctionallCallInSignal.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.callInSignal.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.callInSignal.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionallCallInSignal.Checked = true;
                    }
                    else
                    {
                        chkFunctionallCallInSignal.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.systemPerformance.visual.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.systemPerformance.visual.strFeatureValue == strTrue)
                    {
                        chkVisualSystemPerformance.Checked = true;
                    }
                    else
                    {
                        chkVisualSystemPerformance.Checked = false;
                    }
                }

                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.systemPerformance.functional.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.systemPerformance.functional.strFeatureValue == strTrue)
                    {
                        chkFunctionalSystemPerformance.Checked = true;
                    }
                    else
                    {
                        chkFunctionalSystemPerformance.Checked = false;
                    }
                }
                // Comments come straight from the model. A stored "  spare  " is shown with its
                // spaces, and it is trimmed only if the user enters the box and then leaves it.
                txtCommentsPhoneSet.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneSet.comments.strFeatureValue;
                txtCommentsPhoneJacks.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.phoneJack.comments.strFeatureValue;
                txtCommentsAmplifiers.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.amplifiers.comments.strFeatureValue;
                txtCommentsOffHookIndicator.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.offHookIndicator.comments.strFeatureValue;
                txtCommentsToneGenerator.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.toneGenerator.comments.strFeatureValue;
                txtCommentsCallInSignal.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.callInSignal.comments.strFeatureValue;
                txtCommentsSystemPerformance.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyCommnEquipment.systemPerformance.comments.strFeatureValue;
            }
            catch (Exception )
            {
            }
            finally
            {
                // Leaves the non-addressable mode active whether or not the fill finished, so
                // later edits and help requests follow PanelConfigutaion.
                bIsAddressable = false;
            }
        }

        

        #endregion Controls fill/Populate

        #region Phone Set Controls Events

        /// <summary>
        /// Runs on every change of Checked, whether the user or a fill method made it. It first
        /// raises the active mode's change flag unless that mode is loading, then stores strTrue or
        /// strFalse in phoneSet.visual of the active model. The value is written at once, so no
        /// separate save step has to read this control.
        /// </summary>
        private void chkVisualPhoneSet_CheckedChanged(object sender, EventArgs e)
        {
            // Both the loading check here and the write below read bIsAddressable, so the flag
            // that is raised always belongs to the model that receives the value.
            if (bIsAddressable)
            {
                // While SystemInformation.bFirstTimeLoading is true, the change flag is left as it
                // was, but the value is still written below.
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                // PanelConfigutaion.bIsPanelLoading plays the same role for the non-addressable
                // model, and boolValueUpdated is that model's change flag.
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            // Example: ticking the box writes "True" and clearing it writes "False". After any
            // change the field is therefore never null again, and a later fill always sets the
            // box.
            if (chkVisualPhoneSet.Checked == true)
            {
                if (bIsAddressable)
                {
                    // SystemInformation.objFacp is static, so this writes to whichever panel it
                    // holds at the moment, which is not necessarily the object that was passed to
                    // fillControlsAddr.
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneSet.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneSet.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Functional counterpart that writes phoneSet.functional. The visual and functional values
        /// live in separate fields, and neither handler touches the other box.
        /// </summary>
        private void chkFunctionalPhoneSet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // Reads the box's state after the change, so the stored text always matches what the
            // box shows.
            if (chkFunctionalPhoneSet.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneSet.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneSet.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Filters typed characters for the phone set comment. Every key press, including one that
        /// is rejected, raises the change flag of the active mode unless it is loading, so pressing
        /// any key counts as a change.
        /// </summary>
        private void txtCommentsPhoneSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            // Setting Handled drops the character. Letters, digits, white space and control
            // characters such as Backspace get through, while a key like '#' is dropped. Pasted
            // text does not pass through this filter, which is why the Leave handler checks the
            // whole text again.
            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Checks a whole comment. It returns 0 when every character is a letter, digit, white
        /// space or control character, or has code 92. At the first other character it shows
        /// strMessageInvChar and returns -1. Example: "Tone 2 ok" returns 0, while "Tone #2" stops
        /// at '#', shows the message and returns -1. Callers pass trimmed text that is not empty.
        /// </summary>
        int inputChecker(string strCheck)
        {
            try
            {
                // A null argument throws here and is caught below, which gives -1 without a
                // message.
                char[] tempChecker = strCheck.ToCharArray();
                int nLength = tempChecker.Length;

                // The loop stops at the first bad character, so the message appears once per check
                // however many bad characters the text holds.
                for (int i = 0; i < nLength; i++)
                {
                    if (!(char.IsLetterOrDigit(tempChecker[i]) || char.IsWhiteSpace(tempChecker[i]) || (char.IsControl(tempChecker[i]))))
                    {
                        int below = (int)tempChecker[i];
                        // Code 92 fails the test above yet is accepted here. The KeyPress filter
                        // drops it when typed, so it reaches a comment only by paste or from
                        // stored data.
                        if (below == 92)
                        {

                        }
                        else
                        {
                            // The message box is modal and appears while the text box is losing
                            // focus; the caller then moves focus back to the box.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception )
            {
                // Any exception counts as invalid input, the same as a bad character, so the
                // caller keeps the text unsaved.
                return -1;
            }
        }
        /// <summary>
        /// Validates and stores the phone set comment when focus leaves the box. Text that fails
        /// inputChecker is not stored and focus goes back to the box, so the model keeps its
        /// previous comment until the text is fixed. Valid text is stored trimmed.
        /// </summary>
        private void txtCommentsPhoneSet_Leave(object sender, EventArgs e)
        {
            // The change flag is raised before validation, so leaving with rejected text still
            // counts as a change.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (txtCommentsPhoneSet.Text != null)
            {
                // Empty or whitespace-only text skips validation and falls through to store an
                // empty string, which clears any earlier comment.
                if (txtCommentsPhoneSet.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsPhoneSet.Text.Trim()) == -1)
                    {
                        // Select puts focus back in the box. Leaving it again raises Leave again
                        // and repeats the check, so rejected text is never stored.
                        txtCommentsPhoneSet.Select();
                        return;
                    }
                }
            }
            // Only the trimmed copy is stored and the box keeps any outer spaces: "  ok " stays on
            // screen as typed but is saved as "ok".
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneSet.comments.strFeatureValue = txtCommentsPhoneSet.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneSet.comments.strFeatureValue = txtCommentsPhoneSet.Text.Trim();
            }
        }

        #endregion Phone Set Controls

        #region Phone Jacks Controls Events

        /// <summary>
        /// Visual check for the phone jacks row, stored as strTrue or strFalse in phoneJack.visual
        /// of the active model, with the same flag handling as the phone set boxes.
        /// </summary>
        private void chkVisualPhoneJacks_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            // Written on every change, including changes made by a fill, so the model and the box
            // agree right after the handler returns.
            if (chkVisualPhoneJacks.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneJack.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneJack.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes phoneJack.functional. Ticking it does not tick the visual box of the same row.
        /// </summary>
        private void chkFunctionalPhoneJacks_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkFunctionalPhoneJacks.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneJack.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneJack.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Uses the same key filter as the phone set comment. Each comment box has its own copy of
        /// this filter, so a change to the allowed characters has to be made in all seven handlers
        /// and in inputChecker for typing and leaving to keep accepting the same text.
        /// </summary>
        private void txtCommentsPhoneJacks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            // Characters that are not allowed are swallowed silently; no message is shown until
            // focus leaves the box.
            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Stores the trimmed phone jacks comment in phoneJack.comments once inputChecker accepts
        /// it. If the check fails, focus returns to the box and nothing is written.
        /// </summary>
        private void txtCommentsPhoneJacks_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // This mirrors the phone set Leave handler step for step, so a rule changed in one
            // comment box has to be changed in the others too.
            if (txtCommentsPhoneJacks.Text != null)
            {
                if (txtCommentsPhoneJacks.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsPhoneJacks.Text.Trim()) == -1)
                    {
                        txtCommentsPhoneJacks.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.phoneJack.comments.strFeatureValue = txtCommentsPhoneJacks.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.phoneJack.comments.strFeatureValue = txtCommentsPhoneJacks.Text.Trim();
            }
        }

        #endregion Phone Jacks Controls

        #region Off-Hook Indicator

        /// <summary>
        /// Writes offHookIndicator.visual. No other control reads this field, so the model is the
        /// only link to the report.
        /// </summary>
        private void chkVisualOffHookIndicator_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            // Checked is read here rather than taken from the event, since CheckedChanged carries
            // no new value.
            if (chkVisualOffHookIndicator.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.offHookIndicator.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes offHookIndicator.functional with the same loading check as the other boxes.
        /// During a fill with the loading flag set, the value is written but not marked as a
        /// change.
        /// </summary>
        private void chkFunctionalOffHookIndicator_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkFunctionalOffHookIndicator.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.offHookIndicator.functional.strFeatureValue = strFalse;
                }
            }
        }

        #endregion Off-Hook Indicator

        #region Amplifiers Control Events

        /// <summary>
        /// Writes amplifiers.visual. The row behaves like the others: the value is written at once,
        /// and the change flag is raised only outside loading.
        /// </summary>
        private void chkVisualAmplifiers_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkVisualAmplifiers.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.amplifiers.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.amplifiers.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes amplifiers.functional. This handler does not check its box against any other box
        /// in the row.
        /// </summary>
        private void chkFunctionalAmplifiers_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkFunctionalAmplifiers.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.amplifiers.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.amplifiers.functional.strFeatureValue = strFalse;
                }
            }
        }

        #endregion Amplifiers

        #region Tone Generator

        /// <summary>
        /// Writes toneGenerator.visual. As with every box, the stored text is strTrue or strFalse
        /// and never a bool, so the fill methods' string compare keeps working.
        /// </summary>
        private void chkVisualToneGenerator_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkVisualToneGenerator.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.toneGenerator.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.toneGenerator.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes toneGenerator.functional in whichever model bIsAddressable selects when the click
        /// happens.
        /// </summary>
        private void chkFunctionalToneGenerator_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkFunctionalToneGenerator.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.toneGenerator.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.toneGenerator.functional.strFeatureValue = strFalse;
                }
            }
        }

        #endregion Tone Generator

        #region Call in Signal

        /// <summary>
        /// Writes callInSignal.visual. Its functional partner is the box named
        /// chkFunctionallCallInSignal.
        /// </summary>
        private void chkVisualCallInSignal_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkVisualCallInSignal.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.callInSignal.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.callInSignal.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Handler for chkFunctionallCallInSignal, which writes callInSignal.functional.
        /// </summary>
        private void chkFunctionallCallInSignal_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkFunctionallCallInSignal.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.callInSignal.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.callInSignal.functional.strFeatureValue = strFalse;
                }
            }
        }

        #endregion Calll in signal

        #region System Performance

        /// <summary>
        /// Writes systemPerformance.visual, the last row on the screen.
        /// </summary>
        private void chkVisualSystemPerformance_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkVisualSystemPerformance.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.visual.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.systemPerformance.visual.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.visual.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.systemPerformance.visual.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes systemPerformance.functional. It completes the fourteen check box handlers, each
        /// bound to one model field in the designer.
        /// </summary>
        private void chkFunctionalSystemPerformance_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkFunctionalSystemPerformance.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.functional.strFeatureValue = strTrue;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.systemPerformance.functional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.functional.strFeatureValue = strFalse;

                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.systemPerformance.functional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Key filter for the system performance comment. A rejected key still raises the change
        /// flag, as in the other comment boxes.
        /// </summary>
        private void txtCommentsSystemPerformance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Validates and stores the system performance comment in systemPerformance.comments.
        /// Rejected text keeps focus in the box and leaves the old comment in place.
        /// </summary>
        private void txtCommentsSystemPerformance_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (txtCommentsSystemPerformance.Text != null)
            {
                if (txtCommentsSystemPerformance.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsSystemPerformance.Text.Trim()) == -1)
                    {
                        // Focus returns here, so the user cannot move to another control on this
                        // screen without first fixing the text or clearing it.
                        txtCommentsSystemPerformance.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.systemPerformance.comments.strFeatureValue = txtCommentsSystemPerformance.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.systemPerformance.comments.strFeatureValue = txtCommentsSystemPerformance.Text.Trim();
            }
        }

        #endregion System Performance

        #region Comments

        /// <summary>
        /// Key filter for the call-in signal comment. It allows the same characters as the other
        /// comment boxes.
        /// </summary>
        private void txtCommentsCallInSignal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Stores the trimmed call-in signal comment in callInSignal.comments after validation.
        /// Whitespace-only text is saved as an empty string.
        /// </summary>
        private void txtCommentsCallInSignal_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (txtCommentsCallInSignal.Text != null)
            {
                if (txtCommentsCallInSignal.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsCallInSignal.Text.Trim()) == -1)
                    {
                        txtCommentsCallInSignal.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.callInSignal.comments.strFeatureValue = txtCommentsCallInSignal.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.callInSignal.comments.strFeatureValue = txtCommentsCallInSignal.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the tone generator comment, the same as the others. Text up to the
        /// 30-character MaxLength set in the designer can be typed.
        /// </summary>
        private void txtCommentsToneGenerator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Stores the trimmed tone generator comment in toneGenerator.comments. A rejected check
        /// shows the message and keeps focus in the box.
        /// </summary>
        private void txtCommentsToneGenerator_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if (txtCommentsToneGenerator.Text != null)
            {
                if (txtCommentsToneGenerator.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsToneGenerator.Text.Trim()) == -1)
                    {
                        txtCommentsToneGenerator.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.toneGenerator.comments.strFeatureValue = txtCommentsToneGenerator.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.toneGenerator.comments.strFeatureValue = txtCommentsToneGenerator.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the amplifiers comment; like the others, it raises the change flag before
        /// deciding whether to keep the key.
        /// </summary>
        private void txtCommentsAmplifiers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Stores the trimmed amplifiers comment in amplifiers.comments once inputChecker returns
        /// 0.
        /// </summary>
        private void txtCommentsAmplifiers_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (txtCommentsAmplifiers.Text != null)
            {
                if (txtCommentsAmplifiers.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsAmplifiers.Text.Trim()) == -1)
                    {
                        txtCommentsAmplifiers.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.amplifiers.comments.strFeatureValue = txtCommentsAmplifiers.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.amplifiers.comments.strFeatureValue = txtCommentsAmplifiers.Text.Trim();
            }
        }

        /// <summary>
        /// Key filter for the off-hook indicator comment, which drops any character that is not a
        /// letter, digit, white space or control character.
        /// </summary>
        private void txtCommentsOffHookIndicator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }

            if ((!char.IsLetterOrDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Stores the trimmed off-hook indicator comment in offHookIndicator.comments. It is the
        /// last of the seven Leave handlers, all built the same way.
        /// </summary>
        private void txtCommentsOffHookIndicator_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
            if (txtCommentsOffHookIndicator.Text != null)
            {
                if (txtCommentsOffHookIndicator.Text.Trim().Length > 0)
                {
                    if (inputChecker(txtCommentsOffHookIndicator.Text.Trim()) == -1)
                    {
                        txtCommentsOffHookIndicator.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyCommnEquipment.offHookIndicator.comments.strFeatureValue = txtCommentsOffHookIndicator.Text.Trim();

            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyCommnEquipment.offHookIndicator.comments.strFeatureValue = txtCommentsOffHookIndicator.Text.Trim();
            }
        }

        #endregion Comments

        #region Help

        /// <summary>
        /// Opens the emergency communications topic of the help file for the active mode. In
        /// addressable mode the runtime type of SystemInformation.objFacp picks the file and topic
        /// id from Facp9200, Facp9600 and Facp9050, and any other type opens nothing. In
        /// non-addressable mode one common file is used. A missing file shows strMessage instead,
        /// and any exception ends the request without a message.
        /// </summary>
        private void uctrlNFPAITEmergencyCommnSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // The mode is whatever the last fill method left, since nothing else in this class
                // changes bIsAddressable.
                if (bIsAddressable)
                {
                    // The type tests run in order and the first match wins, so a panel class
                    // derived from one of these three gets that class's file.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the control before the file check so it is fully drawn behind
                        // the message box or help window.
                        this.Refresh();
                        // fileExists returns 0 or -1, and only -1 stops the request here.
                        int nTemp = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (nTemp == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic id is an enum member converted to its integer value and then
                        // to a string, which is the form Help.ShowHelp takes with
                        // HelpNavigator.TopicId.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        // Same steps as the 9200 branch, with the 9600 help file.
                        int nTemp = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (nTemp == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // HelpIDs9600 has a member with the same name as the one in HelpIds9200,
                        // but its number comes from its own enum, so each help file gets its own
                        // topic id.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        // Same steps again, with the 9050 help file.
                        int nTemp = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (nTemp == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The 9050 topic id is taken from HelpIDs9050 in the same way.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen).ToString());
                    }
                }
                else
                {
                    // Non-addressable panels share one help file and one topic id, whatever the
                    // panel type.
                    this.Refresh();
                    int nTemp = fileExists(CustomerDetail.strStaticHelpFile);
                    if (nTemp == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The topic id comes from HelpIds, the enum paired with strStaticHelpFile.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.FACP_Inspectiona_and_Testing_Report_Edit_Emergency_Communications_Equipment_Screen).ToString());
                }
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise. A directory at that
        /// path also gives -1, since FileInfo.Exists is false for directories. A null or empty path
        /// makes FileInfo throw, and the help handler catches that.
        /// </summary>
        public int fileExists(string strFileName)
        {
            // Creating a FileInfo does not open the file, so this check leaves the help file free
            // for Help.ShowHelp to open.
            FileInfo fileChecker = new FileInfo(strFileName);
            if (fileChecker.Exists)
                return 0;
            else
                return -1;
        }
        #endregion
    }
}
