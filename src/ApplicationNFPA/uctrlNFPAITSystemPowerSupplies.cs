/*
 * Shows and edits the power-supply part of an inspection and testing record for one fire alarm
 * control panel, keeping text boxes and check boxes in step with an in-memory panel object. A
 * caller first fills the controls with fillControlsAddr or fillControlsConv, and whichever ran
 * last leaves bIsAddressable set. Every handler then uses that flag to pick both the model it
 * writes to (SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation) and the
 * static dirty flag it raises. KeyPress handlers drop unwanted characters as they are typed, and
 * Leave handlers re-check the whole trimmed text with inputChecker or inputCheckerDigitHyphen
 * before storing it as a strFeatureValue string. Check boxes store the strings held in strTrue and
 * strFalse, and the HelpRequested handler opens a topic in the help file that matches the panel
 * type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSystemPowerSupplies : UserControl
    {
        /// <summary>
        /// Builds the screen with no data in it; nothing is shown until one of the fill methods
        /// runs.
        /// </summary>
        public uctrlNFPAITSystemPowerSupplies()
        {
            // InitializeComponent creates every control and hooks all KeyPress, Leave,
            // CheckedChanged, TextChanged and HelpRequested handlers, so none of the handlers can
            // run before this call.
            InitializeComponent();
        }
        /// <summary>
        /// Message for Prompting Of Form
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";

        /// <summary>
        /// Shown with an exclamation icon by the HelpRequested handler whenever fileExists reports
        /// that the chosen help file is missing; the handler then returns without opening help.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Variable To Check If User Control Is Called From Analog Or NonAnalog Panel Configuration Form.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// This Function is used to set font resolution
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // The scale factors are the primary screen size divided by a 1325 by 768 base. On a
            // 1920 by 1080 screen this gives about 1.449 wide and 1.406 high, and on exactly 1325
            // by 768 it gives 1 and 1, which leaves the layout unchanged.
            SizeF x = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // Control.Scale applies the factor to this control and, through the framework, to all
            // of its child controls in one pass.
            this.Scale(x);
            // Each direct child is then scaled again by the caller's size, so the children carry
            // both factors: with x at 1.2 and size at 1.1, a child ends at about 1.32 times its
            // designed size.
            foreach (Control c in Controls)
                c.Scale(size);
            
        }
        
        #region Variable/Constant declaration
        /// <summary>
        /// String True
        /// </summary>
        private string strTrue = "True";
        /// <summary>
        /// String False
        /// </summary>
        private string strFalse = "False";
        
        #endregion

        /// <summary>
        /// This Function Is Used To Set Font Resolution.
        /// </summary>
        /// <param name="font"> Font </param>
        /// <param name="size"> size of the form. </param>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // Uses the same scaling as ResolutionHelper, but against a 1025-wide base, so the
            // width factor is larger for the same screen: 1920 / 1025 is about 1.873, while the
            // height factor stays at 1080 / 768 = 1.406.
            SizeF x = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // The control is scaled by x first, and the loop below then scales its direct children
            // by size on top of that.
            this.Scale(x);
            // Controls here holds only the top-level group boxes, the two buttons and the tool
            // strip; the text boxes inside the group boxes get only the scaling applied above.
            foreach (Control c in Controls)
                c.Scale(size);

        }
        #region Fill controls
        /// <summary>
        /// This Function Will Be Used For Filling Of Controls.
        /// </summary>
        /// <param name="objFacp"> As sent by Configuration Form. </param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception, such as a null reference along an inspectionTesting path, ends the
            // fill at that field and is discarded. Controls not yet reached keep whatever they
            // showed before.
            try
            {
                bIsAddressable = true;

                #region System Power Supply - Primary Power
                // Each text box takes the stored strFeatureValue exactly as it is, with no
                // trimming or checking. Assigning Text does not run the KeyPress or Leave checks,
                // so stored text that those checks would reject still appears.
                txtNominalVoltagePriPwr.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.nominalVoltage.strFeatureValue;
                // The designer caps this box and the other amp and voltage boxes at 4 characters,
                // but that limit applies only to typing. A longer stored value is still shown in
                // full.
                txtAmpsPriPwr.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtAmpslOvercurrentProtectionPriPwr.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = objFacp.inspectionTesting.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue;
                #endregion ("System Power Supply - Primary Power")

                #region System Power Supply - Secondary power
                // txtLocationSecondaryPwr shows nameSecondaryStandbyPower; its label in the
                // designer reads Description, and its Leave handler writes back to the same
                // member.
                txtLocationSecondaryPwr.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.nameSecondaryStandbyPower.strFeatureValue;
                txtStoragePwrAmpHrRating.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue;
                txtCalculatedCapacityAmpHrs.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureValue;
                txtCurrentRatingSecondaryPwrHours.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue;
                txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue;
                // ampHrRatingEngineDrivenGen goes into txtAmpHourRatingSecondaryPwr, which the
                // designer creates with Visible set to false, along with its label.
                txtAmpHourRatingSecondaryPwr.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.ampHrRatingEngineDrivenGen.strFeatureValue;
                txtCalculatedCapacityAmpHrs.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureValue;
                // The fuel-storage location is plain text, shown in the 40-character box at the
                // bottom of the secondary power group.
                txtLocFuelStorage.Text = objFacp.inspectionTesting.systemPowerSupplySecondary.locationFuelStorage.strFeatureValue;

                #endregion ("System Power Supply - Secondary power")

                #region Emergency or Standby system 
                // The three emergency or standby fields map one to one onto the text boxes beside
                // the NFPA 70 article labels in gbxSystemPowerSupplyStandbySystem.
                txtLegallyReqtandbyNFPA70.Text = objFacp.inspectionTesting.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue;
                txtOptionalStandbySystem.Text = objFacp.inspectionTesting.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue;
                txtEmergencySystem.Text = objFacp.inspectionTesting.emergencyBackupPwrSupply.emergencySystem.strFeatureValue;
                #endregion ("Emergency or Standby system")

                #region Type Battery
                // A null value leaves the check box as it is, so after an earlier fill it keeps
                // the previous state. Any non-null value other than exactly "True" unchecks it;
                // the comparison is case-sensitive, so "true" counts as not set.
                if (objFacp.inspectionTesting.batteryType.dryCell.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.batteryType.dryCell.strFeatureValue == strTrue)
                    {
                        // Setting Checked raises chkDryCell_CheckedChanged only when the value
                        // actually changes. That handler writes strTrue or strFalse back and may
                        // raise a dirty flag. Because bIsAddressable is set to true at the start
                        // of this fill, the handler writes to the addressable model.
                        chkDryCell.Checked = true;
                    }
                    else
                    {
                        chkDryCell.Checked = false;
                    }
                }
                // Lead-Acid uses the same null, "True" and otherwise rule, and it is independent
                // of the other battery boxes, so several can end up checked together.
                if (objFacp.inspectionTesting.batteryType.leadAcid.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.batteryType.leadAcid.strFeatureValue == strTrue)
                    {
                        chkLeadAcid.Checked = true;
                    }
                    else
                    {
                        chkLeadAcid.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.batteryType.nickelCadmium.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.batteryType.nickelCadmium.strFeatureValue == strTrue)
                    {
                        chkNickelCadmium.Checked = true;
                    }
                    else
                    {
                        chkNickelCadmium.Checked = false;
                    }
                }
                // When chkOtherBattery changes, its handler also enables or disables
                // txtOtherBattery. Unchecking also clears the text, which in turn raises
                // txtOtherBattery_TextChanged.
                if (objFacp.inspectionTesting.batteryType.otherBatteryType.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.batteryType.otherBatteryType.strFeatureValue == strTrue)
                    {
                        chkOtherBattery.Checked = true;
                    }
                    else
                    {
                        chkOtherBattery.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.batteryType.sealedLeadAcid.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.batteryType.sealedLeadAcid.strFeatureValue == strTrue)
                    {
                        chkSealedLeadAcid.Checked = true;
                    }
                    else
                    {
                        chkSealedLeadAcid.Checked = false;
                    }
                }
                // This runs after all the check boxes are set. Assigning Text raises
                // txtOtherBattery_TextChanged, which re-checks the text with inputChecker and
                // writes it back to the model chosen by bIsAddressable. The description can
                // therefore be filled in while the box is still disabled.
                txtOtherBattery.Text = objFacp.inspectionTesting.batteryType.otherBatteryTypeDesc.strFeatureValue;
                #endregion ("Type Battery")
                
            }

            catch (Exception)
            {
            }
            finally
            {
                // Setting the mode flag in finally means that even a fill that failed part way
                // leaves later handlers writing to SystemInformation.objFacp and raising
                // SystemInformation.boolDataChange.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// This Function Will Be Used For Filling Of Controls Of Conventional MxVision Panel.
        /// </summary>
        /// <param name="objFacp"> As sent by Configuration Form. </param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // If objFacp.inspectionTesting is not a Honeywell.Zenvefen.NFPA.InspectionTesting, the
            // first cast throws InvalidCastException. The catch discards it, and no control
            // changes.
            try
            {
                // This is set before any control is touched, so the CheckedChanged and TextChanged
                // handlers raised by this fill write to PanelConfigutaion.udtFACPForDataPopulation
                // and test PanelConfigutaion.bIsPanelLoading instead of the addressable model.
                bIsAddressable = false;
            
                #region System Power Supply - Primary Power
                // Each field repeats the cast on objFacp.inspectionTesting. The members read are
                // the same strFeatureValue members the addressable fill uses, reached through the
                // NFPA inspection type.
                txtNominalVoltagePriPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.nominalVoltage.strFeatureValue;
                txtAmpsPriPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtAmpslOvercurrentProtectionPriPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue;
                #endregion ("System Power Supply - Primary Power")

                #region System Power Supply - Secondary power
                // As in the addressable fill, nameSecondaryStandbyPower feeds the Description box
                // in the secondary power group.
                txtLocationSecondaryPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.nameSecondaryStandbyPower.strFeatureValue;
                txtStoragePwrAmpHrRating.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue;
                txtCalculatedCapacityAmpHrs.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.calculateCapacity.strFeatureValue;
                txtCurrentRatingSecondaryPwrHours.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue;
                txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue;
                txtAmpHourRatingSecondaryPwr.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.ampHrRatingEngineDrivenGen.strFeatureValue;
                txtCalculatedCapacityAmpHrs.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.calculateCapacity.strFeatureValue;
                txtLocFuelStorage.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).systemPowerSupplySecondary.locationFuelStorage.strFeatureValue;

                #endregion ("System Power Supply - Secondary power")

                #region Emergency or Standby system 
                // The emergency or standby values are copied without checks, just like the text
                // fields above.
                txtLegallyReqtandbyNFPA70.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue;
                txtOptionalStandbySystem.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue;
                txtEmergencySystem.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).emergencyBackupPwrSupply.emergencySystem.strFeatureValue;
                #endregion ("Emergency or Standby system")

                #region Type Battery
                // The check boxes follow the same rule as the addressable fill. Null leaves the
                // box unchanged, exactly "True" checks it, and anything else unchecks it. A real
                // change fires the handler, which writes the value to the conventional model.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.dryCell.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.dryCell.strFeatureValue == strTrue)
                    {
                        chkDryCell.Checked = true;
                    }
                    else
                    {
                        chkDryCell.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.leadAcid.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.leadAcid.strFeatureValue == strTrue)
                    {
                        chkLeadAcid.Checked = true;
                    }
                    else
                    {
                        chkLeadAcid.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.nickelCadmium.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.nickelCadmium.strFeatureValue == strTrue)
                    {
                        chkNickelCadmium.Checked = true;
                    }
                    else
                    {
                        chkNickelCadmium.Checked = false;
                    }
                }
                // A change to chkOtherBattery here enables or clears txtOtherBattery through its
                // handler before the description below is assigned.
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.otherBatteryType.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.otherBatteryType.strFeatureValue == strTrue)
                    {
                        chkOtherBattery.Checked = true;
                    }
                    else
                    {
                        chkOtherBattery.Checked = false;
                    }
                }
                if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.sealedLeadAcid.strFeatureValue != null)
                {
                    if (((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.sealedLeadAcid.strFeatureValue == strTrue)
                    {
                        chkSealedLeadAcid.Checked = true;
                    }
                    else
                    {
                        chkSealedLeadAcid.Checked = false;
                    }
                }
                // Assigning the description raises txtOtherBattery_TextChanged, which validates it
                // and stores it in the conventional model because bIsAddressable is already false.
                txtOtherBattery.Text = ((Honeywell.Zenvefen.NFPA.InspectionTesting)objFacp.inspectionTesting).batteryType.otherBatteryTypeDesc.strFeatureValue;
                #endregion ("Type Battery")

            }

            catch (Exception)
            {
            }
            finally
            {
                // Repeats the earlier assignment so the control stays in conventional mode even
                // when the fill stopped on an exception.
                bIsAddressable = false;
            }
        }
        #endregion ("Fill controls")

        #region Event Handlers
        #region KeyPress Event All TexBoxes

        /// <summary>
        /// KeyPress Event For Control txtNominalVoltagePriPwr
        /// </summary>
        /// <param name="sender"> txtNominalVoltagePriPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtNominalVoltagePriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dirty flag is raised before the key is filtered, so even a rejected key marks
            // the data as changed once loading is over. Addressable mode uses the
            // SystemInformation flags and conventional mode uses the PanelConfigutaion flags.
            if (bIsAddressable)
            {
                // While SystemInformation.bFirstTimeLoading is true, boolDataChange is left
                // untouched.
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // While PanelConfigutaion.bIsPanelLoading is true, boolValueUpdated is left
                // untouched.
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Digits, control characters such as Backspace and Ctrl+V, and whitespace pass; any
            // other key is swallowed by setting Handled. Text pasted with Ctrl+V is not filtered
            // here, which is why the Leave handler checks the whole text again.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
               && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is a digit, a control character or whitespace. At the
        /// first other character it shows strMessageInvChar and returns -1. For "12 4" it returns
        /// 0; for "12.5" the '.' fails, the message appears once and -1 comes back.
        /// </summary>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            try
            {
                // A null argument makes ToCharArray throw, and the catch below returns -1 without
                // any message.
                char[] arrAccNumber = strTobeCheck.ToCharArray();
                int iTotalLength = arrAccNumber.Length;
                for (int i = 0; i < iTotalLength; i++)
                {
                    // The loop stops at the first bad character, so a string with several bad
                    // characters still shows only one message.
                    if (!Char.IsDigit(arrAccNumber[i]) && !Char.IsControl(arrAccNumber[i])
               && !Char.IsWhiteSpace(arrAccNumber[i]))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                        return -1;
                    }

                }
                // An empty string skips the loop and returns 0, although the Leave handlers only
                // call this for non-empty trimmed text.
                return 0;
            }
            catch (System.Exception)
            {
                // This silent -1 gives the same result as a rejected character, so the caller also
                // keeps focus and skips the store.
                return -1;
            }
        }


        /// <summary>
        /// Leave Event For Control txtNominalVoltagePriPwr
        /// </summary>
        /// <param name="sender"> txtNominalVoltagePriPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtNominalVoltagePriPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
            // Leave raises the dirty flag even when the text did not change, because it tests only
            // the loading flags and not the old value.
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
            // Only non-empty trimmed text is checked. Empty or whitespace-only input skips the
            // check and is stored as an empty string.
            if ((txtNominalVoltagePriPwr.Text != null) && (txtNominalVoltagePriPwr.Text.Trim().Length > 0))
            {
                // The trimmed text is what gets checked, so leading and trailing spaces never
                // cause a rejection. For " 120 " the checker sees "120" and passes it.
                iSuccess = inputCheckerDigitHyphen(txtNominalVoltagePriPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    // On failure, focus goes back to the box and the method returns before
                    // storing. The model keeps its previous value while the box still shows the
                    // rejected text.
                    txtNominalVoltagePriPwr.Select();
                    return;
                }
            }
            // The stored value is the trimmed text. It goes to the addressable model, or to the
            // conventional one after its inspectionTesting is cast to the NFPA type.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text.Trim();
            }

        }

        /// <summary>
        /// KeyPress Event For Control txtAmpsPriPwr
        /// </summary>
        /// <param name="sender"> txtAmpsPriPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtAmpsPriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same dirty-flag step as every other handler here; the flag is set whenever
            // loading is over, whatever key was pressed.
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
            // Uses the same digit, control and whitespace filter as the voltage box. With the
            // 4-character cap, a value up to 9999 can be typed.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtAmpsPriPwr
        /// </summary>
        /// <param name="sender"> txtAmpsPriPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtAmpsPriPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtAmpsPriPwr.Text != null) && (txtAmpsPriPwr.Text.Trim().Length > 0))
            {
                // Checked with inputCheckerDigitHyphen. For "15" it returns 0 and nominalAmps
                // becomes "15"; for "15A" the message appears and nominalAmps keeps its old value.
                iSuccess = inputCheckerDigitHyphen(txtAmpsPriPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    txtAmpsPriPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                // Reached only when the text is empty or has passed the check.
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.nominalAmps.strFeatureValue = txtAmpsPriPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.nominalAmps.strFeatureValue = txtAmpsPriPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtOvercurrentProtectionPriPwr
        /// </summary>
        /// <param name="sender"> txtOvercurrentProtectionPriPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtOvercurrentProtectionPriPwr_KeyPress(object sender, KeyPressEventArgs e)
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
            // This box takes free text, so letters pass as well as digits, control characters and
            // whitespace. Punctuation such as '-' or '/' is dropped as it is typed.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace or control character, and
        /// also lets through the one extra character whose code is 92. Any other character shows
        /// strMessageInvChar and returns -1 at once. For "Room 101" it returns 0; for "Room #1" the
        /// '#' fails.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                // A null argument throws here and is caught below, giving -1 without a message.
                char[] arrAccNumber = strCheck.ToCharArray();
                int iTotalLength = arrAccNumber.Length;
                for (int i = 0; i < iTotalLength; i++)
                {
                    if (!Char.IsLetterOrDigit(arrAccNumber[i]) && !Char.IsWhiteSpace(arrAccNumber[i])
               && !Char.IsControl(arrAccNumber[i]))
                    {
                        // The character is compared by its integer code, so only code 92 is
                        // exempt. The KeyPress filters on these boxes drop it, so it can arrive
                        // only in text that bypasses them, such as pasted text.
                        int asci = (int)arrAccNumber[i];
                        if (asci != 92)
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception)
            {
                // A silent -1, which callers treat the same as a rejected character.
                return -1;
            }
        }

        /// <summary>
        /// Leave Event For Control txtOvercurrentProtectionPriPwr
        /// </summary>
        /// <param name="sender"> txtOvercurrentProtectionPriPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtOvercurrentProtectionPriPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtOvercurrentProtectionPriPwr.Text != null) && (txtOvercurrentProtectionPriPwr.Text.Trim().Length > 0))
            {
                // Free-text fields use inputChecker, which also accepts letters, instead of the
                // digits-only checker.
                iSuccess = inputChecker(txtOvercurrentProtectionPriPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    // Returning here leaves overcurrentProtectionType unchanged until the user
                    // leaves the box again with acceptable text.
                    txtOvercurrentProtectionPriPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtAmpslOvercurrentProtectionPriPwr
        /// </summary>
        /// <param name="sender"> txtAmpslOvercurrentProtectionPriPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtAmpslOvercurrentProtectionPriPwr_KeyPress(object sender, KeyPressEventArgs e)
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
            // Digits only, like the other amp and voltage boxes, with a 4-character cap from the
            // designer.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtAmpslOvercurrentProtectionPriPwr
        /// </summary>
        /// <param name="sender"> txtAmpslOvercurrentProtectionPriPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtAmpslOvercurrentProtectionPriPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtAmpslOvercurrentProtectionPriPwr.Text != null) && (txtAmpslOvercurrentProtectionPriPwr.Text.Trim().Length > 0))
            {
                // Checked with inputCheckerDigitHyphen: "200" is stored in
                // overcurrentProtectionAmps. "20 0" also passes, because inner whitespace is
                // allowed and only the ends are trimmed.
                iSuccess = inputCheckerDigitHyphen(txtAmpslOvercurrentProtectionPriPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    txtAmpslOvercurrentProtectionPriPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtAmpslOvercurrentProtectionPriPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtAmpslOvercurrentProtectionPriPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtLocationPrimaryPower
        /// </summary>
        /// <param name="sender"> txtLocationPrimaryPower</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtLocationPrimaryPower_KeyPress(object sender, KeyPressEventArgs e)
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
            // Letters, digits, control characters and whitespace pass, and the designer caps the
            // box at 40 characters.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtLocationPrimaryPower
        /// </summary>
        /// <param name="sender"> txtLocationPrimaryPower</param>
        /// <param name="e"> EventArgs </param>
        private void txtLocationPrimaryPower_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtLocationPrimaryPower.Text != null) && (txtLocationPrimaryPower.Text.Trim().Length > 0))
            {
                // Checked with inputChecker, so "Basement Panel 2" is stored whole while "Bldg. A"
                // is rejected because of the '.'.
                iSuccess = inputChecker(txtLocationPrimaryPower.Text.Trim());
                if (iSuccess == -1)
                {
                    txtLocationPrimaryPower.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtDisconnectingMeansLocPriPwr
        /// </summary>
        /// <param name="sender"> txtDisconnectingMeansLocPriPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtDisconnectingMeansLocPriPwr_KeyPress(object sender, KeyPressEventArgs e)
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
            // Uses the same free-text key filter as the primary supply location box.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtDisconnectingMeansLocPriPwr
        /// </summary>
        /// <param name="sender"> txtDisconnectingMeansLocPriPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtDisconnectingMeansLocPriPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtDisconnectingMeansLocPriPwr.Text != null) && (txtDisconnectingMeansLocPriPwr.Text.Trim().Length > 0))
            {
                // A rejected value leaves disconnectingMeansLocation holding its earlier text,
                // while empty input clears it to an empty string.
                iSuccess = inputChecker(txtDisconnectingMeansLocPriPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    txtDisconnectingMeansLocPriPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtLocationSecondaryPwr
        /// </summary>
        /// <param name="sender"> txtLocationSecondaryPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtLocationSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter with a 40-character cap, matching the other location and
            // description boxes.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtLocationSecondaryPwr
        /// </summary>
        /// <param name="sender"> txtLocationSecondaryPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtLocationSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtLocationSecondaryPwr.Text != null) && (txtLocationSecondaryPwr.Text.Trim().Length > 0))
            {
                // The text goes to nameSecondaryStandbyPower, the same member both fill methods
                // read into this box, so a value survives a save and a refill unchanged apart from
                // trimming.
                iSuccess = inputChecker(txtLocationSecondaryPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    txtLocationSecondaryPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.nameSecondaryStandbyPower.strFeatureValue = txtLocationSecondaryPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.nameSecondaryStandbyPower.strFeatureValue = txtLocationSecondaryPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtStoragePwrAmpHrRating
        /// </summary>
        /// <param name="sender"> txtStoragePwrAmpHrRating</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtStoragePwrAmpHrRating_KeyPress(object sender, KeyPressEventArgs e)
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
            // Digits, control characters and whitespace only, with a 4-character cap.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtStoragePwrAmpHrRating
        /// </summary>
        /// <param name="sender"> txtStoragePwrAmpHrRating</param>
        /// <param name="e"> EventArgs </param>
        private void txtStoragePwrAmpHrRating_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtStoragePwrAmpHrRating.Text != null) && (txtStoragePwrAmpHrRating.Text.Trim().Length > 0))
            {
                // Once inputCheckerDigitHyphen passes, the value is stored in
                // storageBatteryAmpHrRating as the string "55", not as a parsed number.
                iSuccess = inputCheckerDigitHyphen(txtStoragePwrAmpHrRating.Text.Trim());
                if (iSuccess == -1)
                {
                    txtStoragePwrAmpHrRating.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue = txtStoragePwrAmpHrRating.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue = txtStoragePwrAmpHrRating.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtCalculatedCapacityAmpHrs
        /// </summary>
        /// <param name="sender"> txtCalculatedCapacityAmpHrs</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtCalculatedCapacityAmpHrs_KeyPress(object sender, KeyPressEventArgs e)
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
            // Unlike the other numeric boxes, this filter lets letters through. The Leave handler
            // checks with inputCheckerDigitHyphen, though, so a typed "12Ah" is accepted key by
            // key and then rejected on leaving.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtCalculatedCapacityAmpHrs
        /// </summary>
        /// <param name="sender"> txtCalculatedCapacityAmpHrs</param>
        /// <param name="e"> EventArgs </param>
        private void txtCalculatedCapacityAmpHrs_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtCalculatedCapacityAmpHrs.Text != null) && (txtCalculatedCapacityAmpHrs.Text.Trim().Length > 0))
            {
                // Digit-only check: "12" is stored in calculateCapacity, while "12Ah" shows the
                // message and keeps focus here.
                iSuccess = inputCheckerDigitHyphen(txtCalculatedCapacityAmpHrs.Text.Trim());
                if (iSuccess == -1)
                {
                    txtCalculatedCapacityAmpHrs.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureValue = txtCalculatedCapacityAmpHrs.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.calculateCapacity.strFeatureValue = txtCalculatedCapacityAmpHrs.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtCurrentRatingSecondaryPwrHours
        /// </summary>
        /// <param name="sender"> txtCurrentRatingSecondaryPwrHours</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtCurrentRatingSecondaryPwrHours_KeyPress(object sender, KeyPressEventArgs e)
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
            // Digit filter for the box beside the label that reads hours, with a 4-character cap.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtCurrentRatingSecondaryPwrHours
        /// </summary>
        /// <param name="sender"> txtCurrentRatingSecondaryPwrHours</param>
        /// <param name="e"> EventArgs </param>
        private void txtCurrentRatingSecondaryPwrHours_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtCurrentRatingSecondaryPwrHours.Text != null) && (txtCurrentRatingSecondaryPwrHours.Text.Trim().Length > 0))
            {
                // Stored in ampHrToOperateSystem; "24" passes the digit check and "24h" does not.
                iSuccess = inputCheckerDigitHyphen(txtCurrentRatingSecondaryPwrHours.Text.Trim());
                if (iSuccess == -1)
                {
                    txtCurrentRatingSecondaryPwrHours.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue = txtCurrentRatingSecondaryPwrHours.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue = txtCurrentRatingSecondaryPwrHours.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtEngineDrivenGeneratorDedicatedFireAlarmSystems
        /// </summary>
        /// <param name="sender"> txtEngineDrivenGeneratorDedicatedFireAlarmSystems</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtEngineDrivenGeneratorDedicatedFireAlarmSystems_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter with a 40-character cap.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtEngineDrivenGeneratorDedicatedFireAlarmSystems
        /// </summary>
        /// <param name="sender"> txtEngineDrivenGeneratorDedicatedFireAlarmSystems</param>
        /// <param name="e"> EventArgs </param>
        private void txtEngineDrivenGeneratorDedicatedFireAlarmSystems_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text != null) && (txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text.Trim().Length > 0))
            {
                // inputChecker accepts letters here, so "Yes 50kW" is stored in
                // engineDrivenGenerator unchanged apart from trimming.
                iSuccess = inputChecker(txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text.Trim());
                if (iSuccess == -1)
                {
                    txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue = txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue = txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtAmpHourRatingSecondaryPwr
        /// </summary>
        /// <param name="sender"> txtAmpHourRatingSecondaryPwr</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtAmpHourRatingSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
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
            // Digit filter with a 4-character cap.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtAmpHourRatingSecondaryPwr
        /// </summary>
        /// <param name="sender"> txtAmpHourRatingSecondaryPwr</param>
        /// <param name="e"> EventArgs </param>
        private void txtAmpHourRatingSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtAmpHourRatingSecondaryPwr.Text != null) && (txtAmpHourRatingSecondaryPwr.Text.Trim().Length > 0))
            {
                // The value goes to ampHrRatingEngineDrivenGen. The designer creates this box with
                // Visible set to false, and a hidden box cannot take focus, so these handlers fire
                // only once it is shown.
                iSuccess = inputCheckerDigitHyphen(txtAmpHourRatingSecondaryPwr.Text.Trim());
                if (iSuccess == -1)
                {
                    txtAmpHourRatingSecondaryPwr.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.ampHrRatingEngineDrivenGen.strFeatureValue = txtAmpHourRatingSecondaryPwr.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.ampHrRatingEngineDrivenGen.strFeatureValue = txtAmpHourRatingSecondaryPwr.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtLocFuelStorage
        /// </summary>
        /// <param name="sender"> txtLocFuelStorage</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtLocFuelStorage_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter with a 40-character cap.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtLocFuelStorage
        /// </summary>
        /// <param name="sender"> txtLocFuelStorage</param>
        /// <param name="e"> EventArgs </param>
        private void txtLocFuelStorage_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtLocFuelStorage.Text != null) && (txtLocFuelStorage.Text.Trim().Length > 0))
            {
                // Stored in locationFuelStorage. Commas and periods fail inputChecker, so "Room 3,
                // North" is rejected.
                iSuccess = inputChecker(txtLocFuelStorage.Text.Trim());
                if (iSuccess == -1)
                {
                    txtLocFuelStorage.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.systemPowerSupplySecondary.locationFuelStorage.strFeatureValue = txtLocFuelStorage.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).systemPowerSupplySecondary.locationFuelStorage.strFeatureValue = txtLocFuelStorage.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtLegallyReqtandbyNFPA70
        /// </summary>
        /// <param name="sender"> txtLegallyReqtandbyNFPA70</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtLegallyReqtandbyNFPA70_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter for the box beside the NFPA 70 Article 701 label.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtLegallyReqtandbyNFPA70
        /// </summary>
        /// <param name="sender"> txtLegallyReqtandbyNFPA70</param>
        /// <param name="e"> EventArgs </param>
        private void txtLegallyReqtandbyNFPA70_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtLegallyReqtandbyNFPA70.Text != null) && (txtLegallyReqtandbyNFPA70.Text.Trim().Length > 0))
            {
                // Stored in legallyRequiredStandby in emergencyBackupPwrSupply, the same group the
                // fill methods read for this box.
                iSuccess = inputChecker(txtLegallyReqtandbyNFPA70.Text.Trim());
                if (iSuccess == -1)
                {
                    txtLegallyReqtandbyNFPA70.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue = txtLegallyReqtandbyNFPA70.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue = txtLegallyReqtandbyNFPA70.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtOptionalStandbySystem
        /// </summary>
        /// <param name="sender"> txtOptionalStandbySystem</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtOptionalStandbySystem_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter for the optional standby box, with a 40-character cap.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtOptionalStandbySystem
        /// </summary>
        /// <param name="sender"> txtOptionalStandbySystem</param>
        /// <param name="e"> EventArgs </param>
        private void txtOptionalStandbySystem_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtOptionalStandbySystem.Text != null) && (txtOptionalStandbySystem.Text.Trim().Length > 0))
            {
                // On success, the trimmed text replaces optionalStandbySystem; on failure, that
                // member keeps its earlier value.
                iSuccess = inputChecker(txtOptionalStandbySystem.Text.Trim());
                if (iSuccess == -1)
                {
                    txtOptionalStandbySystem.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue = txtOptionalStandbySystem.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue = txtOptionalStandbySystem.Text.Trim();
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtEmergencySystem
        /// </summary>
        /// <param name="sender"> txtEmergencySystem</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtEmergencySystem_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter for the emergency system box, with a 40-character cap.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtEmergencySystem
        /// </summary>
        /// <param name="sender"> txtEmergencySystem</param>
        /// <param name="e"> EventArgs </param>
        private void txtEmergencySystem_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            if ((txtEmergencySystem.Text != null) && (txtEmergencySystem.Text.Trim().Length > 0))
            {
                // Stored in emergencySystem. As in every Leave handler, an empty box stores an
                // empty string rather than keeping the old text.
                iSuccess = inputChecker(txtEmergencySystem.Text.Trim());
                if (iSuccess == -1)
                {
                    txtEmergencySystem.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.emergencyBackupPwrSupply.emergencySystem.strFeatureValue = txtEmergencySystem.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).emergencyBackupPwrSupply.emergencySystem.strFeatureValue = txtEmergencySystem.Text.Trim();
            }
        }

        #endregion ("KeyPress Event All TexBoxes")

        #region CheckedChange Event All CheckBoxes

        /// <summary>
        /// CheckedChanged Event For Control chkDryCell
        /// </summary>
        /// <param name="sender"> chkDryCell</param>
        /// <param name="e"> EventArgs </param>
        private void chkDryCell_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for user clicks and also when the fill methods set Checked, so the loading
            // flags decide whether a fill marks the data as changed.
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
            // Writes strTrue or strFalse, the exact strings the fill methods compare against, so a
            // saved "True" checks the box again on the next fill.
            if (chkDryCell.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.dryCell.strFeatureValue = strTrue;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.dryCell.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.dryCell.strFeatureValue = strFalse;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.dryCell.strFeatureValue = strFalse;
                }
            }


        }

        /// <summary>
        /// CheckedChanged Event For Control chkLeadAcid
        /// </summary>
        /// <param name="sender"> chkLeadAcid</param>
        /// <param name="e"> EventArgs </param>
        private void chkLeadAcid_CheckedChanged(object sender, EventArgs e)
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
            // Each battery box is independent. Checking Lead-Acid does not clear Dry Cell or any
            // other box, so several types can be stored as "True" at once.
            if (chkLeadAcid.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.leadAcid.strFeatureValue = strTrue;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.leadAcid.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.leadAcid.strFeatureValue = strFalse;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.leadAcid.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// CheckedChanged Event For Control chkNickelCadmium
        /// </summary>
        /// <param name="sender"> chkNickelCadmium</param>
        /// <param name="e"> EventArgs </param>
        private void chkNickelCadmium_CheckedChanged(object sender, EventArgs e)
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
            // Unchecking writes "False" instead of clearing the value. Once the box has changed,
            // the stored value is non-null, and later fills set the box from it.
            if (chkNickelCadmium.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.nickelCadmium.strFeatureValue = strTrue;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.nickelCadmium.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.nickelCadmium.strFeatureValue = strFalse;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.nickelCadmium.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// CheckedChanged Event For Control chkSealedLeadAcid
        /// </summary>
        /// <param name="sender"> chkSealedLeadAcid</param>
        /// <param name="e"> EventArgs </param>
        private void chkSealedLeadAcid_CheckedChanged(object sender, EventArgs e)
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
            // Sealed Lead Acid follows the same true/false write as the other battery boxes, to
            // sealedLeadAcid in the model picked by bIsAddressable.
            if (chkSealedLeadAcid.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.sealedLeadAcid.strFeatureValue = strTrue;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.sealedLeadAcid.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.sealedLeadAcid.strFeatureValue = strFalse;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.sealedLeadAcid.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// CheckedChanged Event For Control chkOtherBattery
        /// </summary>
        /// <param name="sender"> chkOtherBattery</param>
        /// <param name="e"> EventArgs </param>
        private void chkOtherBattery_CheckedChanged(object sender, EventArgs e)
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
            // Besides storing the flag, this branch controls whether the description can be
            // edited.
            if (chkOtherBattery.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.otherBatteryType.strFeatureValue = strTrue;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.otherBatteryType.strFeatureValue = strTrue;
                }
                // The description box can be edited only while Other is checked; the designer
                // starts it disabled.
                txtOtherBattery.Enabled = true;
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.batteryType.otherBatteryType.strFeatureValue = strFalse;
                }
                else
                {

                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.otherBatteryType.strFeatureValue = strFalse;
                }
                // Disabling comes first, and clearing the text then raises
                // txtOtherBattery_TextChanged, which stores an empty otherBatteryTypeDesc.
                // Unchecking Other therefore also removes the saved description.
                txtOtherBattery.Enabled = false;
                txtOtherBattery.Text = "";
            }
        }

        /// <summary>
        /// KeyPress Event For Control txtOtherBattery
        /// </summary>
        /// <param name="sender"> txtOtherBattery</param>
        /// <param name="e"> KeyPressEventArgs </param>
        private void txtOtherBattery_KeyPress(object sender, KeyPressEventArgs e)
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
            // Free-text filter; the designer caps this box at 30 characters.
            if ((!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave Event For Control txtOtherBattery
        /// </summary>
        /// <param name="sender"> txtOtherBattery</param>
        /// <param name="e"> EventArgs </param>
        private void txtOtherBattery_Leave(object sender, EventArgs e)
        {
            int iSuccess;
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
            // TextChanged already stores the same trimmed text on every edit, so this repeats the
            // check and store when focus leaves.
            if ((txtOtherBattery.Text != null) && (txtOtherBattery.Text.Trim().Length > 0))
            {
                iSuccess = inputChecker(txtOtherBattery.Text.Trim());
                if (iSuccess == -1)
                {
                    txtOtherBattery.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.batteryType.otherBatteryTypeDesc.strFeatureValue = txtOtherBattery.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.otherBatteryTypeDesc.strFeatureValue = txtOtherBattery.Text.Trim();
            }
        }

        /// <summary>
        /// TextChanged Event For Control txtOtherBattery
        /// </summary>
        /// <param name="sender"> txtOtherBattery</param>
        /// <param name="e"> EventArgs </param>
        private void txtOtherBattery_TextChanged(object sender, EventArgs e)
        {
            // This runs on every change of Text, including each keystroke, each fill and the clear
            // in chkOtherBattery_CheckedChanged. Unlike the other boxes, it stores the text right
            // away instead of waiting for Leave.
            int iSuccess;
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
            if ((txtOtherBattery.Text != null) && (txtOtherBattery.Text.Trim().Length > 0))
            {
                // Because this runs on each change, text that fails inputChecker shows
                // strMessageInvChar on every further edit until the bad character is removed. The
                // model keeps the last text that passed.
                iSuccess = inputChecker(txtOtherBattery.Text.Trim());
                if (iSuccess == -1)
                {
                    // Select keeps focus on the box, and the return skips the store below.
                    txtOtherBattery.Select();
                    return;
                }
            }
            if (bIsAddressable)
            {
                // Each accepted change overwrites otherBatteryTypeDesc with the trimmed text, so
                // typing "Lithium" stores "L", "Li" and so on until the last letter.
                SystemInformation.objFacp.inspectionTesting.batteryType.otherBatteryTypeDesc.strFeatureValue = txtOtherBattery.Text.Trim();
            }
            else
            {

                ((Honeywell.Zenvefen.NFPA.InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).batteryType.otherBatteryTypeDesc.strFeatureValue = txtOtherBattery.Text.Trim();
            }
        }
        #endregion CheckedChange Event All CheckBoxes

        #endregion ("Event Handlers")

        /// <summary>
        /// HelpRequested Event For Control uctrlNFPAITSystemPowerSupplies
        /// </summary>
        /// <param name="sender"> uctrlNFPAITSystemPowerSupplies</param>
        /// <param name="hlpevent"> HelpEventArgs </param>
        private void uctrlNFPAITSystemPowerSupplies_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Any exception while locating or opening help is discarded, so the help request then
            // does nothing visible.
            try
            {
                int iRet;
                // The panel class decides which help file is used. Addressable mode tests
                // SystemInformation.objFacp against Facp9200, Facp9600 and Facp9050 in that order,
                // and any other type opens no help. Conventional mode always uses
                // CustomerDetail.strStaticHelpFile.
                if (bIsAddressable)
                {
                    // For Addressable Panel
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the control at once, before the file check and any
                        // message box.
                        this.Refresh();
                        // fileExists returns -1 for a missing file, which stops here with
                        // strMessage instead of passing a path that does not exist to
                        // Help.ShowHelp.
                        iRet = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic id is the enum value converted to int and then to its decimal
                        // string, which is the form HelpNavigator.TopicId takes.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.PS_Tools_SMART4_Application_Inspection_and_Testing_System_Power_Supply_Primary).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        iRet = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Uses the same check and topic lookup as the 9200 branch, with the 9600
                        // help file and its own enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.PS_Tools_Application_Inspection_and_Testing_System_Power_Supply_Primary_Power).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        iRet = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Uses the same check and topic lookup again, with the 9050 help file and
                        // enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.PS_Tools_Application_Inspection_and_Testing_System_Power_Supply_Primary_Power).ToString());
                    }
                }
                else
                {
                    // For Conventional Panel
                    this.Refresh();
                    // Conventional panels share one help file and one topic for this screen,
                    // whatever the panel model.
                    iRet = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iRet == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The topic comes from the PKPackage help id enum and not from the addressable
                    // ones, matching the conventional help file.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.PS_Tools_MxVisionApplication_Inspection_and_Testing_System_Power_Supplies).ToString());
                }
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// This Function Is Used To Check Existence of File.
        /// </summary>
        /// <param name="strFileName"> Name of File with path. </param>
        /// <returns> 0 if file Exits else -1. </returns>
        public int fileExists(string strFileName)
        {
            // An empty or malformed path makes the FileInfo constructor throw, and the exception
            // reaches the caller's catch. A relative path is resolved against the current
            // directory.
            FileInfo file = new FileInfo(strFileName);
            // Exists is false both for a path that does not exist and for a path that names a
            // directory. The result is 0 or -1 instead of a bool, matching the -1 failure
            // convention of the input checkers.
            if (file.Exists)
                return 0;
            else return -1;
        }
    }
}
