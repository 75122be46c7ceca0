/*
 * Lets the user enter three device counts and an alarm-verification delay, and writes each
 * accepted value as text into the panel's completion record. Every handler first checks
 * bIsAddressable: when it is true it uses the shared SystemInformation state, otherwise the
 * PanelConfigutaion state. In both cases the handler raises that side's unsaved-change flag unless
 * a load is in progress. KeyPress handlers let only digits and control keys reach the boxes. Leave
 * handlers validate with inputCheckerQuantity, pass counts through fnNumOfDevicesAllowed, then
 * store them. The alarm-verification count also sets the delay box, and the help handler opens the
 * help file that matches the panel's class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Stores the verification delay when the box loses focus. Unlike the count boxes, it has
        /// no try block and skips fnNumOfDevicesAllowed, so the trimmed-and-checked text is stored
        /// exactly as typed.
        /// </summary>
        private void txtSeconds_Leave(object sender, EventArgs e)
        {
            #region Variable Declaration

            int nReturn;

            #endregion Variable Declaration

            #region Function Body

            // Leaving the box counts as a change whenever no load is in progress, so the flag is
            // raised even if the text was not edited.
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A blank or all-space value skips the check and is stored as it stands.
            if (txtSeconds.Text != null)
            {
                if (txtSeconds.Text.Trim().Length > 0)
                {
                    nReturn = this.inputCheckerQuantity(this.txtSeconds.Text.Trim());
                    // A -1 result puts focus back on the box and returns before the store, so the
                    // record keeps its previous delay.
                    if (nReturn == -1)
                    {
                        txtSeconds.Select();
                        return;
                    }
                }
            }
            // The addressable record is reached directly; the other record must be cast to the
            // NFPA RecordOfCompletion type before its alarmVerification can be reached.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue =
                    txtSeconds.Text;
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }

            #endregion Function Body
        }
        /// <summary>
        /// Runs on every keystroke, so any key typed after loading marks the data changed, even one
        /// rejected below.
        /// </summary>
        private void txtNumManualPullStation_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region Function Body

            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Char.IsControl lets Backspace and similar keys through; setting Handled drops any
            // other non-digit before it reaches the box.
            if ((Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)) == false)
            {
                e.Handled = true;
            }

            #endregion Function Body
        }
        /// <summary>
        /// Stores the manual pull station count when the box loses focus, after validating it and
        /// passing it through fnNumOfDevicesAllowed.
        /// </summary>
        private void txtNumManualPullStation_Leave(object sender, EventArgs e)
        {
            #region Function Body

            // Any exception below is swallowed. Whatever was written before the throw stays, and
            // the record is not updated.
            try
            {
                #region Variable Declaration

                int nReturn;

                #endregion Variable Declaration

                #region Function Body

                if (bIsAddressable)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtNumManualPullStation.Text != null)
                {
                    if (txtNumManualPullStation.Text.Trim().Length > 0)
                    {
                        nReturn = this.inputCheckerQuantity(this.txtNumManualPullStation.Text.Trim());
                        // An invalid count returns focus to the box and leaves the stored count
                        // unchanged.
                        if (nReturn == -1)
                        {
                            txtNumManualPullStation.Select();
                            return;
                        }
                    }
                }
                // The box text is replaced by whatever fnNumOfDevicesAllowed returns, so the user
                // sees the same value that is stored next. An empty box is stored as an empty
                // string.
                if (this.txtNumManualPullStation.Text != "")
                {
                    txtNumManualPullStation.Text = fnNumOfDevicesAllowed(txtNumManualPullStation.Text);
                }

                // The store reads the box again after the rewrite, so the record always matches
                // what is displayed.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue =
                        txtNumManualPullStation.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;
                }

                #endregion Function Body
            }
            catch (Exception)
            {
            }

            #endregion Function Body
        }

        /// <summary>
        /// Same filter as the pull-station box: only digits and control keys reach the box, and any
        /// key marks the data changed.
        /// </summary>
        private void txtNumAreaSmokeDetect_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region Function Body

            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)) == false)
            {
                e.Handled = true;
            }

            #endregion Function Body
        }
        /// <summary>
        /// Stores the area smoke detector count on leave, following the same check, rewrite and
        /// store steps as the pull-station box.
        /// </summary>
        private void txtNumAreaSmokeDetect_Leave(object sender, EventArgs e)
        {
            #region Function Body

            try
            {
                #region Variable Declaration

                int nReturn;

                #endregion Variable Declaration

                #region Function Body 
                
                
                  if (bIsAddressable)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtNumAreaSmokeDetect.Text != null)
                {
                    if (txtNumAreaSmokeDetect.Text.Trim().Length > 0)
                    {
                        nReturn = this.inputCheckerQuantity(this.txtNumAreaSmokeDetect.Text.Trim());
                        if (nReturn == -1)
                        {
                            txtNumAreaSmokeDetect.Select();
                            return;
                        }
                    }
                }
                if (this.txtNumAreaSmokeDetect.Text != "")
                {
                    txtNumAreaSmokeDetect.Text = fnNumOfDevicesAllowed(txtNumAreaSmokeDetect.Text);
                }

                // areaSmokeDetectors is cast to InitiatingDevices before numOfDevices is set. An
                // invalid cast would throw and be swallowed by the catch below.
                if (bIsAddressable)
                {
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue =
                        txtNumAreaSmokeDetect.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors).numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
                }

                #endregion Function Body
            }
            catch (Exception)
            {
            }

            #endregion Function Body
        }
        /// <summary>
        /// Same digit-only filter and change marking for the alarm-verification count.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region Function Body

            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if ((Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)) == false)
            {
                e.Handled = true;
            }

            #endregion Function Body
        }

        /// <summary>
        /// Stores the alarm-verification count and derives the delay from it. The count and delay
        /// are then written to the record together.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_Leave(object sender, EventArgs e)
        {
            #region Function Body

            try
            {
                #region Variable Declaration

                int nReturn;

                #endregion Variable Declaration

                #region Function Body
                   if (bIsAddressable)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtNumOfDevicesAlarmVerification.Text != null)
                {
                    if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                    {
                        nReturn = this.inputCheckerQuantity(this.txtNumOfDevicesAlarmVerification.Text.Trim());
                        if (nReturn == -1)
                        {
                            txtNumOfDevicesAlarmVerification.Select();
                            return;
                        }
                    }
                }

                // The count is rewritten through fnNumOfDevicesAllowed before the delay is
                // derived, so the delay follows the adjusted count.
                if (this.txtNumOfDevicesAlarmVerification.Text != "")
                {
                    txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
                }
                // A positive count sets a 60-second delay; zero or an empty box sets 0. For
                // example, "3" gives "60", while "0" or "" gives "0".
                if (this.txtNumOfDevicesAlarmVerification.Text != "")
                {
                    // A count too large for an int makes Convert.ToInt32 throw. The catch then
                    // ends the handler before either field is stored.
                    if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                    {
                        this.txtSeconds.Text = "60";
                    }
                    else
                    {
                        txtSeconds.Text = "0";
                    }
                }
                else
                {
                    txtSeconds.Text = "0";
                }
                // Both fields are written together, so any delay typed earlier in txtSeconds is
                // replaced by the derived 60 or 0.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue =
                        txtNumOfDevicesAlarmVerification.Text;
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue =
                        txtSeconds.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }

                #endregion Function Body
            }
            catch (Exception)
            {
            }

            #endregion Function Body
        }

        /// <summary>
        /// Opens the help topic for this panel when F1 is pressed. The file and topic ID are chosen
        /// by the runtime class of the current panel object.
        /// </summary>
        private void uctrlNFPASLCAutomaticInitiatingDevices_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            #region Function Body

            try
            {
                #region Variable Declaration

                int nReturn;

                #endregion Variable Declaration



                // Only three panel classes are handled. For any other class, nothing happens and
                // no message is shown.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    this.Refresh();
                    // A missing help file shows strMessage and returns without calling
                    // Help.ShowHelp.
                    nReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (nReturn == -1)
                    {
                        MessageBox.Show(this.strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The enum member is cast to its int value, which is turned into a string
                    // because the TopicId navigator takes the topic as a string parameter.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32((int)Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.SLCAutomaticInitiatingDevices).ToString());
                }

                else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    this.Refresh();
                    nReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                    if (nReturn == -1)
                    {
                        MessageBox.Show(this.strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32((int)Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.SLCAutomaticInitiatingDevices).ToString());
                }

                else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    nReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                    if (nReturn == -1)
                    {
                        MessageBox.Show(this.strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32((int)Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.SLCAutomaticInitiatingDevices).ToString());
                }
                
            }
            catch (Exception)
            {
            }

            #endregion Function Body
        }
        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise. This matches the -1
        /// convention the help handler tests. A null or malformed path makes the FileInfo
        /// constructor throw, and the caller's catch absorbs it.
        /// </summary>
        public int fileExists(string strFileName)
        {
            #region Variable Declaration

            System.IO.FileInfo file = new System.IO.FileInfo(strFileName);

            #endregion Variable Declaration
            #region Function Body
            if (file.Exists)
                return 0;
            else
                return -1;
            #endregion Function Body
        }

        /// <summary>
        /// Repeats the alarm-verification Leave logic on every text change, so the delay box and
        /// record follow the count while the user types.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_TextChanged(object sender, EventArgs e)
        {
            #region Function Body

            try
            {
                #region Variable Declaration

                int nReturn;

                #endregion Variable Declaration

                #region Function Body
                // This also runs when code sets the text. Loads are excluded only through
                // bFirstTimeLoading or bIsPanelLoading.
                if (bIsAddressable)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtNumOfDevicesAlarmVerification.Text != null)
                {
                    if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                    {
                        nReturn = this.inputCheckerQuantity(this.txtNumOfDevicesAlarmVerification.Text.Trim());
                        if (nReturn == -1)
                        {
                            txtNumOfDevicesAlarmVerification.Select();
                            return;
                        }
                    }
                }

                // Setting Text here raises TextChanged again if fnNumOfDevicesAllowed changes the
                // value. The nested call runs the same steps on the new text, and the chain stops
                // once the value no longer changes.
                if (this.txtNumOfDevicesAlarmVerification.Text != "")
                {
                    txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
                }
                if (this.txtNumOfDevicesAlarmVerification.Text != "")
                {
                    if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                    {
                        this.txtSeconds.Text = "60";
                    }
                    else
                    {
                        txtSeconds.Text = "0";
                    }
                }
                else
                {
                    txtSeconds.Text = "0";
                }
                // Both stores repeat on every change, so the record always holds the latest count
                // together with its derived delay.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue =
                        txtNumOfDevicesAlarmVerification.Text;
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue =
                        txtSeconds.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }

                #endregion Function Body
            }
            catch (Exception)
            {
            }

            #endregion Function Body
        }
    }
}
