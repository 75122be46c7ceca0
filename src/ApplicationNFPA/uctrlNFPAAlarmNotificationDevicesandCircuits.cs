/*
 * Binds the alarm notification page of the record of completion to one of two panel records: the
 * addressable one reached through SystemInformation.objFacp, or the conventional one reached
 * through PanelConfigutaion.udtFACPForDataPopulation. A caller first runs fillControlsAddr or
 * fillControlsConv. These copy stored strings into the controls and fix bIsAddressable, the flag
 * every handler later reads to pick both the target record and the dirty flag to raise. After
 * that, each KeyPress handler filters single keystrokes and each Leave handler rechecks the whole
 * text. Count fields are then cleared when they exceed a per-panel limit, and the trimmed text is
 * written back. Check boxes and combo boxes write on every change, storing booleans as the strings
 * "True" and "False". The help handler opens a help file and topic chosen by panel type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAAlarmNotificationDevicesandCircuits : UserControl
    {
        #region Variables
        /// <summary>
        /// Shared text of the warning that inputCheckerDigitHyphen, inputCheckerQuantity and
        /// inputChecker show before returning -1. Editing it changes every invalid-entry message on
        /// the page.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports -1 for the chosen help file; the
        /// handler then returns without calling Help.ShowHelp.
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Selects the data path for every handler. True writes to SystemInformation.objFacp and
        /// raises SystemInformation.boolDataChange; false writes to
        /// PanelConfigutaion.udtFACPForDataPopulation and raises
        /// PanelConfigutaion.boolValueUpdated. It starts true, is forced false by fillControlsConv
        /// and true by fillControlsAddr, so the page behaves as addressable until one of those
        /// runs.
        /// </summary>
        bool bIsAddressable = true;
        /// <summary>
        /// Exact string stored for a ticked box and compared with == when loading. The comparison
        /// is case-sensitive, so a stored "true" in lower case loads as unchecked.
        /// </summary>
        string strTrue = "True";
        /// <summary>
        /// Stored for an unticked box. When loading, any non-null value other than strTrue is
        /// treated the same way, so "False", "" and "no" all leave the box unchecked.
        /// </summary>
        string strFalse = "False";
        string strStyle4 = "Style 4";
        string strStyle6 = "Style 6";
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the designer layout. Fields stay empty and bIsAddressable stays true until
        /// fillControlsAddr or fillControlsConv is called.
        /// </summary>
        public uctrlNFPAAlarmNotificationDevicesandCircuits()
        {
            InitializeComponent();
        }
        #endregion


        #region Resolution Helper
        /// <summary>
        /// Scales the page by the ratio of the primary screen to a 1325 by 768 reference, then
        /// scales each direct child again by the caller's size. Control.Scale also rescales child
        /// controls, so children end up scaled by both factors. Worked example: on a 1920 by 1080
        /// screen the first factor is about 1.449 by 1.406, and with size 1 by 1 a group box 824
        /// pixels wide grows to about 1194.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            /*
             * This function takes care of resolution issue.
             */
            SizeF resolution = new SizeF(
               Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325,
               Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            // Width and height factors are applied separately, so a screen whose aspect ratio
            // differs from the reference stretches the layout unevenly. Running this before
            // fillControlsConv moves label1 off its designer Y of 91, which stops fillControlsConv
            // from shifting the NAC row.
            this.Scale(resolution);

            // Only top-level children are visited here: the tool strip, the group boxes and the
            // two buttons. The text boxes inside the group boxes are reached through the recursion
            // of Scale, not through this loop.
            foreach (Control c in this.Controls)
            {
                // Applies the caller's size on top of the screen ratio. Passing 1 by 1 leaves the
                // screen ratio as the only change.
                c.Scale(size);
            }
        }
        #endregion

        #region Resolution Helper
        /// <summary>
        /// Same two-step scaling as ResolutionHelper but against a 1025-pixel reference width, so
        /// the horizontal factor is larger for the same screen. On 1280 by 1024 it gives about
        /// 1.249 by 1.333, against about 0.966 by 1.333 from ResolutionHelper.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            /*
             * This function takes care of resolution issue.
             */
            SizeF resolution = new SizeF(
               Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025,
               Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            // Each call multiplies the current size, so calling either helper twice compounds the
            // scaling. A second call on 1280 by 1024 leaves the page about 1.56 times its designed
            // width.
            this.Scale(resolution);

            foreach (Control c in this.Controls)
            {
                // Child scaling by size happens after the whole control, children included, was
                // already scaled by the screen ratio. The order of the two Scale calls does not
                // change the final size, only the intermediate layout passes.
                c.Scale(size);
            }

        }
        #endregion

        #region User defined Functions

        /// <summary>
        /// Copies every stored value of an addressable panel's record into the controls. Text boxes
        /// take strFeatureValue directly, so a null shows as an empty box. Check boxes change only
        /// when the stored string is non-null, which leaves never-set options in whatever state the
        /// box already had. Setting a check box or combo box raises its change handler, which
        /// writes the value straight back to the record. The flag is set at the start, so those
        /// handlers write to the addressable record.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)   //function to recall values from memory
        {
            // Any exception stops filling at that point and is swallowed. Controls after the
            // failing line keep whatever they showed before, and the finally block still sets the
            // flag.
            try
            {
                bIsAddressable = true;
                // Assigning Text does not raise Leave, so loaded values are neither validated nor
                // limited, and the record is not rewritten by these lines.
                txtNumOfSingleVoiceAlarmChannels.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue;
                txtNumOfMultipleVoiceAlarmChannels.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue;
                // Voice alarm counts are plain strings in the record. A stored value longer than
                // the designer's MaxLength of 4 still loads in full, because MaxLength limits only
                // typing.
                txtNumOfSpeakers.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue;
                txtNumOfSpeakerZones.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue;

                txtNumOfTelephoneJacks.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue;
                txtNumTelephoneHandsets.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue;

                // The null check keeps the box's current state when the feature was never stored.
                // fillControlsConv, by contrast, unchecks on null.
                if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue == strTrue)
                    {
                        // A real change of Checked raises CheckStateChanged. Its handler stores
                        // strTrue back and, unless SystemInformation.bFirstTimeLoading is set,
                        // marks the data as changed.
                        chkElectricallyPoweredTelephoneSysInstalled.Checked = true;
                    }
                    else
                    {
                        chkElectricallyPoweredTelephoneSysInstalled.Checked = false;
                    }
                }

                if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue == strTrue)
                    {
                        chkSoundPoweredTelephoneSysInstalled.Checked = true;
                    }
                    else
                    {
                        chkSoundPoweredTelephoneSysInstalled.Checked = false;
                    }
                }

                // Loaded after the two powered options. When this stores "True", its handler
                // unchecks and disables both, so a record holding True for all three loads with
                // only N/A ticked and the other two rewritten as "False".
                if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleTelephoneSysInstalled.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleTelephoneSysInstalled.Checked = false;
                    }
                }

                // Each appliance row pairs a count, number, in the SLC column with a free-text
                // visualDevice field in the box at the right of the row.
                txtBells.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue;
                txtBellsWithVisualDevice.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue;


                txtChimes.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue;
                txtChimesWithVisualDevice.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue;

                txtHorns.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue;
                txtHornsWithVisualDevice.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue;

                // devicesNoAudibleDev fills the SLC box of the last row. The NAC box of the same
                // row is loaded at the end from nacQtyotherAlarmNotificationAppliances.
                txtVisualDeviceWAD.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue;
                txtOtherNNAI.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue;

                // Both loop quantities are loaded even when loop 2 is about to be hidden, so its
                // stored value stays in the box untouched.
                txtQuantityNASLoop1.Text = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue;
                txtQuantityNASLoop2.Text = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue;
                
                // Only a Facp9600 panel keeps the loop 2 row. For any other panel type the seven
                // loop 2 controls are hidden, and because hidden boxes cannot take focus, their
                // Leave handlers cannot run.
                if (!(objFacp is Facp9600))
                {
                    lblLoop2.Visible = false;
                    label4.Visible = false;
                    txtQuantityNASLoop2.Visible = false;
                    label3.Visible = false;
                    label2.Visible = false;
                    cmbStyleNASLoop2.Visible = false;
                    txtClassNASLoop2.Visible = false;
                }

                // Class texts are loaded as stored. MaxLength 20 caps only typing, so longer
                // stored text shows in full.
                txtClassNASLoop1.Text = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureValue;
                txtClassNASLoop2.Text = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureValue;

                txtNACQty.Text = objFacp.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue;

                // A null style selects index 0, "Style Y", and the change handler then stores that
                // text, so an empty record gains a style just by being shown. A stored string that
                // matches no item leaves the current selection as it was.
                if (objFacp.recordOfCompletion.nacsAudibleSystems.style.strFeatureValue != null)
                {
                    cmbNACStyle.SelectedItem = objFacp.recordOfCompletion.nacsAudibleSystems.style.strFeatureValue;
                }
                else
                {
                    // Index 0 raises SelectedIndexChanged only if the index actually changes. On a
                    // control already showing "Style Y", nothing is written.
                    cmbNACStyle.SelectedIndex = 0;
                }

                txtNACClass.Text = objFacp.recordOfCompletion.nacsAudibleSystems.classType.strFeatureValue;

                // The description is loaded before chkOtherECFA is set. If that box is unchecked
                // later in this fill, its handler blanks and disables the text box again.
                txtOtherSCFA.Text = objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrlDesc.strFeatureValue;

                // Loop styles follow the same null rule: null picks "Style 4" and the handler
                // writes "Style 4" back into the loop record.
                if (objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureValue != null)
                {
                    // SelectedItem is matched by string equality against the designer items "Style
                    // 4", "Style 6" and "Style 7".
                    cmbStyleNASLoop1.SelectedItem = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureValue;
                }
                else
                {
                    cmbStyleNASLoop1.SelectedIndex = 0;
                }

                if (objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureValue != null)
                {
                    cmbStyleNASLoop2.SelectedItem = objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureValue;
                }
                else
                {
                    cmbStyleNASLoop2.SelectedIndex = 0;
                }

                // The five emergency control check boxes follow the null-skip pattern. Each box
                // whose state really changes writes its value back through its own CheckedChanged
                // handler.
                if (objFacp.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureValue == strTrue)
                    {
                        chkDoorUnlocking.Checked = true;
                    }
                    else
                    {
                        chkDoorUnlocking.Checked = false;
                    }
                }

                // Only a stored "True" ticks the box. A stored "False" unticks it, and a null
                // leaves it as it was.
                if (objFacp.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureValue == strTrue)
                    {
                        chkElevatorRecall.Checked = true;
                    }
                    else
                    {
                        chkElevatorRecall.Checked = false;
                    }
                }

                if (objFacp.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue == strTrue)
                    {
                        chkHoldOpenDoorReleasingDevices.Checked = true;
                    }
                    else
                    {
                        chkHoldOpenDoorReleasingDevices.Checked = false;
                    }
                }

                // Ticking this box also enables txtOtherSCFA through its handler. It is the only
                // route to an editable description, because the designer creates that box
                // disabled.
                if (objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue == strTrue)
                    {
                        chkOtherECFA.Checked = true;
                    }
                    else
                    {
                        chkOtherECFA.Checked = false;
                    }
                }

                // Loaded last of the emergency options. The order among these five has no effect,
                // since none of their handlers touches the others.
                if (objFacp.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue == strTrue)
                    {
                        chkSmokeMgmtSmokeControl.Checked = true;
                    }
                    else
                    {
                        chkSmokeMgmtSmokeControl.Checked = false;
                    }
                }

                // NAC column quantities for the four appliance rows. The fourth,
                // nacQtyotherAlarmNotificationAppliances, belongs to the row for visual devices
                // without audible devices.
                txtNACBells.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue;
                txtNACChimes.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtychimes.strFeatureValue;
                txtNACHorns.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue;
                txtNACVisualDevWOAudible.Text = objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyotherAlarmNotificationAppliances.strFeatureValue;
            }
            catch (Exception) { }
            finally
            {
                // Set in finally, so the flag is true even if filling threw. Every later event on
                // the page then targets SystemInformation.objFacp.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Prepares the page for a conventional panel and loads its record. It hides the SLC column
        /// and both loop rows, leaving the NAC quantity row, and moves that row and the NAC column
        /// into the freed space. It sets bIsAddressable to false before any value is loaded, so
        /// change handlers raised during loading write into
        /// PanelConfigutaion.udtFACPForDataPopulation. recordOfCompletion is cast to
        /// RecordOfCompletion on every access. A record of another type throws
        /// InvalidCastException, which the catch swallows.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)   //function to recall values from memory
        {
            try
            {
                // Pixel offsets for the layout shift: 25 up for the NAC row of the circuits group,
                // and 30 left for the NAC column of the appliances group.
                int IntNACControlsVerticalMove = 25, intHorizentalMove = 30;
                lblQuantity.Visible = false;
                txtQuantityNASLoop1.Visible = false;
                label18.Visible = false;
                cmbStyleNASLoop1.Visible = false;
                lblClass.Visible = false;
                txtClassNASLoop1.Visible = false;
                label10.Visible = false;
                txtBells.Visible = false;
                txtHorns.Visible = false;
                txtChimes.Visible = false;
                txtVisualDeviceWAD.Visible = false;

                // The move runs only while label1 still sits at its designer Y of 91. That makes
                // the shift happen once: after the first call label1 is at 66 and later calls skip
                // the block. If anything rescales the page before the first call, Y is no longer
                // 91 and the row stays where it was.
                if (label1.Location.Y.Equals(91))
                {
                    // SetBounds keeps width and height and changes only the position. For example,
                    // txtNACQty moves from (205, 89) to (205, 64).
                    label1.SetBounds(label1.Location.X, label1.Location.Y - IntNACControlsVerticalMove, label1.Width, label1.Height);
                    label5.SetBounds(label5.Location.X, label5.Location.Y - IntNACControlsVerticalMove, label5.Width, label5.Height);
                    label6.SetBounds(label6.Location.X, label6.Location.Y - IntNACControlsVerticalMove, label6.Width, label6.Height);
                    label9.SetBounds(label9.Location.X, label9.Location.Y - IntNACControlsVerticalMove, label9.Width, label9.Height);
                    txtNACQty.SetBounds(txtNACQty.Location.X, txtNACQty.Location.Y - IntNACControlsVerticalMove, txtNACQty.Width, txtNACQty.Height);
                    cmbNACStyle.SetBounds(cmbNACStyle.Location.X, cmbNACStyle.Location.Y - IntNACControlsVerticalMove, cmbNACStyle.Width, cmbNACStyle.Height);
                    txtNACClass.SetBounds(txtNACClass.Location.X, txtNACClass.Location.Y - IntNACControlsVerticalMove, txtNACClass.Width, txtNACClass.Height);

                    // The "NAC" header and the four NAC text boxes shift 30 pixels left toward the
                    // hidden SLC boxes. For example, txtNACBells moves from X 254 to 224 and
                    // label11 from 300 to 270.
                    label11.SetBounds(label11.Location.X - intHorizentalMove, label11.Location.Y, label11.Width, label11.Height);
                    txtNACBells.SetBounds(txtNACBells.Location.X - intHorizentalMove, txtNACBells.Location.Y, txtNACBells.Width, txtNACBells.Height);
                    txtNACHorns.SetBounds(txtNACHorns.Location.X - intHorizentalMove, txtNACHorns.Location.Y, txtNACHorns.Width, txtNACHorns.Height);
                    txtNACChimes.SetBounds(txtNACChimes.Location.X - intHorizentalMove, txtNACChimes.Location.Y, txtNACChimes.Width, txtNACChimes.Height);
                    txtNACVisualDevWOAudible.SetBounds(txtNACVisualDevWOAudible.Location.X - intHorizentalMove, txtNACVisualDevWOAudible.Location.Y, txtNACVisualDevWOAudible.Width, txtNACVisualDevWOAudible.Height);
                }

                // Set before any Checked or SelectedIndex assignment below. The change handlers
                // those assignments raise therefore store into the conventional record and use
                // PanelConfigutaion.bIsPanelLoading as their guard.
                bIsAddressable = false;

                // The loop rows are hidden unconditionally for conventional panels, with no
                // panel-type test as in fillControlsAddr.
                lblLoop2.Visible = false;
                label4.Visible = false;
                txtQuantityNASLoop2.Visible = false;
                label3.Visible = false;
                label2.Visible = false;
                cmbStyleNASLoop2.Visible = false;
                txtClassNASLoop2.Visible = false;
                lblLoop1.Visible = false;

                // Values are copied as stored, including those for hidden boxes such as txtBells
                // and the loop quantities, so hidden fields still hold their record values.
                txtNumOfSingleVoiceAlarmChannels.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue;
                txtNumOfMultipleVoiceAlarmChannels.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue;
                txtNumOfSpeakers.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue;
                txtNumOfSpeakerZones.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue;

                txtNumOfTelephoneJacks.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue;
                txtNumTelephoneHandsets.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue;

                // Unlike fillControlsAddr, there is no null check here. A null or any value other
                // than "True" unchecks the box, and if that changes its state the handler stores
                // "False".
                if (((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue == strTrue)
                {
                    chkElectricallyPoweredTelephoneSysInstalled.Checked = true;
                }
                else
                {
                    chkElectricallyPoweredTelephoneSysInstalled.Checked = false;
                }
                if (((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue == strTrue)
                {
                    chkSoundPoweredTelephoneSysInstalled.Checked = true;
                }
                else
                {
                    chkSoundPoweredTelephoneSysInstalled.Checked = false;
                }
                // N/A is again set last among the three, so a stored "True" here clears and
                // disables the two powered options.
                if (((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue == strTrue)
                {
                    chkNotApplbleTelephoneSysInstalled.Checked = true;
                }
                else
                {
                    chkNotApplbleTelephoneSysInstalled.Checked = false;
                }

                // The SLC counts load into boxes that were hidden above. They cannot be edited on
                // this path, but their text is kept.
                txtBells.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue;
                txtBellsWithVisualDevice.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue;


                txtChimes.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue;
                txtChimesWithVisualDevice.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue;

                txtHorns.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue;
                txtHornsWithVisualDevice.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue;

                txtVisualDeviceWAD.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue;
                txtOtherNNAI.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue;

                // Loop quantities and classes are loaded into hidden boxes. The hidden loop 1 row
                // still receives its stored text.
                txtQuantityNASLoop1.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue;
                txtQuantityNASLoop2.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue;

                txtClassNASLoop1.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop1.classType.strFeatureValue;
                txtClassNASLoop2.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop2.classType.strFeatureValue;


                // A null loop style falls back to "Style 4" even though both loop rows are hidden,
                // and the handler writes that into the conventional record.
                if (((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop1.style.strFeatureValue != null)
                {
                    cmbStyleNASLoop1.SelectedItem = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop1.style.strFeatureValue;
                }
                else
                {
                    cmbStyleNASLoop1.SelectedIndex = 0;
                }

                if (((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop2.style.strFeatureValue != null)
                {
                    cmbStyleNASLoop2.SelectedItem = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotDevCircuitsNASLoop2.style.strFeatureValue;
                }
                else
                {
                    cmbStyleNASLoop2.SelectedIndex = 0;
                }

                if (((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.doorUnlocking.strFeatureValue == strTrue)
                {
                    chkDoorUnlocking.Checked = true;
                }
                else
                {
                    chkDoorUnlocking.Checked = false;
                }
                // Same unconditional True-or-unchecked rule as the telephone options, one box at a
                // time.
                if (((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.elevatorRecall.strFeatureValue == strTrue)
                {
                    chkElevatorRecall.Checked = true;
                }
                else
                {
                    chkElevatorRecall.Checked = false;
                }
                if (((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue == strTrue)
                {
                    chkHoldOpenDoorReleasingDevices.Checked = true;
                }
                else
                {
                    chkHoldOpenDoorReleasingDevices.Checked = false;
                }
                // Unchecking here clears and disables txtOtherSCFA. The description is reloaded a
                // few lines below, after all five boxes are set.
                if (((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.otherEmerCtrl.strFeatureValue == strTrue)
                {
                    chkOtherECFA.Checked = true;
                }
                else
                {
                    chkOtherECFA.Checked = false;
                }
                if (((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue == strTrue)
                {
                    chkSmokeMgmtSmokeControl.Checked = true;
                }
                else
                {
                    chkSmokeMgmtSmokeControl.Checked = false;
                }
                // Here the NAC row is loaded after the check boxes, the reverse of the order in
                // fillControlsAddr. The result differs only for txtOtherSCFA.
                txtNACQty.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).nacsAudibleSystems.quantity.strFeatureValue;
                if (((RecordOfCompletion)objFacp.recordOfCompletion).nacsAudibleSystems.style.strFeatureValue != null)
                {
                    cmbNACStyle.SelectedItem = ((RecordOfCompletion)objFacp.recordOfCompletion).nacsAudibleSystems.style.strFeatureValue;
                }
                else
                {
                    cmbNACStyle.SelectedIndex = 0;
                }
                // The NAC class loads as stored. The NAC row is the only circuits row left visible
                // on this path.
                txtNACClass.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).nacsAudibleSystems.classType.strFeatureValue;
                // Loaded after chkOtherECFA, so the text survives the blanking its handler does on
                // uncheck. With the option off, the text shows but cannot be edited.
                txtOtherSCFA.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).emerCtrlFunActivated.otherEmerCtrlDesc.strFeatureValue;

                txtNACBells.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue;
                txtNACChimes.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtychimes.strFeatureValue;
                txtNACHorns.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue;
                txtNACVisualDevWOAudible.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyotherAlarmNotificationAppliances.strFeatureValue;
            }
            catch (Exception) { }
            finally
            {
                // Keeps the flag false even if loading threw partway, so later edits still go to
                // the conventional record.
                bIsAddressable = false;
            }
        }

        #endregion

        #region Events

        #region Navigation Buttons Click
        private void btnNextAlarmNotificationDevicesandCircuits_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevAlarmNotificationDevicesandCircuits_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control Leave and KeyPress Events
        /// <summary>
        /// Filters each keystroke of the single-channel count. Any key, even a rejected one, marks
        /// the data as changed once loading is over. Digits and control characters pass, and
        /// setting Handled drops the rest, so 'a' or '-' never reach the box. MaxLength 4 caps
        /// typed entries at 9999.
        /// </summary>
        private void txtNumOfSingleVoiceAlarmChannels_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                // SystemInformation.bFirstTimeLoading suppresses the addressable dirty flag while
                // the panel loads. PanelConfigutaion.bIsPanelLoading plays the same role on the
                // conventional path.
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // char.IsControl lets Backspace and clipboard shortcuts such as Ctrl+V through, so
            // pasted text can still contain other characters. The Leave handler catches those.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }      

        /// <summary>
        /// Runs when focus leaves the box. It marks the data changed, rechecks the whole trimmed
        /// text with inputCheckerDigitHyphen, and only if that passes stores the trimmed text in
        /// numOfSingleVoiceAlrmChannnels of the active record. Empty or all-space text skips the
        /// check and stores an empty string, which clears the field.
        /// </summary>
        private void txtNumOfSingleVoiceAlarmChannels_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            // TextBox.Text does not return null. The real gate is the trimmed length, so text of
            // only spaces counts as empty.
            if (txtNumOfSingleVoiceAlarmChannels.Text != null)
            {
                if (txtNumOfSingleVoiceAlarmChannels.Text.Trim().Length > 0)
                {
                    // The trimmed text is checked, so surrounding spaces never fail the test, but
                    // a space between digits does. For example, "1 2" is refused.
                    iResult = inputCheckerDigitHyphen(txtNumOfSingleVoiceAlarmChannels.Text.Trim());
                    if (iResult == -1)
                    {
                        // On failure the warning has already been shown. Select puts the caret
                        // back in the box, and the return skips the store, so the record keeps its
                        // previous value. Pasting "12a", for example, leaves the old count stored.
                        txtNumOfSingleVoiceAlarmChannels.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                // Stores the trimmed text, so " 12 " is kept as "12". On the conventional path the
                // record is first cast to RecordOfCompletion.
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue = txtNumOfSingleVoiceAlarmChannels.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue = txtNumOfSingleVoiceAlarmChannels.Text.Trim();
            }

        }

        /// <summary>
        /// Same keystroke filter as the single-channel box: digits and control characters only,
        /// with the change flag raised before the key is judged.
        /// </summary>
        private void txtNumOfMultipleVoiceAlarmChannels_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Handled = true discards the character before the TextBox inserts it. The dirty flag
            // set above is not undone.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is a decimal digit or a control character. Otherwise it
        /// shows the invalid-character message and returns -1 at the first offending character. A
        /// null argument makes ToCharArray throw, and the method returns -1 without a message.
        /// Worked example: "305" returns 0, while "3-5" stops at '-' and returns -1.
        /// </summary>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            char[] charArray;
            int intArrayLength;
            try
            {
                charArray = strTobeCheck.ToCharArray();
                intArrayLength = charArray.Length;
                for (int i = 0; i < intArrayLength; i++)
                {
                    // char.IsDigit accepts only Unicode decimal digits, so characters such as '²'
                    // or '½' fail here, though char.IsNumber would accept them.
                    if (!(char.IsDigit(charArray[i]) || char.IsControl(charArray[i])))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Stores numOfMultipleVoiceAlrmChannels after the same whole-text check as the
        /// single-channel box. No upper limit applies, so any count up to the four-character
        /// MaxLength, 9999, is kept.
        /// </summary>
        private void txtNumOfMultipleVoiceAlarmChannels_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            if (txtNumOfMultipleVoiceAlarmChannels.Text != null)
            {
                if (txtNumOfMultipleVoiceAlarmChannels.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtNumOfMultipleVoiceAlarmChannels.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNumOfMultipleVoiceAlarmChannels.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue = txtNumOfMultipleVoiceAlarmChannels.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue = txtNumOfMultipleVoiceAlarmChannels.Text.Trim();
            }
        }

        /// <summary>
        /// Speaker count filter: digits and control keys pass, and everything else is dropped
        /// before it reaches the text.
        /// </summary>
        private void txtNumOfSpeakers_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
                
        /// <summary>
        /// Writes numOfSpeakers only when the trimmed text is empty or all digits. A failed check
        /// returns focus to the box and keeps the prior stored count.
        /// </summary>
        private void txtNumOfSpeakers_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            if (txtNumOfSpeakers.Text != null)
            {
                if (txtNumOfSpeakers.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtNumOfSpeakers.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNumOfSpeakers.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue = txtNumOfSpeakers.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue = txtNumOfSpeakers.Text.Trim();
            }
        }

        /// <summary>
        /// Zone count filter with the same rule as the other voice alarm counts. Because the dirty
        /// flag is set before the test, a rejected key still marks the page as changed.
        /// </summary>
        private void txtNumOfSpeakerZones_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores numOfSpeakerZones under the digits-only rule. No relation to numOfSpeakers is
        /// checked, so more zones than speakers is accepted.
        /// </summary>
        private void txtNumOfSpeakerZones_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            if (txtNumOfSpeakerZones.Text != null)
            {
                if (txtNumOfSpeakerZones.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtNumOfSpeakerZones.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNumOfSpeakerZones.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue = txtNumOfSpeakerZones.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue = txtNumOfSpeakerZones.Text.Trim();
            }
        }

        /// <summary>
        /// Telephone jack count filter, with the same digits-and-control rule as the voice alarm
        /// boxes.
        /// </summary>
        private void txtNumOfTelephoneJacks_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores numOfTelephoneJacks in alrmNotfnDevCircuitsTJ after the digits-only check.
        /// Leaving the box without typing still rewrites the stored value with the current trimmed
        /// text.
        /// </summary>
        private void txtNumOfTelephoneJacks_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            if (txtNumOfTelephoneJacks.Text != null)
            {
                if (txtNumOfTelephoneJacks.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtNumOfTelephoneJacks.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNumOfTelephoneJacks.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue = txtNumOfTelephoneJacks.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue = txtNumOfTelephoneJacks.Text.Trim();
            }
        }

        /// <summary>
        /// Handset count filter with the same rule. MaxLength 4 limits it to four characters.
        /// </summary>
        private void txtNumTelephoneHandsets_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Stores numOfTelephoneHandsets. Like the other count boxes it stores text, not a number,
        /// so "007" keeps its leading zeros.
        /// </summary>
        private void txtNumTelephoneHandsets_Leave(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            int iResult;
            if (txtNumTelephoneHandsets.Text != null)
            {
                if (txtNumTelephoneHandsets.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtNumTelephoneHandsets.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNumTelephoneHandsets.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue = txtNumTelephoneHandsets.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue = txtNumTelephoneHandsets.Text.Trim();
            }
        }
        #endregion

        #region Check Boxes Events and State Changed Events
        /// <summary>
        /// Wired to CheckStateChanged rather than CheckedChanged, but for a two-state box both fire
        /// on the same toggles. It stores strTrue or strFalse in
        /// teleSysInstalled.electricallyPowered of the active record. It also runs when the N/A box
        /// unchecks it, so ticking N/A writes "False" here.
        /// </summary>
        private void chkElectricallyPoweredTelephoneSysInstalled_CheckStateChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkElectricallyPoweredTelephoneSysInstalled.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Mirrors the electrically powered handler for soundPowered. Each toggle, whether made by
        /// the user, by loading or by the N/A box, stores the matching string.
        /// </summary>
        private void chkSoundPoweredTelephoneSysInstalled_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkSoundPoweredTelephoneSysInstalled.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Makes N/A exclusive of the two powered options. Checking it stores strTrue, unchecks
        /// both others (each of their handlers then stores strFalse), and disables them so they
        /// cannot be ticked again. Unchecking stores strFalse and re-enables them without restoring
        /// their earlier ticks.
        /// </summary>
        private void chkNotApplbleTelephoneSysInstalled_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkNotApplbleTelephoneSysInstalled.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue = strTrue;
                }
                // Unchecking comes before disabling. A box set in code raises its change event
                // whether or not it is enabled, so both stored values become "False" either way.
                chkElectricallyPoweredTelephoneSysInstalled.Checked = false;
                chkSoundPoweredTelephoneSysInstalled.Checked = false;

                chkElectricallyPoweredTelephoneSysInstalled.Enabled = false;
                chkSoundPoweredTelephoneSysInstalled.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue = strFalse;
                }
                chkElectricallyPoweredTelephoneSysInstalled.Enabled = true;
                chkSoundPoweredTelephoneSysInstalled.Enabled = true;
            }
        }
        #endregion

        #region Validate Input Events.
        /// <summary>
        /// Returns false at the first character that is not 0 to 9, an upper-case A to F, or char
        /// code 8 (Backspace), and returns true when every character passes. Worked example: "1F"
        /// gives true, "1f" gives false, and a string with no characters gives true. A null
        /// argument throws, since nothing here catches.
        /// </summary>
        public bool ValidateInput(String strValue)
        {
            /*
        * Function to check the input parameter if its
        * of type hex.
         */
            char[] cValue = strValue.ToCharArray();

            for (int i = 0; i < cValue.Length; i++)
            {
                if (cValue[i] != '0' && cValue[i] != '1' && cValue[i] != '5' && cValue[i] != '4' && cValue[i] != '3' && cValue[i] != '2' && 
                    cValue[i] != 'F' && cValue[i] != 'E' && cValue[i] != 'D' && cValue[i] != 'C' && cValue[i] != 'B' && cValue[i] != 'A' && 
                    cValue[i] != '6' && cValue[i] != '7' && cValue[i] != '8' && cValue[i] != '9' && cValue[i] != 8  || cValue[i] == '-')
                { 
                    return false;
                }
                strValue.ToUpper();
            }
            return true;
        }

        /// <summary>
        /// Clears a count that exceeds the limit for the current panel and otherwise returns it
        /// unchanged. Addressable limits depend on the type of SystemInformation.objFacp: above 318
        /// for Facp9600, above 99 for Facp9200 and above 50 for Facp9050. Any other addressable
        /// type has no limit, and conventional panels allow at most 4. Worked example: on a
        /// Facp9200, "120" returns "" and "99" returns "99". The argument must be a non-empty whole
        /// number, since Convert.ToInt32 throws on other text.
        /// </summary>
        private String fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            if (bIsAddressable)
            {
                if (SystemInformation.objFacp is Facp9600)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is Facp9200)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 99)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
            }
            else
            {
                // For conventional panels any value above 4 is cleared, whatever the panel record
                // holds. For example, "12" returns "".
                if (Convert.ToInt32(strNumOfDevicesEntered) > 4)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// Bell count filter for the SLC column: characters for which char.IsNumber is true, and
        /// control keys, pass. IsNumber is wider than IsDigit, so a character such as '½' gets
        /// through this filter.
        /// </summary>
        private void txtBells_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            string sInputString = c.ToString();
            // Valid inputs from 0-9
            bool bIsValidKey = ValidateInput(sInputString);

            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The decision depends only on the key pressed, not on the text already in the box.
            // The three-character MaxLength is enforced separately by the TextBox.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Three steps, in order. First inputCheckerQuantity checks the characters. Next
        /// fnNumOfDevicesAllowed clears the text if it is above the panel limit. Last, the possibly
        /// cleared text is stored in bells.number. The limit step rewrites the box itself, so an
        /// over-limit entry disappears from view and an empty value is stored; for example, 60
        /// bells on a Facp9050 leaves the box blank.
        /// </summary>
        private void txtBells_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }


            if (txtBells.Text != null)
            {
                if (txtBells.Text.Trim().Length > 0)
                {
                    // A failed check returns before the limit step, so bad text is never passed to
                    // Convert.ToInt32 on this path.
                    iResult = inputCheckerQuantity(txtBells.Text.Trim());
                    if (iResult == -1)
                    {
                        txtBells.Select();
                        return;
                    }
                }
            }
            // The emptiness test uses the untrimmed text. The keystroke filter keeps spaces out,
            // so for typed input trimmed and untrimmed agree.
            if (txtBells.Text != "")
            {
                // Assigning the result back to Text is what makes a cleared value visible to the
                // user.
                txtBells.Text = fnNumOfDevicesAllowed(txtBells.Text);
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = txtBells.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = txtBells.Text.Trim();
            }
        }

        /// <summary>
        /// Same contract as inputCheckerDigitHyphen: 0 on success, the message and -1 on the first
        /// bad character, -1 on an exception. It tests char.IsNumber, however, so any Unicode
        /// numeric character such as '²' passes. It checks the SLC counts and the NAC quantity.
        /// </summary>
        private int inputCheckerQuantity(string strCheck)
        {
            char[] charArray;
            int intArrayLength;
            try
            {
                charArray = strCheck.ToCharArray();
                intArrayLength = charArray.Length;
                for (int i = 0; i < intArrayLength; i++)
                {
                    // Control characters pass here too, but text pasted into a single-line box
                    // normally carries none, so in practice only numeric characters get through.
                    if (!(char.IsNumber(charArray[i]) || (char.IsControl(charArray[i]))))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Free-text filter: only letters, digits and control keys pass, and the whitespace test
        /// drops spaces even though the IsControl test alone would not. Enter and Tab count as
        /// whitespace and are swallowed as well. A typed "12 red" therefore arrives as "12red".
        /// </summary>
        private void txtBellsWithVisualDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Operator precedence groups this as (not letter-or-digit and not control) or
            // whitespace, so whitespace is refused even when it is also a control character.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs inputChecker, which is looser than the keystroke filter. Pasted text with spaces,
        /// '-', '#', '/', '^', '_' or a backslash passes, and only other symbols such as ',' or '.'
        /// are refused. No numeric limit applies; the trimmed text, up to MaxLength 30, is stored
        /// in bells.visualDevice.
        /// </summary>
        private void txtBellsWithVisualDevice_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtBellsWithVisualDevice.Text.Trim().Length > 0)
            {
                // A refused entry keeps focus in the box. The record's visualDevice keeps its
                // previous text until an acceptable entry is left behind.
                iResult = inputChecker(txtBellsWithVisualDevice.Text.Trim());
                if (iResult == -1)
                {
                    txtBellsWithVisualDevice.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue = txtBellsWithVisualDevice.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue = txtBellsWithVisualDevice.Text.Trim();
            }
        }

        /// <summary>
        /// Two-stage filter: a key passes only if ValidateInput accepts it and it is then a letter,
        /// digit or control character that is not whitespace. The result is 0 to 9, A to F and
        /// Backspace. Lower-case 'a', 'g' and Ctrl+V are dropped, because ValidateInput refuses
        /// them first.
        /// </summary>
        private void txtSpeakers_KeyPress(object sender, KeyPressEventArgs e)
        {
            /*
             * Function to check the input parameter if its
             * of type hex.
             */
            char c = e.KeyChar;
            string sInputString = c.ToString();
            // Valid inputs from 0-9
            bool bIsValidKey = ValidateInput(sInputString);

            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // When bIsValidKey is true, the second test matters only for Backspace, the one control code
            // ValidateInput lets through. Every other accepted character is a letter or digit and
            // passes.
            if (bIsValidKey)
            {
                if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {
                    //Do Nothing!!!
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Horn count filter in the SLC column, with the same IsNumber-or-control rule as txtBells.
        /// </summary>
        private void txtHorns_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores horns.number after the character check and the panel limit. On a Facp9600, for
        /// example, 300 is kept and 319 is cleared to an empty value.
        /// </summary>
        private void txtHorns_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }


            if (txtHorns.Text != null)
            {
                if (txtHorns.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerQuantity(txtHorns.Text.Trim());
                    if (iResult == -1)
                    {
                        txtHorns.Select();
                        return;
                    }
                }
            }
            if (txtHorns.Text != "")
            {
                txtHorns.Text = fnNumOfDevicesAllowed(txtHorns.Text);
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = txtHorns.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = txtHorns.Text.Trim();
            }

        }

        /// <summary>
        /// Chime count filter, with the same rule as the bell and horn counts.
        /// </summary>
        private void txtChimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same check, limit and store sequence for chimes.number. A failed character check returns
        /// before the limit step, so the box keeps the bad text and focus while the record keeps
        /// its old value.
        /// </summary>
        private void txtChimes_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtChimes.Text != null)
            {
                if (txtChimes.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerQuantity(txtChimes.Text.Trim());
                    if (iResult == -1)
                    {
                        txtChimes.Select();
                        return;
                    }
                }
            }

            if (txtChimes.Text != "")
            {
                txtChimes.Text = fnNumOfDevicesAllowed(txtChimes.Text);
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue = txtChimes.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue = txtChimes.Text.Trim();
            }
        }

        /// <summary>
        /// Filter for the SLC count of visual devices without audible devices: numeric and control
        /// keys only.
        /// </summary>
        private void txtVisualDeviceWAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores devicesNoAudibleDev after the same steps as the other SLC counts. The limit
        /// applies per field, so bells, horns, chimes and this row can each reach the panel
        /// maximum; their total is not checked.
        /// </summary>
        private void txtVisualDeviceWAD_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtVisualDeviceWAD.Text != null)
            {
                if (txtVisualDeviceWAD.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerQuantity(txtVisualDeviceWAD.Text.Trim());
                    if (iResult == -1)
                    {
                        txtVisualDeviceWAD.Select();
                        return;
                    }
                }
            }
            if (txtVisualDeviceWAD.Text != "")
            {
                txtVisualDeviceWAD.Text = fnNumOfDevicesAllowed(txtVisualDeviceWAD.Text);
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue = txtVisualDeviceWAD.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue = txtVisualDeviceWAD.Text.Trim();
            }
        }

        /// <summary>
        /// Applies the letters, digits and control rule that drops whitespace, matching the other
        /// visual device boxes.
        /// </summary>
        private void txtSpeakersWithVisualDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same combined test as the other free-text filters: anything neither alphanumeric nor
            // control is refused, and any whitespace is refused as well.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keystroke filter for the horns' visual device text, with the same rule as the bells'
        /// visual device box.
        /// </summary>
        private void txtHornsWithVisualDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores horns.visualDevice after inputChecker. An entry such as "ADA/15cd" passes,
        /// because '/' is allowed on leave, though '/' cannot be typed directly and must come from
        /// the clipboard.
        /// </summary>
        private void txtHornsWithVisualDevice_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtHornsWithVisualDevice.Text.Trim().Length > 0)
            {
                iResult = inputChecker(txtHornsWithVisualDevice.Text.Trim());
                if (iResult == -1)
                {
                    txtHornsWithVisualDevice.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue = txtHornsWithVisualDevice.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue = txtHornsWithVisualDevice.Text.Trim();
            }
        }

        /// <summary>
        /// Same filter for the chimes' visual device text: letters and digits only, with spaces
        /// dropped.
        /// </summary>
        private void txtChimesWithVisualDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores chimes.visualDevice. A pasted "Wall, ceiling" fails at ',' and leaves the record
        /// unchanged.
        /// </summary>
        private void txtChimesWithVisualDevice_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtChimesWithVisualDevice.Text.Trim().Length > 0)
            {
                iResult = inputChecker(txtChimesWithVisualDevice.Text.Trim());
                if (iResult == -1)
                {
                    txtChimesWithVisualDevice.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue = txtChimesWithVisualDevice.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue = txtChimesWithVisualDevice.Text.Trim();
            }
        }

        /// <summary>
        /// Filter for the free-text "Other (describe)" box. Spaces are dropped, so a description
        /// typed by hand becomes one word.
        /// </summary>
        private void txtOtherNNAI_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores otherDevice after inputChecker. This text has no NAC counterpart and no numeric
        /// limit.
        /// </summary>
        private void txtOtherNNAI_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOtherNNAI.Text.Trim().Length > 0)
            {
                iResult = inputChecker(txtOtherNNAI.Text.Trim());
                if (iResult == -1)
                {
                    txtOtherNNAI.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue = txtOtherNNAI.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue = txtOtherNNAI.Text.Trim();
            }
        }

        /// <summary>
        /// Loop 1 quantity filter: numeric and control keys only.
        /// </summary>
        private void txtQuantityNAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 1 quantity is checked with inputCheckerDigitHyphen, which is stricter than the
        /// IsNumber keystroke filter. It is then limited by fnNumOfDevicesAllowed and stored in
        /// alrmNotDevCircuitsNASLoop1.quantity. Loop 1 therefore shares the SLC per-device limits,
        /// for example 318 on a Facp9600.
        /// </summary>
        private void txtQuantityNAS_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtQuantityNASLoop1.Text != null)
            {
                if (txtQuantityNASLoop1.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtQuantityNASLoop1.Text.Trim());
                    if (iResult == -1)
                    {
                        txtQuantityNASLoop1.Select();
                        return;
                    }
                }
            }

            // Runs only after the digits-only check, so Convert.ToInt32 inside
            // fnNumOfDevicesAllowed receives plain decimal digits.
            if (txtQuantityNASLoop1.Text != "")
            {
                // With MaxLength 3 the box can hold at most 999, so on a Facp9600 entries from 319
                // to 999 are the ones cleared.
                txtQuantityNASLoop1.Text = fnNumOfDevicesAllowed(txtQuantityNASLoop1.Text);
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue = txtQuantityNASLoop1.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue = txtQuantityNASLoop1.Text.Trim();
            }
        }

        /// <summary>
        /// Keystroke filter for the loop 2 quantity box, which the designer wires to this handler:
        /// numeric and control keys only.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 2 quantity goes through a digits-only check, then a limit chosen from the type of
        /// SystemInformation.objFacp, then the store into alrmNotDevCircuitsNASLoop2.quantity. Its
        /// limits are its own: values above 636 are cleared on a Facp9600, above 198 on a Facp9200,
        /// and above 50 on any other type. Worked example: 400 is kept on a Facp9600 but cleared on
        /// a Facp9200.
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtQuantityNASLoop2.Text != null)
            {
                if (txtQuantityNASLoop2.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerDigitHyphen(txtQuantityNASLoop2.Text.Trim());
                    if (iResult == -1)
                    {
                        txtQuantityNASLoop2.Select();
                        return;
                    }
                }
            }

            // Once a fill method has run, the row is visible only for Facp9600 panels, so the
            // Facp9600 limit is the one normally reached.
            if (txtQuantityNASLoop2.Text != "")
            {
                if (SystemInformation.objFacp is Facp9600)
                {
                    // MaxLength 3 lets at most 999 be typed, so on a Facp9600 only entries from
                    // 637 to 999 are cleared.
                    if (Convert.ToInt32(txtQuantityNASLoop2.Text) > 636)
                    {
                        txtQuantityNASLoop2.Text = "";
                    }
                }
                else if (SystemInformation.objFacp is Facp9200)
                {
                    if (Convert.ToInt32(txtQuantityNASLoop2.Text) > 198)
                    {
                        txtQuantityNASLoop2.Text = "";
                    }
                }
                else
                {
                    if (Convert.ToInt32(txtQuantityNASLoop2.Text) > 50)
                    {
                        txtQuantityNASLoop2.Text = "";
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue = txtQuantityNASLoop2.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue = txtQuantityNASLoop2.Text.Trim();
            }
        }

        /// <summary>
        /// Class text filter for loop 1: letters and digits only, with spaces dropped, up to
        /// MaxLength 20.
        /// </summary>
        private void txtClassNAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the trimmed loop 1 class in alrmNotDevCircuitsNASLoop1.classType once
        /// inputChecker accepts it. Class is free text with no list of allowed values.
        /// </summary>
        private void txtClassNAS_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtClassNASLoop1.Text.Trim().Length > 0)
            {
                // inputChecker also shows the warning itself, so this handler only needs to
                // restore focus and skip the store on -1.
                iResult = inputChecker(txtClassNASLoop1.Text.Trim());
                if (iResult == -1)
                {
                    txtClassNASLoop1.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureValue = txtClassNASLoop1.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop1.classType.strFeatureValue = txtClassNASLoop1.Text.Trim();
            }
        }

        /// <summary>
        /// Keystroke filter for the loop 2 class box, wired to this handler in the designer, with
        /// the same rule as loop 1.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Free-text checker. It returns 0 if every character is a letter, digit, whitespace,
        /// control character, '-', '#', '/', '^', '_' or backslash. Otherwise it shows the
        /// invalid-character message and returns -1 at the first other character. Worked example:
        /// "Class-A #2" returns 0, while "A.B" and "A,B" both return -1. A null argument throws
        /// inside the try and yields -1 without a message.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            char[] charArray;
            int intArrayLength;
            try
            {
                charArray = strCheck.ToCharArray();
                intArrayLength = charArray.Length;
                for (int i = 0; i < intArrayLength; i++)
                {
                    // Whitespace is accepted here, so spaces inside pasted text pass on leave even
                    // though the keystroke filters drop typed spaces.
                    if (!(char.IsLetterOrDigit(charArray[i])
                        || char.IsWhiteSpace(charArray[i])
                        || char.IsControl(charArray[i])
                        || charArray[i].Equals('-')
                        || charArray[i].Equals('#')
                        || charArray[i].Equals('/')
                        || charArray[i].Equals('^')
                        || charArray[i].Equals('_')
                        ) || charArray[i].Equals(','))
                    {
                        // Characters outside the accepted list reach this branch. The backslash is
                        // the one let through, so the loop moves on to the next character instead
                        // of failing.
                        int ascIICode = (int)charArray[i];
                        if (ascIICode == 92)
                        {
                            // ascii code 92 ('\') is accepted
                        }
                        else
                        {
                            // Only the first bad character is reported. The message does not name
                            // it, and the caller restores focus so the user can correct it.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }

                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loop 2 class: inputChecker on the trimmed text, then a store into
        /// alrmNotDevCircuitsNASLoop2.classType.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtClassNASLoop2.Text != null)
            {
                if (txtClassNASLoop2.Text.Trim().Length > 0)
                {
                    iResult = inputChecker(txtClassNASLoop2.Text.Trim());
                    if (iResult == -1)
                    {
                        txtClassNASLoop2.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureValue = txtClassNASLoop2.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop2.classType.strFeatureValue = txtClassNASLoop2.Text.Trim();
            }
        }

        /// <summary>
        /// Each toggle stores strTrue or strFalse in emerCtrlFunActivated.holdOpendoorReleaseingDev
        /// of the active record. The emergency control options are independent, so any combination
        /// can be stored.
        /// </summary>
        private void chkHoldOpenDoorReleasingDevices_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkHoldOpenDoorReleasingDevices.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores smokeMgmtSmokeCtrl on every toggle, including those made by fillControlsAddr or
        /// fillControlsConv while loading.
        /// </summary>
        private void chkSmokeMgmtSmokeControl_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkSmokeMgmtSmokeControl.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores doorUnlocking. An uncheck stores the string "False" rather than null, so a
        /// cleared box and a never-set one differ in the record, which matters to the null test in
        /// fillControlsAddr.
        /// </summary>
        private void chkDoorUnlocking_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkDoorUnlocking.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.doorUnlocking.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Add Values as "false" for false case & update values.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.doorUnlocking.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores elevatorRecall with the same "True" and "False" strings, gated by the same
        /// loading flags.
        /// </summary>
        private void chkElevatorRecall_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkElevatorRecall.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.elevatorRecall.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.elevatorRecall.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores otherEmerCtrl and then gates the description box: ticked enables txtOtherSCFA,
        /// and unticked blanks and disables it.
        /// </summary>
        private void chkOtherECFA_CheckedChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (chkOtherECFA.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue = strTrue;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.otherEmerCtrl.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue = strFalse;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.otherEmerCtrl.strFeatureValue = strFalse;
                }
            }
            // The store above runs first, so the record reflects the new tick state before the
            // text box is changed.
            if (chkOtherECFA.Checked == true)
            {
                txtOtherSCFA.Enabled = true;
            }
            else
            {
                txtOtherSCFA.Text = "";
                txtOtherSCFA.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the selected text, such as "Style 6", in alrmNotDevCircuitsNASLoop2.style. The
        /// DropDownList style means the text always matches one of the three designer items. The
        /// handler also runs for index changes made in code, such as the fallback to index 0 while
        /// loading.
        /// </summary>
        private void cmbStyleNASLoop2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureValue = cmbStyleNASLoop2.SelectedItem.ToString();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop2.style.strFeatureValue = cmbStyleNASLoop2.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Loop 1 counterpart, storing into alrmNotDevCircuitsNASLoop1.style. The three items are
        /// fixed in the designer, so only "Style 4", "Style 6" or "Style 7" can be stored.
        /// </summary>
        private void cmbStyleNASLoop1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureValue = cmbStyleNASLoop1.SelectedItem.ToString();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotDevCircuitsNASLoop1.style.strFeatureValue = cmbStyleNASLoop1.SelectedItem.ToString();
            }
        }



        #endregion

        /// <summary>
        /// Opens the help file at this page's topic. For addressable panels the file and the topic
        /// enum come from the type of SystemInformation.objFacp: Facp9200, Facp9600 or Facp9050.
        /// For conventional panels they come from CustomerDetail.strStaticHelpFile and HelpIds. Any
        /// other addressable type matches no branch, and nothing opens. A missing file shows
        /// strMessage, and any exception is swallowed.
        /// </summary>
        private void uctrlNFPAAlarmNotificationDevicesandCircuits_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int iResult;
                if (bIsAddressable)
                {
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the control before the file check, so the page is drawn
                        // before any message box or help window appears over it.
                        this.Refresh();
                        iResult = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The topic is the eIFNALARMNOTIFCIRCUIT enum member converted to its
                        // integer and then to text, the form Help.ShowHelp takes as the parameter
                        // for HelpNavigator.TopicId.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.eIFNALARMNOTIFCIRCUIT).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        iResult = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.eIFNALARMNOTIFCIRCUIT).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        iResult = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iResult == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.eIFNALARMNOTIFCIRCUIT).ToString());
                    }
                }
                else
                {
                    // Conventional panels use one help file whatever their type, so no type test
                    // is made here.
                    this.Refresh();
                    iResult = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.eIFNALARMNOTIFCIRCUIT).ToString());

                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise. A directory path
        /// returns -1, since FileInfo.Exists is false for directories. An invalid path throws from
        /// the FileInfo constructor, and the help handler catches that.
        /// </summary>
        public int fileExists(string strFileName)
        {
            FileInfo objFileInfo = new FileInfo(strFileName);
            if (objFileInfo.Exists)
                return 0;
            else
                return -1;
        }

        private void uctrlNFPAAlarmNotificationDevicesandCircuits_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// NAC quantity filter for the nonvoice audible system row: numeric and control keys only.
        /// </summary>
        private void txtNACQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// NAC quantity is checked with inputCheckerQuantity and limited by
        /// fnNumOfDevicesAllowedNACs to 50 whatever the panel type. It is then stored in
        /// nacsAudibleSystems.quantity as it stands, without the trimming the other fields get.
        /// </summary>
        private void txtNACQty_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }


            if (txtNACQty.Text != null)
            {
                if (txtNACQty.Text.Trim().Length > 0)
                {
                    iResult = inputCheckerQuantity(txtNACQty.Text.Trim());
                    if (iResult == -1)
                    {
                        txtNACQty.Select();
                        return;
                    }
                }
            }
            if (txtNACQty.Text != "")
            {
                // MaxLength 3 caps typed input at 999, so values 51 to 999 are the ones cleared
                // here.
                txtNACQty.Text = fnNumOfDevicesAllowedNACs(txtNACQty.Text);
            }

            if (bIsAddressable)
            {
                // The untrimmed text is stored. For typed input this equals the trimmed form,
                // because the keystroke filter drops spaces.
                SystemInformation.objFacp.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue = txtNACQty.Text;
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).nacsAudibleSystems.quantity.strFeatureValue = txtNACQty.Text;
            }
        }

        /// <summary>
        /// Clears any NAC count above 50 and returns smaller values unchanged, for every panel
        /// type. For example, "51" returns "" and "050" returns "050". Convert.ToInt32 throws on
        /// text that is not a whole number, so callers check the characters first or catch the
        /// exception.
        /// </summary>
        private String fnNumOfDevicesAllowedNACs(string strNumOfDevicesEntered)
        {
            if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
            {
                strNumOfDevicesEntered = "";
            }
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// Stores "Style Y" or "Style Z" in nacsAudibleSystems.style. Loading with a null style
        /// selects index 0 and so stores "Style Y".
        /// </summary>
        private void cmbNACStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.nacsAudibleSystems.style.strFeatureValue = cmbNACStyle.SelectedItem.ToString();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).nacsAudibleSystems.style.strFeatureValue = cmbNACStyle.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Class filter for the NAC row, with the same letters and digits rule and spaces dropped.
        /// </summary>
        private void txtNACClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the trimmed NAC class in nacsAudibleSystems.classType after inputChecker accepts
        /// it.
        /// </summary>
        private void txtNACClass_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtNACClass.Text.Trim().Length > 0)
            {
                iResult = inputChecker(txtNACClass.Text.Trim());
                if (iResult == -1)
                {
                    txtNACClass.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.nacsAudibleSystems.classType.strFeatureValue = txtNACClass.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).nacsAudibleSystems.classType.strFeatureValue = txtNACClass.Text.Trim();
            }
        }

        /// <summary>
        /// Filter for the other emergency control description. It can only run while chkOtherECFA
        /// is ticked, because the box is otherwise disabled.
        /// </summary>
        private void txtOtherSCFA_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores otherEmerCtrlDesc after inputChecker, up to the MaxLength of 30 characters.
        /// </summary>
        private void txtOtherSCFA_Leave(object sender, EventArgs e)
        {
            int iResult;
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtOtherSCFA.Text.Trim().Length > 0)
            {
                iResult = inputChecker(txtOtherSCFA.Text.Trim());
                if (iResult == -1)
                {
                    txtOtherSCFA.Select();
                    return;
                }
            }

            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrlDesc.strFeatureValue = txtOtherSCFA.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).emerCtrlFunActivated.otherEmerCtrlDesc.strFeatureValue = txtOtherSCFA.Text.Trim();
            }
        }

        /// <summary>
        /// NAC bell count filter: numeric and control keys only.
        /// </summary>
        private void txtNACBells_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// NAC column bell count. inputCheckerDigitHyphen, the digits-only checker, runs first.
        /// fnNumOfDevicesAllowedNACs then caps the value at 50, and the untrimmed text is stored in
        /// nacQtyBells. If Convert.ToInt32 rejects the text, such as a count too large for Int32,
        /// the catch swallows the exception and skips the store, so the record keeps its old value
        /// while the box still shows the text.
        /// </summary>
        private void txtNACBells_Leave(object sender, EventArgs e)
        {
            try
            {
                int iResult;
                //if user provides any entry set Boolean value that something is changed and need to be saved.
                if (bIsAddressable)
                {
                    if (!SystemInformation.bFirstTimeLoading)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (!PanelConfigutaion.bIsPanelLoading)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtNACBells.Text != null)
                {
                    if (txtNACBells.Text.Trim().Length > 0)
                    {
                        // Letters and inner spaces are refused here with a warning, before the
                        // numeric conversion below.
                        iResult = inputCheckerDigitHyphen(txtNACBells.Text.Trim());
                        if (iResult == -1)
                        {
                            txtNACBells.Select();
                            return;
                        }
                    }
                }
                // The limit uses the untrimmed text. " 12" still converts, because Convert.ToInt32
                // accepts leading and trailing white space.
                if (txtNACBells.Text != "")
                {
                    // The NAC text boxes have no MaxLength, so any digit string can arrive here. A
                    // count too large for Int32 throws and is caught, skipping the store.
                    txtNACBells.Text = fnNumOfDevicesAllowedNACs(txtNACBells.Text);
                }
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue = txtNACBells.Text;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue = txtNACBells.Text;
                }

            }
            catch (Exception) { }

        }

        private void txtNACHorns_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same inputCheckerDigitHyphen, cap-at-50 and store sequence for nacQtyhorns, all inside a
        /// try, so a failed conversion leaves the record untouched.
        /// </summary>
        private void txtNACHorns_Leave(object sender, EventArgs e)
        {
            try
            {
                int iResult;
                //if user provides any entry set Boolean value that something is changed and need to be saved.
                if (bIsAddressable)
                {
                    if (!SystemInformation.bFirstTimeLoading)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (!PanelConfigutaion.bIsPanelLoading)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }


                if (txtNACHorns.Text != null)
                {
                    if (txtNACHorns.Text.Trim().Length > 0)
                    {
                        iResult = inputCheckerDigitHyphen(txtNACHorns.Text.Trim());
                        if (iResult == -1)
                        {
                            txtNACHorns.Select();
                            return;
                        }
                    }
                }
                if (txtNACHorns.Text != "")
                {
                    txtNACHorns.Text = fnNumOfDevicesAllowedNACs(txtNACHorns.Text);
                }

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue = txtNACHorns.Text;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue = txtNACHorns.Text;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// NAC chime count filter with the numeric-or-control rule.
        /// </summary>
        private void txtNACChimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores nacQtychimes after the same steps. For example, 45 is stored as "45", while 75 is
        /// cleared and stored as an empty value.
        /// </summary>
        private void txtNACChimes_Leave(object sender, EventArgs e)
        {
            try
            {
                int iResult;
                //if user provides any entry set Boolean value that something is changed and need to be saved.
                if (bIsAddressable)
                {
                    if (!SystemInformation.bFirstTimeLoading)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (!PanelConfigutaion.bIsPanelLoading)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }


                if (txtNACChimes.Text != null)
                {
                    if (txtNACChimes.Text.Trim().Length > 0)
                    {
                        iResult = inputCheckerDigitHyphen(txtNACChimes.Text.Trim());
                        if (iResult == -1)
                        {
                            txtNACChimes.Select();
                            return;
                        }
                    }
                }
                if (txtNACChimes.Text != "")
                {
                    txtNACChimes.Text = fnNumOfDevicesAllowedNACs(txtNACChimes.Text);
                }

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtychimes.strFeatureValue = txtNACChimes.Text;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtychimes.strFeatureValue = txtNACChimes.Text;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Filter for the NAC count of visual devices without audible devices: numeric and control
        /// keys only.
        /// </summary>
        private void txtNACVisualDevWOAudible_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores this row's NAC count in nacQtyotherAlarmNotificationAppliances, the field
        /// fillControlsAddr and fillControlsConv load back into this box. It is capped at 50 like
        /// the other NAC counts.
        /// </summary>
        private void txtNACVisualDevWOAudible_Leave(object sender, EventArgs e)
        {
            try
            {
                int iResult;
                //if user provides any entry set Boolean value that something is changed and need to be saved.
                if (bIsAddressable)
                {
                    if (!SystemInformation.bFirstTimeLoading)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (!PanelConfigutaion.bIsPanelLoading)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtNACVisualDevWOAudible.Text != null)
                {
                    if (txtNACVisualDevWOAudible.Text.Trim().Length > 0)
                    {
                        iResult = inputCheckerDigitHyphen(txtNACVisualDevWOAudible.Text.Trim());
                        if (iResult == -1)
                        {
                            txtNACVisualDevWOAudible.Select();
                            return;
                        }
                    }
                }
                if (txtNACVisualDevWOAudible.Text != "")
                {
                    // As with the other NAC counts, a cleared value is written back to the box
                    // before the store, so the record and the display agree.
                    txtNACVisualDevWOAudible.Text = fnNumOfDevicesAllowedNACs(txtNACVisualDevWOAudible.Text);
                }
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyotherAlarmNotificationAppliances.strFeatureValue = txtNACVisualDevWOAudible.Text;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alrmNotfnDevCircuitsNNAI.nacQtyotherAlarmNotificationAppliances.strFeatureValue = txtNACVisualDevWOAudible.Text;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// NAC horn count filter. Only numeric and control keys reach the box, which leaves pasting
        /// as the way other characters get in.
        /// </summary>
        private void txtNACHorns_KeyPress(object sender, KeyPressEventArgs e)
        {
            //if user provides any entry set Boolean value that something is changed and need to be saved.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion

    }
}
