/*
 * Moves the fire alarm system or service section of the completion record between a panel model
 * and this page's text boxes and check boxes, in both directions. fillControlsAddr or
 * fillControlsConv copies the stored strings into the controls and fixes bIsAddressable. That flag
 * then decides whether every later handler writes to SystemInformation.objFacp or to
 * PanelConfigutaion.udtFACPForDataPopulation. Typed keys are filtered per box; on Leave the
 * trimmed text is checked and stored only if it passes, while each check box writes "True" or
 * "False" on every change. Every handler first raises the active mode's shared dirty flag unless
 * that mode reports it is still loading. The two ResolutionHelper methods rescale the layout to
 * the primary screen, and a help request opens the topic for the active panel type.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;


using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

using Honeywell.Zenvefen.PKPlus.Panel;

using Honeywell.Zenvefen.NFPA;


using PKPlus = Honeywell.Zenvefen.PKPlus;
using PKPackage = Honeywell.Zenvefen.PKPackage;

namespace ApplicationNFPA
{
    public partial class uctrlNFPATypeOfFireAlarmSystemService : UserControl
    {

        /// <summary>
        /// Shown by inputChecker and ValidateInputHypen at the first character outside their
        /// allowed set. The calling Leave handler then puts focus back on the box and stores
        /// nothing.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";

        /// <summary>
        /// Warning shown by the help handler when the help file path chosen for the current panel
        /// does not name an existing file. After it, the handler returns without opening help.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// variable to set true if its addressable
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Check box states live in the model as text, not as bool. Loading compares with ==, which
        /// is an exact, case-sensitive match, so a stored "true" or any other string loads as
        /// unchecked. The handlers only ever write back strTrue or strFalse.
        /// </summary>
        string strTrue = "True";
        
        /// <summary>
        /// Written by a CheckedChanged handler whenever its box becomes unchecked, including boxes
        /// cleared by the two N/A handlers and by the fill methods.
        /// </summary>
        string strFalse = "False";

        /// <summary>
        /// Builds the controls and attaches every handler listed in InitializeComponent. The boxes
        /// stay empty until fillControlsAddr or fillControlsConv is called, and bIsAddressable
        /// keeps its default of true until then.
        /// </summary>
        public uctrlNFPATypeOfFireAlarmSystemService()
        {
            InitializeComponent();

        }     

        /// <summary>
        /// Fits the addressable layout to the primary screen in two passes. The whole control is
        /// scaled by the ratio of the screen size to a 1325 by 768 reference. Then each child of
        /// gpxTypeFireAlarmSystem is scaled again by the caller's size, and the outer group box is
        /// widened at the end.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // Worked values: a 1366 by 768 screen gives about 1.031 across (1366/1325) and 1.0
            // down. A 1920 by 1080 screen gives about 1.449 by 1.406, so controls grow a little
            // more in width than in height.
            SizeF sizeNew = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1325), ( Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / Convert.ToSingle(768)));
            
            // Control.Scale also scales every nested child. The contents of the group box have
            // therefore already been resized once before the loop below applies size on top.
            this.Scale(sizeNew);

            foreach (Control c in gpxTypeFireAlarmSystem.Controls)
            {
                // The two factors multiply. With 1366 by 768 above and a size of 1.2 by 1.2 here,
                // a child ends at about 1.237 times its designed width and 1.2 times its height.
                c.Scale(size);
            }

            // Adds a fixed 131 pixels to the outer group box's width after scaling and keeps its
            // position and height. The added amount does not grow with the scale factors.
            gpxTypeFireAlarmSystem.SetBounds(gpxTypeFireAlarmSystem.Location.X, gpxTypeFireAlarmSystem.Location.Y, gpxTypeFireAlarmSystem.Width + 131, gpxTypeFireAlarmSystem.Height);
        }

        /// <summary>
        /// Conventional layout version of ResolutionHelper. It uses a 1025 by 768 reference and
        /// rescales every direct child of the control, not only the group box contents, and adds no
        /// fixed widening.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // Worked values: a 1280 by 1024 screen gives about 1.249 across (1280/1025) and 1.333
            // down (1024/768).
            SizeF sizeNew = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1025), (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / Convert.ToSingle(768)));
            
            this.Scale(sizeNew);

            // Covers the tool strip, the outer group box and both Prev and Next buttons. Each is
            // scaled a second time by size after the whole-control scale above, and children of
            // the group box are scaled along with it.
            foreach (Control c in this.Controls)
            {
                c.Scale(size);
            }
        }

        /// <summary>
        /// Method to fill data
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Copies the addressable panel's stored values into the controls. An exception ends
            // the copy at the field that failed and shows its message, so later controls keep
            // whatever they showed before; the finally block still runs.
            try
            {
                // Set before any assignment, so that the CheckedChanged handlers raised by the
                // loads below write into SystemInformation.objFacp.
                bIsAddressable = true;

                // Assigning values of object structure to the edit controls
                txtSytemType.Text = objFacp.recordOfCompletion.faSystemService.systemType.strFeatureValue;
                // Setting Text in code raises neither KeyPress nor Leave, so text fields are shown
                // without being validated or written back. MaxLength only limits typing, so a
                // longer stored string is still shown in full.
                txtAlarmOrg.Text = objFacp.recordOfCompletion.faSystemService.nameOrgAlarm.strFeatureValue;
                txtAlarmPhoneOrg.Text = objFacp.recordOfCompletion.faSystemService.phoneOrgAlarm.strFeatureValue;
                txtSupervisoryOrg.Text = objFacp.recordOfCompletion.faSystemService.nameOrgSupervisory.strFeatureValue;
                txtSupervisoryOrgPhone.Text = objFacp.recordOfCompletion.faSystemService.phoneOrgSupervisory.strFeatureValue;
                txtTroubleOrg.Text = objFacp.recordOfCompletion.faSystemService.nameOrgTrouble.strFeatureValue;
                txtTroubleOrgPhone.Text = objFacp.recordOfCompletion.faSystemService.phoneOrgTrouble.strFeatureValue;
                txtAlarmsRetransmissionOrg.Text = objFacp.recordOfCompletion.faSystemService.nameRetransOrg.strFeatureValue;
                txtAlarmsRetransPhone.Text = objFacp.recordOfCompletion.faSystemService.phoneRetransOrg.strFeatureValue;
                txtMethodRetransmission.Text = objFacp.recordOfCompletion.faSystemService.retransMethodTypeTrans.strFeatureValue;

                // A Checked assignment that changes the box's state raises its CheckedChanged
                // handler. That handler writes the same value back into the model and raises the
                // dirty flag unless the loading flag is set. An assignment that leaves the state
                // unchanged raises nothing.
                if (objFacp.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureValue == strTrue)
                {
                    chkDigiAlarmCommunicator.Checked = true;
                }
                else
                {
                    chkDigiAlarmCommunicator.Checked = false;
                }


                if (objFacp.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureValue == strTrue)
                {
                    chkMcCulloh.Checked = true;
                }
                else
                {
                    chkMcCulloh.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureValue == strTrue)
                {
                    chkMultiplex.Checked = true;
                }
                else
                {
                    chkMultiplex.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureValue == strTrue)
                {
                    chkOneWayRadio.Checked = true;
                }
                else
                {
                    chkOneWayRadio.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureValue == strTrue)
                {
                    chkTwoWayRadio.Checked = true;
                }
                else
                {
                    chkTwoWayRadio.Checked = false;
                }

                // The transmission N/A flag is applied after the five method boxes. If it turns
                // the box on, its handler clears and disables those five, which also writes
                // "False" for each one that was set. Example: stored Multiplex "True" and N/A
                // "True" end with Multiplex unchecked and its model value "False".
                if (objFacp.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureValue == strTrue)
                {
                    chkNotApplicable.Checked = true;
                }
                else
                {
                    chkNotApplicable.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.localEnergyConn.strFeatureValue == strTrue)
                {
                    chkLocalEnergy.Checked = true;
                }
                else
                {
                    chkLocalEnergy.Checked = false;
                }
                if (objFacp.recordOfCompletion.faSystemService.shuntConn.strFeatureValue == strTrue)
                {
                    chkShunt.Checked = true;
                }
                else
                {
                    chkShunt.Checked = false;
                }

                // The connection N/A box is applied after Local Energy and Shunt but before Wired
                // and Wireless. If it turns on, its handler clears and disables all four, and the
                // two assignments below then set Wired and Wireless from their own stored values.
                if (objFacp.recordOfCompletion.faSystemService.notApplicableConn.strFeatureValue == strTrue)
                {
                    chkNotApplicableTypeOfConn.Checked = true;
                }
                else
                {
                    chkNotApplicableTypeOfConn.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.wiredConn.strFeatureValue == strTrue)
                {
                    chkWired.Checked = true;
                }
                else
                {
                    chkWired.Checked = false;
                }

                if (objFacp.recordOfCompletion.faSystemService.wirelessConn.strFeatureValue == strTrue)
                {
                    chkWireless.Checked = true;
                }
                else
                {
                    chkWireless.Checked = false;
                }
                
            }
            catch (Exception ex) 
            {
                
                MessageBox.Show(ex.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs even when the copy throws. From here on every handler writes to
                // SystemInformation.objFacp and checks bFirstTimeLoading before raising
                // boolDataChange.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Method to fill data
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Same copy as fillControlsAddr for the conventional panel. Each field is read through
            // a cast of recordOfCompletion to RecordOfCompletion; a failed cast or a null member
            // ends the copy at that point and shows its message.
            try
            {
                // Set before any assignment, so that the CheckedChanged handlers raised by the
                // loads below write into udtFACPForDataPopulation. They raise boolValueUpdated,
                // not the addressable flag.
                bIsAddressable = false;

                // Assigning values of object structure to the edit controls
                txtSytemType.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.systemType.strFeatureValue;
                txtAlarmOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.nameOrgAlarm.strFeatureValue;
                txtAlarmPhoneOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.phoneOrgAlarm.strFeatureValue;
                txtSupervisoryOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.nameOrgSupervisory.strFeatureValue;
                txtSupervisoryOrgPhone.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.phoneOrgSupervisory.strFeatureValue;
                txtTroubleOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.nameOrgTrouble.strFeatureValue;
                txtTroubleOrgPhone.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.phoneOrgTrouble.strFeatureValue;
                txtAlarmsRetransmissionOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.nameRetransOrg.strFeatureValue;
                txtAlarmsRetransPhone.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.phoneRetransOrg.strFeatureValue;
                txtMethodRetransmission.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.retransMethodTypeTrans.strFeatureValue;

                // As in the addressable load, only an exact "True" checks the box. A change of
                // state raises the handler, which writes strTrue or strFalse back into the
                // conventional model.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.digitalAlarmCommTrans.strFeatureValue == strTrue)
                {
                    chkDigiAlarmCommunicator.Checked = true;
                }
                else
                {
                    chkDigiAlarmCommunicator.Checked = false;
                }


                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.mcCullohTrans.strFeatureValue == strTrue)
                {
                    chkMcCulloh.Checked = true;
                }
                else
                {
                    chkMcCulloh.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.mutliplexTrans.strFeatureValue == strTrue)
                {
                    chkMultiplex.Checked = true;
                }
                else
                {
                    chkMultiplex.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.oneWayRadioTrans.strFeatureValue == strTrue)
                {
                    chkOneWayRadio.Checked = true;
                }
                else
                {
                    chkOneWayRadio.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.twoWayRadioTrans.strFeatureValue == strTrue)
                {
                    chkTwoWayRadio.Checked = true;
                }
                else
                {
                    chkTwoWayRadio.Checked = false;
                }

                // Applied last in the transmission group. A stored "True" that turns this box on
                // clears and disables the five method boxes above and stores "False" for each of
                // them.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.notApplicableTrans.strFeatureValue == strTrue)
                {
                    chkNotApplicable.Checked = true;
                }
                else
                {
                    chkNotApplicable.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.localEnergyConn.strFeatureValue == strTrue)
                {
                    chkLocalEnergy.Checked = true;
                }
                else
                {
                    chkLocalEnergy.Checked = false;
                }
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.shuntConn.strFeatureValue == strTrue)
                {
                    chkShunt.Checked = true;
                }
                else
                {
                    chkShunt.Checked = false;
                }

                // Applied before Wired and Wireless. Their assignments below still take their
                // stored values after this box's handler may have cleared and disabled them.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.notApplicableConn.strFeatureValue == strTrue)
                {
                    chkNotApplicableTypeOfConn.Checked = true;
                }
                else
                {
                    chkNotApplicableTypeOfConn.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.wiredConn.strFeatureValue == strTrue)
                {
                    chkWired.Checked = true;
                }
                else
                {
                    chkWired.Checked = false;
                }

                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).faSystemService.wirelessConn.strFeatureValue == strTrue)
                {
                    chkWireless.Checked = true;
                }
                else
                {
                    chkWireless.Checked = false;
                }
            }
            catch (Exception ex) 
            {

                MessageBox.Show(ex.Message, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Repeated in finally so the page stays in conventional mode even when the copy
                // throws partway through.
                bIsAddressable = false;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtSytemType_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Leaving the box counts as a change even when nothing was edited. The active mode's
            // dirty flag is raised unless that mode reports it is still loading.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
             // Blank or whitespace-only text skips the character check and goes straight to
             // storage, trimmed.
             if (txtSytemType.Text != null)
                if (txtSytemType.Text.Trim().Length > 0)
                {
                    // Example: "Conventional, Class B" passes because letters, the comma and
                    // spaces are allowed. "Type (A)" fails at '(' and shows strMessageInvChar.
                    check_result = this.inputChecker(txtSytemType.Text.Trim());
                    if (check_result == -1)
                    {
                        // Returns before the store step. A rejected entry never reaches the model,
                        // which keeps its previous value while the box still shows the rejected
                        // text.
                        txtSytemType.Select();
                        return;
                    }                    
                }
            // The stored value is trimmed, so "  Class A  " is saved as "Class A" while the box
            // keeps the spaces. The target is systemType in whichever model bIsAddressable
            // selects.
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.systemType.strFeatureValue = txtSytemType.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.systemType.strFeatureValue = txtSytemType.Text.Trim();
            }
        }

        /// <summary>
        /// Method to check the valid charactar
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        private int inputChecker(string strCheck)
        {
            // Returns 0 when every character is allowed. At the first disallowed one it shows
            // strMessageInvChar and returns -1. Any exception, such as from a null argument, also
            // returns -1 but shows no message.
            try
            {
                // Scans a character array of the text. An empty string yields a zero-length array,
                // so the loop is skipped and the method returns 0.
                char[] strToBeCheck = strCheck.ToCharArray();
                int len = strToBeCheck.Length;

                for (int iCounter = 0; iCounter < len; iCounter++)
                {
                    // Allowed: letters, digits, whitespace, control characters and the symbols - #
                    // / ^ _ and comma. Example: "Suite 4/B #2" passes, while "A&B Co." fails at
                    // '&'.
                    if (!Char.IsLetterOrDigit(strToBeCheck[iCounter]) && !Char.IsWhiteSpace(strToBeCheck[iCounter]) && !Char.IsControl(strToBeCheck[iCounter]) && !strToBeCheck[iCounter].Equals('-') && !strToBeCheck[iCounter].Equals('#') && !strToBeCheck[iCounter].Equals('/') && !strToBeCheck[iCounter].Equals('^') && !strToBeCheck[iCounter].Equals('_') && !strToBeCheck[iCounter].Equals(','))
                    {
                        int check;
                        check = strToBeCheck[iCounter];

                        // A character with code 92 is not rejected, and the scan simply moves on
                        // to the next character.
                        if (check == 92)
                        {
                        }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return (-1);
                        }
                    }
                }
                // Reached only when no character was rejected along the whole string.
                return (0);
            }
            catch (Exception ex)
            {
                // Callers treat -1 the same way whatever caused it: focus returns to the box and
                // nothing is stored.
                return (-1);
            }

        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtSytemType_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // KeyPress fires for each typed character before it reaches the box. The dirty flag is
            // therefore raised even for keys that the filter below goes on to block.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Name fields accept only letters, digits, whitespace and control keys such as
            // Backspace. A typed '#', '-' or ',' is dropped here even though inputChecker accepts
            // those characters when they are pasted in.
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                // Handled set to true stops the character from being inserted into the box, and
                // nothing is shown to the user.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtAlarmOrg_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Same key filter as the system type box, applied to the alarm organisation name.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtAlarmOrg_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Alarm organisation name: raises the dirty flag, checks the text with inputChecker
            // and stores it trimmed into nameOrgAlarm of the active model. A rejected name keeps
            // focus in the box and leaves the model unchanged.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Whitespace-only text skips the check and is stored trimmed, in the same way as the
            // other Leave handlers.
            if (txtAlarmOrg.Text != null)
                if (txtAlarmOrg.Text.Trim().Length > 0)
                {
                    check_result = this.inputChecker(txtAlarmOrg.Text.Trim());
                    if (check_result == -1)
                    {
                        txtAlarmOrg.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                // Addressable mode writes straight through the static SystemInformation.objFacp.
                // The conventional branch below casts recordOfCompletion first, as
                // fillControlsConv does.
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.nameOrgAlarm.strFeatureValue = txtAlarmOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.nameOrgAlarm.strFeatureValue = txtAlarmOrg.Text.Trim();
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtAlarmPhoneOrg_Leave(object sender, EventArgs e)
        {
            // Alarm phone number: the dirty flag goes up first, then the trimmed text is checked
            // with ValidateInputHypen rather than inputChecker.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            bool _result;

            if (txtAlarmPhoneOrg.Text != null)
                if (txtAlarmPhoneOrg.Text.Trim().Length > 0)
                {
                    // Only digits, the capital letters A to E, the hyphen and the character with
                    // code 8 pass. Example: "555-0100" is stored, while "555 0100" fails at the
                    // space.
                    _result = this.ValidateInputHypen(txtAlarmPhoneOrg.Text.Trim());
                    if (_result == false)
                    {
                        txtAlarmPhoneOrg.Select();
                        return;
                    }
                }
            // Reached only when the text is blank or passed the check. The value saved into
            // phoneOrgAlarm is trimmed first.
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.phoneOrgAlarm.strFeatureValue = txtAlarmPhoneOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.phoneOrgAlarm.strFeatureValue = txtAlarmPhoneOrg.Text.Trim();
            }
        }


        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtAlarmPhoneOrg_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Phone boxes use a different key filter from the name boxes, shown below.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Phone keys allow any numeric character, any uppercase letter, control keys and '-'.
            // The Leave check is narrower, so a typed 'F' or 'Z' gets into the box here but is
            // rejected when focus leaves.
            if (!((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)) || (Char.IsUpper(e.KeyChar))) && !e.KeyChar.Equals('-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtSupervisoryOrg_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Supervisory organisation name: same rules as the alarm name, stored into
            // nameOrgSupervisory when the text passes inputChecker.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtSupervisoryOrg.Text != null)
                if (txtSupervisoryOrg.Text.Trim().Length > 0)
                {
                    // Example: "Central Station_2" passes, since the underscore is allowed;
                    // "Station #2!" fails at '!'.
                    check_result = this.inputChecker(txtSupervisoryOrg.Text.Trim());
                    if (check_result == -1)
                    {
                        txtSupervisoryOrg.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.nameOrgSupervisory.strFeatureValue = txtSupervisoryOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.nameOrgSupervisory.strFeatureValue = txtSupervisoryOrg.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtSupervisoryOrg_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Same name filter, applied to the supervisory organisation box.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Spaces pass the whitespace test, so multi-word organisation names can be typed.
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtSupervisoryOrgPhone_Leave(object sender, EventArgs e)
        {
            bool _result;

            // The dirty flag is raised before validation, so even a rejected number marks the data
            // as changed.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtSupervisoryOrgPhone.Text != null)
                if (txtSupervisoryOrgPhone.Text.Trim().Length > 0)
                {
                    // A false result keeps focus here and skips writing phoneOrgSupervisory.
                    _result = this.ValidateInputHypen(txtSupervisoryOrgPhone.Text.Trim());
                    if (_result == false)
                    {
                        txtSupervisoryOrgPhone.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.phoneOrgSupervisory.strFeatureValue = txtSupervisoryOrgPhone.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.phoneOrgSupervisory.strFeatureValue = txtSupervisoryOrgPhone.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtSupervisoryOrgPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same phone filter as the alarm phone box.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Lowercase letters are dropped here, so a lowercase a to e can never reach the
            // case-sensitive Leave check by typing.
            if (!((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)) || (Char.IsUpper(e.KeyChar))) && !e.KeyChar.Equals('-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtTroubleOrg_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Trouble organisation name, stored trimmed into nameOrgTrouble once inputChecker
            // returns 0.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtTroubleOrg.Text != null)
                if (txtTroubleOrg.Text.Trim().Length > 0)
                {
                    check_result = this.inputChecker(txtTroubleOrg.Text.Trim());
                    if (check_result == -1)
                    {
                        txtTroubleOrg.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.nameOrgTrouble.strFeatureValue = txtTroubleOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.nameOrgTrouble.strFeatureValue = txtTroubleOrg.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtTroubleOrg_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Same name filter, applied to the trouble organisation box.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A hyphen typed here is dropped, although inputChecker would accept it in a pasted
            // name.
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtTroubleOrgPhone_Leave(object sender, EventArgs e)
        {
            bool _result;

            // Trouble phone number, checked with ValidateInputHypen and stored into
            // phoneOrgTrouble on success.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtTroubleOrgPhone.Text != null)
                if (txtTroubleOrgPhone.Text.Trim().Length > 0)
                {
                    // Example: "800-555-0199" passes; "+1 800" fails at '+', because the plus sign
                    // is outside the allowed set.
                    _result = this.ValidateInputHypen(txtTroubleOrgPhone.Text.Trim());
                    if (_result == false)
                    {
                        txtTroubleOrgPhone.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.phoneOrgTrouble.strFeatureValue = txtTroubleOrgPhone.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.phoneOrgTrouble.strFeatureValue = txtTroubleOrgPhone.Text.Trim();
            }
        }

        /// <summary>
        /// Method to check the valid charactar
        /// </summary>
        /// <param name="strTobeCheck"></param>
        /// <returns></returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            try
            {
                char[] strToBeCheck = strTobeCheck.ToCharArray();
                int len = strToBeCheck.Length;

                for (int iCounter = 0; iCounter < len; iCounter++)
                {
                    if (!Char.IsDigit(strToBeCheck[iCounter]) && !Char.IsControl(strToBeCheck[iCounter]) && !strToBeCheck[iCounter].Equals('-') && !strToBeCheck[iCounter].Equals('+'))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return (-1);
                    }
                }
                return (0);
            }
            catch (Exception ex)
            {
                return (-1);
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtTroubleOrgPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same phone filter as the other phone boxes.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)) || (Char.IsUpper(e.KeyChar))) && !e.KeyChar.Equals('-'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Method to check the valid charactar
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private bool ValidateInput(string strValue)
        {
            char[] TobeChecked = strValue.ToCharArray();

            for (int strIndex = 0; strIndex < TobeChecked.Length; strIndex++)
            {
                if ((((((((((((((((TobeChecked[strIndex] != '0') && (TobeChecked[strIndex] != '1')) && (TobeChecked[strIndex] != '5')) && (TobeChecked[strIndex] != '4')) && (TobeChecked[strIndex] != '3')) && (TobeChecked[strIndex] != '2')) && (TobeChecked[strIndex] != 'E')) && (TobeChecked[strIndex] != 'D')) && (TobeChecked[strIndex] != 'C')) && (TobeChecked[strIndex] != 'B')) && (TobeChecked[strIndex] != 'A')) && (TobeChecked[strIndex] != '6')) && (TobeChecked[strIndex] != '7')) && (TobeChecked[strIndex] != '8')) && (TobeChecked[strIndex] != '9')) && (TobeChecked[strIndex] != 8))
                {
                    MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                strValue.ToUpper();
            }
            return true;
        }

        /// <summary>
        /// Method to check the valid charactar including hypen
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private bool ValidateInputHypen(string strValue)
        {
            // Returns true when every character is 0 to 9, A to E, '-' or the character with code
            // 8. At the first other character it shows strMessageInvChar and returns false. There
            // is no catch, so a null argument would throw; every caller passes trimmed, non-null
            // text.
            char[] TobeChecked = strValue.ToCharArray();

            for (int strIndex = 0; strIndex < TobeChecked.Length; strIndex++)
            {
                // The allowed set is written as a chain of != tests, and the comparison is
                // case-sensitive. Example: "555-abc" fails at 'a'.
                if (((((((((((((((((TobeChecked[strIndex] != '0') && (TobeChecked[strIndex] != '1')) && (TobeChecked[strIndex] != '5')) && (TobeChecked[strIndex] != '4')) && (TobeChecked[strIndex] != '3')) && (TobeChecked[strIndex] != '2')) && (TobeChecked[strIndex] != 'E')) && (TobeChecked[strIndex] != 'D')) && (TobeChecked[strIndex] != 'C')) && (TobeChecked[strIndex] != 'B')) && (TobeChecked[strIndex] != 'A')) && (TobeChecked[strIndex] != '6')) && (TobeChecked[strIndex] != '7')) && (TobeChecked[strIndex] != '8')) && (TobeChecked[strIndex] != '9')) && (TobeChecked[strIndex] != 8)) && (TobeChecked[strIndex] != '-'))
                {
                    MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                strValue.ToUpper();
            }
            // An empty string returns true without any message.
            return true;
        }




        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtAlarmsRetransmissionOrg_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Name of the entity alarms are retransmitted to: checked with inputChecker and stored
            // into nameRetransOrg.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtAlarmsRetransmissionOrg.Text != null)
                if (txtAlarmsRetransmissionOrg.Text.Trim().Length > 0)
                {
                    // A failed check returns focus to the box and keeps the model's previous
                    // nameRetransOrg.
                    check_result = this.inputChecker(txtAlarmsRetransmissionOrg.Text.Trim());
                    if (check_result == -1)
                    {
                        txtAlarmsRetransmissionOrg.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.nameRetransOrg.strFeatureValue = txtAlarmsRetransmissionOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.nameRetransOrg.strFeatureValue = txtAlarmsRetransmissionOrg.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtAlarmsRetransmissionOrg_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Same name filter, applied to the retransmission entity box.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtAlarmsRetransPhone_Leave(object sender, EventArgs e)
        {
            bool _result;

            // Retransmission phone number: checked with ValidateInputHypen and stored into
            // phoneRetransOrg.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtAlarmsRetransPhone.Text != null)
                if (txtAlarmsRetransPhone.Text.Trim().Length > 0)
                {
                    // Example: "555-0123" is stored; "555.0123" fails at '.' and leaves the old
                    // value in the model.
                    _result = this.ValidateInputHypen(txtAlarmsRetransPhone.Text.Trim());
                    if (_result == false)
                    {
                        txtAlarmsRetransPhone.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.phoneRetransOrg.strFeatureValue = txtAlarmsRetransPhone.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.phoneRetransOrg.strFeatureValue = txtAlarmsRetransPhone.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtAlarmsRetransPhone_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Same phone filter as the other phone boxes.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)) || (Char.IsUpper(e.KeyChar))) && !e.KeyChar.Equals('-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event Firing when focus leave from the text box
        /// </summary>
        private void txtMethodRetransmission_Leave(object sender, EventArgs e)
        {
            int check_result;
            // Free-text retransmission method, checked with inputChecker and stored into
            // retransMethodTypeTrans.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtMethodRetransmission.Text != null)
                if (txtMethodRetransmission.Text.Trim().Length > 0)
                {
                    // Example: "Leased line / radio" passes, because '/' is allowed; "Radio
                    // (backup)" fails at '('.
                    check_result = this.inputChecker(txtMethodRetransmission.Text.Trim());
                    if (check_result == -1)
                    {
                        txtMethodRetransmission.Select();
                        return;
                    }
                }
            if (bIsAddressable)
            {
                PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.retransMethodTypeTrans.strFeatureValue = txtMethodRetransmission.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.retransMethodTypeTrans.strFeatureValue = txtMethodRetransmission.Text.Trim();
            }
        }

        /// <summary>
        /// Event firing when key press on the edit controls
        /// </summary>
        private void txtMethodRetransmission_KeyPress(object sender, KeyPressEventArgs e)
        {            
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Same name filter; characters such as '/' that inputChecker accepts can only arrive
            // by pasting.
            if (!((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))) && !Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkDigiAlarmCommunicator_CheckedChanged(object sender, EventArgs e)
        {
            // Every check box handler follows one pattern: raise the mode's dirty flag, then write
            // strTrue or strFalse to its own field in the model chosen by bIsAddressable. This one
            // writes digitalAlarmCommTrans.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Runs for user clicks and for Checked assignments made in code, such as the N/A
            // handler clearing this box.
            if (chkDigiAlarmCommunicator.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.digitalAlarmCommTrans.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.digitalAlarmCommTrans.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkMcCulloh_CheckedChanged(object sender, EventArgs e)
        {            
            // McCulloh box, mirrored into mcCullohTrans with the same pattern.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A clear made by chkNotApplicable_CheckedChanged also lands here and stores strFalse.
            if (chkMcCulloh.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.mcCullohTrans.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.mcCullohTrans.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkMultiplex_CheckedChanged(object sender, EventArgs e)
        {
            // Multiplex box, mirrored into the model field named mutliplexTrans.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Checked state maps one-to-one to the stored text: checked stores "True", unchecked
            // stores "False".
            if (chkMultiplex.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.mutliplexTrans.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.mutliplexTrans.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkTwoWayRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Two-way radio box, mirrored into twoWayRadioTrans.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // While the transmission N/A box is on, this box is disabled and cannot be checked by
            // the user.
            if (chkTwoWayRadio.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.twoWayRadioTrans.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.twoWayRadioTrans.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkOneWayRadio_CheckedChanged(object sender, EventArgs e)
        {
            // One-way radio box, mirrored into oneWayRadioTrans.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same strTrue or strFalse write as the other transmission boxes.
            if (chkOneWayRadio.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.oneWayRadioTrans.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.oneWayRadioTrans.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkNotApplicable_CheckedChanged(object sender, EventArgs e)
        {
            // Transmission N/A box: stores notApplicableTrans and makes the five transmission
            // methods unavailable while it is on.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The model value is written before the five boxes are cleared, so N/A is already
            // "True" when their own handlers store "False".
            if (chkNotApplicable.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.notApplicableTrans.strFeatureValue = strTrue;
                }
                // Disabled first, so the user cannot check a method while N/A is on. The clears
                // below still raise each box's handler even though the box is disabled.
                chkDigiAlarmCommunicator.Enabled = false;
                chkMcCulloh.Enabled = false;
                chkMultiplex.Enabled = false;
                chkOneWayRadio.Enabled = false;
                chkTwoWayRadio.Enabled = false;

                // Each clear that changes a box's state stores strFalse through that box's
                // handler. Example: with Multiplex checked, turning N/A on leaves mutliplexTrans
                // as "False".
                chkDigiAlarmCommunicator.Checked = false;
                chkMcCulloh.Checked = false;
                chkMultiplex.Checked = false;
                chkOneWayRadio.Checked = false;
                chkTwoWayRadio.Checked = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.notApplicableTrans.strFeatureValue = strFalse;
                }
                // Only re-enables the five boxes. They stay unchecked, and the selections cleared
                // when N/A was turned on are not restored.
                chkDigiAlarmCommunicator.Enabled = true;
                chkMcCulloh.Enabled = true;
                chkMultiplex.Enabled = true;
                chkOneWayRadio.Enabled = true;
                chkTwoWayRadio.Enabled = true;
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkLocalEnergy_CheckedChanged(object sender, EventArgs e)
        {
            // Local energy connection box, mirrored into localEnergyConn.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Disabled and cleared by the connection N/A box while that box is on.
            if (chkLocalEnergy.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.localEnergyConn.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.localEnergyConn.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.localEnergyConn.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.localEnergyConn.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkShunt_CheckedChanged(object sender, EventArgs e)
        {
            // Shunt connection box, mirrored into shuntConn.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same strTrue or strFalse write as the local energy box.
            if (chkShunt.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.shuntConn.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.shuntConn.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.shuntConn.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.shuntConn.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event checked change of the check box
        /// </summary>
        private void chkNotApplicableTypeOfConn_CheckedChanged(object sender, EventArgs e)
        {
            // Connection N/A box: stores notApplicableConn and makes the four connection types
            // unavailable while it is on.
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The model value is written before the four boxes are cleared, so notApplicableConn
            // is already "True" when their handlers store "False".
            if (chkNotApplicableTypeOfConn.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.notApplicableConn.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.notApplicableConn.strFeatureValue = strTrue;
                }
                // Local Energy and Shunt are disabled before they are cleared. Their
                // CheckedChanged handlers still run and store "False".
                chkLocalEnergy.Enabled = false;
                chkShunt.Enabled = false;
                chkLocalEnergy.Checked = false;
                chkShunt.Checked = false;

                // Wired and Wireless are cleared before they are disabled; the resulting model
                // values are the same as for the pair above.
                chkWired.Checked = false;
                chkWired.Enabled = false;
                chkWireless.Checked = false;
                chkWireless.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.notApplicableConn.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.notApplicableConn.strFeatureValue = strFalse;
                }
                // Re-enables all four connection boxes but leaves them unchecked.
                chkLocalEnergy.Enabled = true;
                chkShunt.Enabled = true;
                chkWired.Enabled = true;
                chkWireless.Enabled = true;
            }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise. The FileInfo
        /// constructor throws on a null or malformed path, and the help handler's catch block
        /// absorbs that exception.
        /// </summary>
        public int fileExists(string strFileName)
        { 
            FileInfo fileInfo = new FileInfo(strFileName);

            if (fileInfo.Exists) 
                return 0; 
            else return (-1); 
        }

        /// <summary>
        /// Opens the help topic for this page when help is requested. In addressable mode the help
        /// file and topic table are chosen by the runtime type of SystemInformation.objFacp; in
        /// conventional mode one shared help file is used.
        /// </summary>
        private void uctrlNFPATypeOfFireAlarmSystemService_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int result; 
                                
                // Only the three panel classes tested below are handled. If objFacp is any other
                // type, no help opens and no message is shown.
                if (bIsAddressable)
                {
                    if (PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the page before the check and before the help window opens.
                        this.Refresh();

                        // A missing file leads to strMessage and an early return, and
                        // Help.ShowHelp is never called.
                        result = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);

                        if (result != -1)
                        {
                            // The topic id passed to Help.ShowHelp is the enum member's integer
                            // value, written as a decimal string, taken from the help id table of
                            // the matching panel type.
                            Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.NFPATypeOFFireAlarmSystemService).ToString());
                        }
                        else
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        // Same steps as above, using the help file and help id table for this
                        // panel type.
                        this.Refresh();

                        result = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);

                        if (result != -1)
                        {
                            Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.NFPATypeOFFireAlarmSystemService).ToString());
                        }
                        else
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        // Same steps again for the third panel type, with its own help file and
                        // help id table.
                        this.Refresh();

                        result = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);

                        if (result != -1)
                        {
                            Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.NFPATypeOFFireAlarmSystemService).ToString());
                        }
                        else
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    // Conventional mode does not test the panel type; it always uses
                    // strStaticHelpFile and the HelpIds table.
                    this.Refresh();
                    result = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile);

                    if (result != -1)
                    {
                        // Opened only after fileExists confirmed the file is present.
                        Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.NFPATypeOFFireAlarmSystemService).ToString());
                    }
                    else
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired connection box, mirrored into wiredConn. fillControlsAddr and fillControlsConv can
        /// set it from the model even after the N/A handler has disabled it.
        /// </summary>
        private void chkWired_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Checked stores "True" and unchecked stores "False" in the model chosen by
            // bIsAddressable.
            if (chkWired.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.wiredConn.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.wiredConn.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.wiredConn.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.wiredConn.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Wireless connection box, mirrored into wirelessConn with the same pattern as Wired.
        /// </summary>
        private void chkWireless_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!(PKPlus.GUI.SystemInformation.bFirstTimeLoading))
                {
                    PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!(PKPackage.GUI.PanelConfigutaion.bIsPanelLoading))
                {
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A clear made by the connection N/A handler also arrives here and stores strFalse.
            if (chkWireless.Checked == true)
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.wirelessConn.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.wirelessConn.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.faSystemService.wirelessConn.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).faSystemService.wirelessConn.strFeatureValue = strFalse;
                }
            }
        }
    }
}
