/*
 * Binds the installation contractor, service organisation and contracted testing company part of a
 * panel's record of completion to a page of text boxes and two date pickers, for either of two
 * FACP types. fillControlsAddr or fillControlsConv copies the stored strings into the controls and
 * sets bIsAddressable. In every later handler that flag picks which static store is written
 * (SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation) and which static
 * change flag is raised. Each text box has a KeyPress handler that drops disallowed keys as they
 * are typed, and a Leave handler that re-checks the whole trimmed text with one of the
 * inputChecker methods, keeps focus on the box on failure and otherwise stores the trimmed text.
 * The date pickers store a short date string when they lose focus, and the HelpRequested handler
 * opens a help topic chosen by panel kind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPlus;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAFireAlarmSystemInfn : UserControl
    {
        #region FireAlarmSystemInfn
        #region Constructor
        /// <summary>
        /// Shared text for every inputChecker variant. Each one shows it in a message box when it
        /// meets the first character outside its allowed set, so all fields report a rejection with
        /// the same wording.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Routes all handlers. True writes into SystemInformation.objFacp and raises
        /// SystemInformation.boolDataChange; false writes into the cast record of
        /// PanelConfigutaion.udtFACPForDataPopulation and raises
        /// PanelConfigutaion.boolValueUpdated. It starts true, so handlers that fire before either
        /// fill method has run use the addressable store. Each fill method sets it in its finally
        /// block, so it matches the last fill's kind even when that fill threw part way.
        /// </summary>
        private bool bIsAddressable = true;
        /// <summary>
        /// Builds only the designer controls. Data arrives later through fillControlsAddr or
        /// fillControlsConv, so until one of them runs the boxes are empty and the pickers show
        /// their initial value.
        /// </summary>
        public uctrlNFPAFireAlarmSystemInfn()
        {
            InitializeComponent();           
        }
        #endregion
        #region User Defined Functions


        /// <summary>
        /// Rescales the whole page by the primary screen's width over 1025 and height over 768,
        /// then scales each direct child again by the caller's size. Control.Scale also scales a
        /// control's children, so every child ends with the product of both factors. Example: on a
        /// 1280 by 1024 screen the first factor is about 1.249 by 1.333; with size 1.1 by 1.1 the
        /// children end near 1.374 by 1.467.
        /// </summary>
        public void ResolutionHelperConv(System.Drawing.Font font, SizeF size)
        {
            SizeF size3 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            this.Scale(size3);
            foreach (Control c in this.Controls)
            {
                // The direct children here are the tool strip, the outer group box and the two
                // buttons. The text boxes and labels are reached only through their group boxes,
                // which scale their own children.
                c.Scale(size);
            }
        }

        /// <summary>
        /// Same screen-based scaling as ResolutionHelperConv but with a width divisor of 1325. The
        /// caller's size is applied only to the controls inside grpFireAlarmSYstemInfn, which are
        /// the three inner group boxes. The outer group box is then widened by a fixed amount.
        /// </summary>
        public void ResolutionHelper(System.Drawing.Font font, SizeF size)
        {
            // For one screen the width factor here is smaller than in ResolutionHelperConv. A
            // 1280-wide screen gives about 0.966 here against 1.249 there, and a 1920 by 1080
            // screen gives about 1.449 by 1.406.
            SizeF size3 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
            this.Scale(size3);
            foreach (Control c in grpFireAlarmSYstemInfn.Controls)
            {
                c.Scale(size);
            }
            // Keeps the group box's location and height and adds 131 pixels to the width it has
            // after scaling. Example: the designer width of 813 times 1.449 is about 1178, so the
            // box ends about 1309 wide.
            grpFireAlarmSYstemInfn.SetBounds(grpFireAlarmSYstemInfn.Location.X, grpFireAlarmSYstemInfn.Location.Y, grpFireAlarmSYstemInfn.Width + 131, grpFireAlarmSYstemInfn.Height);
        }
        /// <summary>
        /// display the facp information on the controls in the form
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Any exception ends the copy at the field where it occurs, for example a null link on
            // the path to a feature, or a date string that Convert.ToDateTime can't parse.
            // Controls after that field keep whatever they showed before, and the catch below lets
            // the method return normally.
            try
            {
                // Setting Text from code raises neither KeyPress nor Leave. Filling therefore runs
                // none of the checkers and raises none of the change flags.
                txtInstallationContractor.Text = objFacp.recordOfCompletion.facpContractorInfn.nameContractor.strFeatureValue;                
                txtAddressInstallationContractor.Text = objFacp.recordOfCompletion.facpContractorInfn.addressContractor.strFeatureValue;
                txtPhoneInstallationContractor.Text = objFacp.recordOfCompletion.facpContractorInfn.phoneContractor.strFeatureValue;
                txtFaxInstallationContractor.Text = objFacp.recordOfCompletion.facpContractorInfn.faxContractor.strFeatureValue;
                txtEmail.Text = objFacp.recordOfCompletion.facpContractorInfn.emailContractor.strFeatureValue;
                txtServiceOrgEuipment.Text = objFacp.recordOfCompletion.facpContractorInfn.nameServiceorg.strFeatureValue;
                txtAddressServiceOrg.Text = objFacp.recordOfCompletion.facpContractorInfn.addressServiceorg.strFeatureValue;
                txtPhoneServiceOrg.Text = objFacp.recordOfCompletion.facpContractorInfn.phoneServiceorg.strFeatureValue;
                txtFaxServiceOrg.Text = objFacp.recordOfCompletion.facpContractorInfn.faxServiceorg.strFeatureValue;
                txtEmailSErviceOrg.Text = objFacp.recordOfCompletion.facpContractorInfn.emailServiceorg.strFeatureValue;
                txtLocationAsBuiltDrawings.Text = objFacp.recordOfCompletion.facpContractorInfn.locationDrawings.strFeatureValue;
                txtLocationHistoricalReports.Text = objFacp.recordOfCompletion.facpContractorInfn.locationTestReports.strFeatureValue;
                txtLocationSystemOperationManuals.Text = objFacp.recordOfCompletion.facpContractorInfn.locationManuals.strFeatureValue;
                // The contracted testing company fields are copied before both dates, so a date
                // that does not parse leaves no text box showing an earlier panel's text.
                txtContractedCompany.Text = objFacp.recordOfCompletion.facpContractorInfn.contractCompany.strFeatureValue;
                txtAddressContractedTestCompany.Text = objFacp.recordOfCompletion.facpContractorInfn.addrContractCompany.strFeatureValue;
                txtPhoneContractedTestedCompany.Text = objFacp.recordOfCompletion.facpContractorInfn.phoneContractCompany.strFeatureValue;
                txtFaxContractedTestedCompany.Text = objFacp.recordOfCompletion.facpContractorInfn.faxContractCompany.strFeatureValue;
                txtEmailContractedTestingCompany.Text = objFacp.recordOfCompletion.facpContractorInfn.emailContractCompany.strFeatureValue;
                txtContractNumber.Text = objFacp.recordOfCompletion.facpContractorInfn.contractNumber.strFeatureValue;
                txtroutineInspections.Text = objFacp.recordOfCompletion.facpContractorInfn.contractFrequencyInspection.strFeatureValue;
                // A null or empty stored date means no date has been kept yet. In that case the
                // picker's current value is written back into the record as a short date string,
                // so after this method the record always holds a date, and the record has been
                // changed without any change flag being raised. A non-empty value is parsed with
                // Convert.ToDateTime in the current culture. That matches the ToShortDateString
                // format the picker Leave handlers store, so the round trip holds while the
                // culture stays the same.
                if (objFacp.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureValue != null && objFacp.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureValue != "")
                {
                    // Assigning a Value outside the picker's MinDate to MaxDate range throws
                    // ArgumentOutOfRangeException. That ends the copy in the same way as a parse
                    // failure.
                    dtContractforTestInspectionEffectDate.Value = Convert.ToDateTime(objFacp.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureValue);
                }
                else           
                  objFacp.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureValue = dtContractforTestInspectionEffectDate.Value.ToShortDateString().ToString();
                // dateTimePicker1 is the picker beside the "Contract Expires :" label. It follows
                // the same rule as the effect date: a stored value is parsed into it, and
                // otherwise its own value is written into the record.
                if (objFacp.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureValue != null && objFacp.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureValue != "")
                {
                    dateTimePicker1.Value = Convert.ToDateTime(objFacp.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureValue);
                }
                else             
                    objFacp.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureValue = dateTimePicker1.Value.ToShortDateString().ToString();                       
            }
            catch(Exception){}
            finally
            {
                // Runs even when the copy failed, so later handlers always target the addressable
                // store after this method.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Same field-by-field copy as fillControlsAddr, for the other FACP type, whose
        /// recordOfCompletion has to be cast to RecordOfCompletion on every access. If the object
        /// is some other type, the first cast throws InvalidCastException. The catch absorbs it, so
        /// no control changes, but the flag is still set to false.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // Set before the copy as well as in finally. The copy itself does not depend on
                // it, because Text set from code fires no Leave handler, but finally guarantees
                // false whatever happens.
                bIsAddressable = false;
                txtInstallationContractor.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.nameContractor.strFeatureValue;
                txtAddressInstallationContractor.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.addressContractor.strFeatureValue;
                txtPhoneInstallationContractor.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.phoneContractor.strFeatureValue;
                txtFaxInstallationContractor.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.faxContractor.strFeatureValue;
                txtEmail.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.emailContractor.strFeatureValue;
                txtServiceOrgEuipment.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.nameServiceorg.strFeatureValue;
                txtAddressServiceOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.addressServiceorg.strFeatureValue;
                txtPhoneServiceOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.phoneServiceorg.strFeatureValue;
                txtFaxServiceOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.faxServiceorg.strFeatureValue;
                txtEmailSErviceOrg.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.emailServiceorg.strFeatureValue;
                txtLocationAsBuiltDrawings.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.locationDrawings.strFeatureValue;
                txtLocationHistoricalReports.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.locationTestReports.strFeatureValue;
                txtLocationSystemOperationManuals.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.locationManuals.strFeatureValue;
                txtContractedCompany.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractCompany.strFeatureValue;
                txtAddressContractedTestCompany.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.addrContractCompany.strFeatureValue;
                txtPhoneContractedTestedCompany.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.phoneContractCompany.strFeatureValue;
                txtFaxContractedTestedCompany.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.faxContractCompany.strFeatureValue;
                txtEmailContractedTestingCompany.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.emailContractCompany.strFeatureValue;
                txtContractNumber.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractNumber.strFeatureValue;
                txtroutineInspections.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractFrequencyInspection.strFeatureValue;
                // The same null-or-empty test as the addressable path, using the cast record. An
                // empty value is again replaced by the picker's current value as a short date
                // string.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractEffectdate.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractEffectdate.strFeatureValue != "")
                {
                    dtContractforTestInspectionEffectDate.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractEffectdate.strFeatureValue);
                }
                else 

                     ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractEffectdate.strFeatureValue = dtContractforTestInspectionEffectDate.Value.ToShortDateString(); 
                 
                // The expiry date follows the same read-or-write-back rule, so after a complete
                // fill both dates in the record hold parseable short date strings.
                if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractExpires.strFeatureValue != null && ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractExpires.strFeatureValue != "")
                {
                    dateTimePicker1.Value = Convert.ToDateTime(((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractExpires.strFeatureValue);
                }
                else 
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).facpContractorInfn.contractExpires.strFeatureValue = dateTimePicker1.Value.ToShortDateString();
            }
            catch(Exception){}
            finally
            {
                bIsAddressable = false;
            }  
        }


        #endregion

        #region User Defined Sub-Procedures


        #endregion

        #region Validate Methods

        #endregion

        #region EventHandlers

        #region Next Button Clear
        private void btnFireAlarmSystemInfn_Click(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region Prev Button Clear
        private void btnPrevFireAlarm_Click(object sender, EventArgs e)
        {
          
        }
        #endregion
        #region txtInstallationContractor Leave
        /// <summary>
        /// Shows the pattern every text Leave handler follows. It raises the change flag first,
        /// then checks the trimmed text, and stores it only when the check passes. Because the flag
        /// is raised before the check, leaving the box marks the data changed even when nothing was
        /// edited or the text is rejected, unless a load is in progress.
        /// </summary>
        private void txtInstallationContractor_Leave(object sender, EventArgs e)
        {
            int checkValue;
            // The loading flags keep focus moves that happen while data is being loaded from
            // counting as user edits. Only the flag of the store chosen by bIsAddressable is
            // touched.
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
            // Text that is empty or only spaces trims to length 0. It skips the checker and falls
            // through to the store, so clearing the box clears the stored name.
            if (txtInstallationContractor.Text != null)
            {
                if (txtInstallationContractor.Text.Trim().Length > 0)
                {
                    // The checker here accepts more than this box's KeyPress filter does.
                    // Characters such as '-', '#', '/', '^', '_' and ',' that reach the box
                    // without a key press, for example by pasting, still pass this check.
                    checkValue = inputChecker(txtInstallationContractor.Text.Trim());
                    if (checkValue == -1)
                    {
                        // Puts focus back on the box so the technician corrects it. The early
                        // return skips the store, so the record keeps its previous value.
                        txtInstallationContractor.Select();
                        return;
                    }
                }
            }
            
            // Only the trimmed text is stored. Leading and trailing spaces stay visible in the box
            // but never reach the record.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.nameContractor.strFeatureValue = txtInstallationContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.nameContractor.strFeatureValue = txtInstallationContractor.Text.Trim();
            }
        }
#endregion
 
        #region inputChecker
        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace or control character, or
        /// one of '-', '#', '/', '^', '_' and ','. Otherwise it shows strMessageInvChar at the
        /// first other character and returns -1. char.IsLetterOrDigit accepts letters of any
        /// script. Example: "Unit 4B, #12/3" returns 0; "A &amp; B" stops at '&amp;' at index 2,
        /// shows the message and returns -1.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] charArray = strCheck.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (!char.IsLetterOrDigit(charArray[i]) && !char.IsWhiteSpace(charArray[i]) && !char.IsControl(charArray[i])
                        && !charArray[i].Equals('-') && !charArray[i].Equals('#') && !charArray[i].Equals('/') && !charArray[i].Equals('^') && !charArray[i].Equals('_') && !charArray[i].Equals(','))
                    {
                        int y;
                        // y holds the character's numeric code. A code of 92 is passed by the
                        // continue below even though it is not in the list above.
                        y = charArray[i];
                        if (y == 92)
                        {
                            continue;
                        }
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }

                }

                // Reached only when no character failed. An empty string also returns 0 because
                // the loop never runs, although every caller skips empty text before calling.
                return 0;
            }
            catch (Exception)
            {
                // Reached when an exception is thrown, for example by a null argument at
                // ToCharArray. This path returns -1 without showing the message.
                return -1;
            }
        }
#endregion
 
        #region txtInstallationContractor Keypress
        /// <summary>
        /// Filters keys for the contractor name. Only letters, digits, whitespace and control
        /// characters get through. Control characters include Backspace and the editing shortcuts,
        /// so editing keeps working.
        /// </summary>
        private void txtInstallationContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raised on every key press, including keys that are rejected below and Backspace.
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !char.IsWhiteSpace(e.KeyChar))
            {
                // Marking the key handled stops the TextBox from inserting the character, so a
                // rejected key leaves the text unchanged.
                e.Handled = true;
            }
        }
#endregion
        #region txtAddressInstallationContractor Keypress
        /// <summary>
        /// Filters keys for the contractor address using the same set that inputChecker applies on
        /// Leave, so typed text and the Leave check agree. The designer limits this box to 60
        /// characters.
        /// </summary>
        private void txtAddressInstallationContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                    && !char.IsControl(e.KeyChar)
                         && !char.IsWhiteSpace(e.KeyChar)
                             && !e.KeyChar.Equals('-')
                              && !e.KeyChar.Equals('#')
                              && !e.KeyChar.Equals('/')
                              && !e.KeyChar.Equals('^')
                              && !e.KeyChar.Equals('_')
                              && !e.KeyChar.Equals(','))
            {
                int y;
                y = e.KeyChar;
                // A key whose code is 92 takes the empty branch and is inserted. Every other
                // character outside the list is dropped.
                if (y == 92)
                {
                }              
                else
                    e.Handled = true;
            }
        }
#endregion
        #region txtAddressInstallationContractor Leave
        /// <summary>
        /// Stores the contractor address. The check is inputChecker, the same set as this box's
        /// KeyPress filter, so a failure here means the text came in without typing.
        /// </summary>
        private void txtAddressInstallationContractor_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            // An address of spaces only is stored as an empty string without any check.
            if (txtAddressInstallationContractor.Text != null)
            {
                if (txtAddressInstallationContractor.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtAddressInstallationContractor.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtAddressInstallationContractor.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Writes addressContractor on the addressable path. The else branch writes the
                // same feature on the cast conventional record.
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.addressContractor.strFeatureValue = txtAddressInstallationContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.addressContractor.strFeatureValue = txtAddressInstallationContractor.Text.Trim();
            }
        }
        #endregion
        #region txtPhoneInstallationContractor Leave
        /// <summary>
        /// Stores the contractor phone number after inputCheckerDigitHyphen. Only digits, '-' and
        /// '+' (plus control characters) pass. Example: "+12-345-678" is stored, while "(12) 345"
        /// is rejected at '(' and focus returns to the box.
        /// </summary>
        private void txtPhoneInstallationContractor_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtPhoneInstallationContractor.Text != null)
            {
                if (txtPhoneInstallationContractor.Text.Trim().Length > 0)
                {
                    // Spaces are not allowed in phone values, so text pasted with spaces fails
                    // here even though it looks valid.
                    checkValue = inputCheckerDigitHyphen(txtPhoneInstallationContractor.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtPhoneInstallationContractor.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Writes phoneContractor on the addressable path.
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.phoneContractor.strFeatureValue = txtPhoneInstallationContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.phoneContractor.strFeatureValue = txtPhoneInstallationContractor.Text.Trim();
            }
        }
        #endregion
        #region txtPhoneInstallationContractor Keypress
        /// <summary>
        /// Allows only digits, '-', '+' and control keys for the contractor phone. This is the same
        /// set inputCheckerDigitHyphen uses on Leave, and the designer caps the box at 20
        /// characters.
        /// </summary>
        private void txtPhoneInstallationContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtFaxInstallationContractor Keypress
        /// <summary>
        /// The contractor fax box uses exactly the phone rule: digits, '-', '+' and control keys.
        /// </summary>
        private void txtFaxInstallationContractor_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
               && !char.IsControl(e.KeyChar)
                    && !e.KeyChar.Equals('-')
                    && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region inputCheckerDigitHyphen
        /// <summary>
        /// input checker function - for things like phone number
        /// </summary>
        /// <returns>0 if good,  -1 if bad</returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            try
            {
                // Checks every character for the phone and fax boxes. char.IsDigit also accepts
                // decimal digits from other scripts, not only 0 to 9.
                char[] charArray = strTobeCheck.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (!char.IsDigit(charArray[i]) && !char.IsControl(charArray[i])
                        && !charArray[i].Equals('-') && !charArray[i].Equals('+'))
                    {
                        
                            // Unlike inputChecker, this check has no code-92 exception. The first
                            // character that isn't a digit, '-', '+' or a control character
                            // rejects the whole value.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        
                    }

                }

                return 0;
            }
            catch (Exception)
            {
                // An exception, for example from a null argument, returns -1 without the message.
                return -1;
            }
        }
#endregion
 

#region inputCheckerAlphaDigitHyphen

        /// <summary>
        /// Returns 0 when every character is a letter, digit, control character, '-' or '+', and
        /// otherwise shows the message and returns -1. Whitespace is not allowed. Its only caller
        /// is txtContractNumber_Leave. Example: "AB-12+3" returns 0; "AB 12" fails at the space at
        /// index 2.
        /// </summary>
        private int inputCheckerAlphaDigitHyphen(string strTobeCheck)
        {
            try
            {
                char[] charArray = strTobeCheck.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (!char.IsLetterOrDigit(charArray[i]) && !char.IsControl(charArray[i])
                        && !charArray[i].Equals('-') && !charArray[i].Equals('+'))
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
#endregion
        #region txtFaxInstallationContractor Leave
        /// <summary>
        /// Stores the contractor fax after the same digit-and-hyphen check as the phone, writing
        /// faxContractor when the check passes.
        /// </summary>
        private void txtFaxInstallationContractor_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtFaxInstallationContractor.Text != null)
            {
                if (txtFaxInstallationContractor.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerDigitHyphen(txtFaxInstallationContractor.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtFaxInstallationContractor.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Writes faxContractor on the addressable path.
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.faxContractor.strFeatureValue = txtFaxInstallationContractor.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.faxContractor.strFeatureValue = txtFaxInstallationContractor.Text.Trim();
            }
        }
        #endregion
        #region txtServiceOrgEuipment Leave
        /// <summary>
        /// Stores the service organisation name after inputChecker. Like the contractor name, the
        /// check accepts more punctuation than the KeyPress filter lets a user type.
        /// </summary>
        private void txtServiceOrgEuipment_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtServiceOrgEuipment.Text != null)
            {
                if (txtServiceOrgEuipment.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtServiceOrgEuipment.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtServiceOrgEuipment.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Writes nameServiceorg on the addressable path.
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.nameServiceorg.strFeatureValue = txtServiceOrgEuipment.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.nameServiceorg.strFeatureValue = txtServiceOrgEuipment.Text.Trim();
            }
        }
        #endregion
        #region txtServiceOrgEuipment Keypress
        /// <summary>
        /// Same rule as the contractor name: letters, digits, whitespace and control keys only. The
        /// designer caps the box at 40 characters.
        /// </summary>
        private void txtServiceOrgEuipment_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                  && !char.IsWhiteSpace(e.KeyChar)
                )
            {
                e.Handled = true;
            }
        }
        #endregion

        #region txtAddressServiceOrg Keypress
        /// <summary>
        /// Same rule as the contractor address, matching inputChecker. The designer caps the box at
        /// 60 characters.
        /// </summary>
        private void txtAddressServiceOrg_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                    && !char.IsControl(e.KeyChar)
                         && !char.IsWhiteSpace(e.KeyChar)
                             && !e.KeyChar.Equals('-')
                              && !e.KeyChar.Equals('#')
                              && !e.KeyChar.Equals('/')
                              && !e.KeyChar.Equals('^')
                              && !e.KeyChar.Equals('_')
                             && !e.KeyChar.Equals(',')
                          )
            {
                int y;
                y = e.KeyChar;
                // A code-92 key is inserted; every other unlisted key is dropped.
                if (y == 92)
                {
                }

                else
                    e.Handled = true;
            }
        }
        #endregion

        #region txtAddressServiceOrg Leave
        /// <summary>
        /// Stores the service organisation address after inputChecker, writing addressServiceorg.
        /// </summary>
        private void txtAddressServiceOrg_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtAddressServiceOrg.Text != null)
            {
                if (txtAddressServiceOrg.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtAddressServiceOrg.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtAddressServiceOrg.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.addressServiceorg.strFeatureValue = txtAddressServiceOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.addressServiceorg.strFeatureValue = txtAddressServiceOrg.Text.Trim();
            }
        }
        #endregion
        #region txtPhoneServiceOrg Leave
        /// <summary>
        /// Stores the service organisation phone after inputCheckerDigitHyphen, writing
        /// phoneServiceorg. A rejected value leaves the stored phone unchanged.
        /// </summary>
        private void txtPhoneServiceOrg_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtPhoneServiceOrg.Text != null)
            {
                if (txtPhoneServiceOrg.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerDigitHyphen(txtPhoneServiceOrg.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtPhoneServiceOrg.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.phoneServiceorg.strFeatureValue = txtPhoneServiceOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.phoneServiceorg.strFeatureValue = txtPhoneServiceOrg.Text.Trim();
            }
        }
        #endregion
        #region txtPhoneServiceOrg Keypress
        /// <summary>
        /// Service organisation phone keys: digits, '-', '+' and control keys only.
        /// </summary>
        private void txtPhoneServiceOrg_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtFaxServiceOrg Leave
        /// <summary>
        /// Stores the service organisation fax after inputCheckerDigitHyphen, writing
        /// faxServiceorg.
        /// </summary>
        private void txtFaxServiceOrg_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtFaxServiceOrg.Text != null)
            {
                if (txtFaxServiceOrg.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerDigitHyphen(txtFaxServiceOrg.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtFaxServiceOrg.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.faxServiceorg.strFeatureValue = txtFaxServiceOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.faxServiceorg.strFeatureValue = txtFaxServiceOrg.Text.Trim();
            }
        }
        #endregion
        #region txtFaxServiceOrg Keypress
        /// <summary>
        /// Service organisation fax keys follow the same phone rule.
        /// </summary>
        private void txtFaxServiceOrg_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
               && !char.IsControl(e.KeyChar)
                    && !e.KeyChar.Equals('-')
                    && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtEmailSErviceOrg Leave
        /// <summary>
        /// Stores the service organisation email after inputCheckerEmail. Only the characters are
        /// checked, not the shape of the address.
        /// </summary>
        private void txtEmailSErviceOrg_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtEmailSErviceOrg.Text != null)
            {
                if (txtEmailSErviceOrg.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerEmail(txtEmailSErviceOrg.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtEmailSErviceOrg.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.emailServiceorg.strFeatureValue = txtEmailSErviceOrg.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.emailServiceorg.strFeatureValue = txtEmailSErviceOrg.Text.Trim();
            }
        }
        #endregion
        #region txtEmailSErviceOrg Keypress
        /// <summary>
        /// Email keys: letters, digits, whitespace, '-', '@', '.', '_' and control keys. Spaces can
        /// be typed, and inputCheckerEmail accepts them too, so "a b@c" passes both checks. The
        /// designer caps the box at 30 characters.
        /// </summary>
        private void txtEmailSErviceOrg_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !char.IsWhiteSpace(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('@')
                     && !e.KeyChar.Equals('.')
                     && !e.KeyChar.Equals('_')
                )
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtLocationAsBuiltDrawings Leave
        /// <summary>
        /// Stores the location of as-built drawings after inputCheckerLocation, which allows
        /// path-like text such as drive letters and backslashes.
        /// </summary>
        private void txtLocationAsBuiltDrawings_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtLocationAsBuiltDrawings.Text != null)
            {
                if (txtLocationAsBuiltDrawings.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerLocation(txtLocationAsBuiltDrawings.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtLocationAsBuiltDrawings.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Writes locationDrawings on the addressable path.
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.locationDrawings.strFeatureValue = txtLocationAsBuiltDrawings.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.locationDrawings.strFeatureValue = txtLocationAsBuiltDrawings.Text.Trim();
            }
        }
        #endregion

        #region inputCheckerLocation
        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace or control character, or
        /// one of ':', '\\', '.', '_' and '-'. Otherwise it shows the message and returns -1.
        /// Unlike inputChecker, '/', '#' and ',' are rejected. Example: "C:\Docs\site_1.pdf"
        /// returns 0; "Room 4/B" fails at '/' at index 6.
        /// </summary>
        private int inputCheckerLocation(string location)
        {
            try
            {
                char[] charArray = location.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (
                     !char.IsLetterOrDigit(charArray[i]) && !char.IsWhiteSpace(charArray[i])
                     && !char.IsControl(charArray[i]) && !charArray[i].Equals(':') && !charArray[i].Equals('\\') &&
                     !charArray[i].Equals('.') && !charArray[i].Equals('_') && !charArray[i].Equals('-'))
                    {
                        int y;
                        y = charArray[i];
                        if (y == 92)
                        {
                            continue;
                        }
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }

                }

                // Returns 0 only after every character passed. An exception returns -1 without a
                // message.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region inputCheckerNumber
        /// <summary>
        /// Returns 0 when every character is a digit, a control character or has code 92, and
        /// otherwise shows the message and returns -1. Example: "1234" returns 0; "12a" fails at
        /// 'a' at index 2.
        /// </summary>
        private int inputCheckerNumber(string location)
        {
            try
            {
                char[] charArray = location.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (
                     !char.IsDigit(charArray[i]) && !char.IsControl(charArray[i]))
                    {
                        int y;
                        y = charArray[i];
                        if (y == 92)
                        {
                            continue;
                        }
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
        #endregion 

        #region txtLocationAsBuiltDrawings Keypress
        /// <summary>
        /// Location keys use the same set as inputCheckerLocation, so a path typed here also passes
        /// the Leave check. The designer caps the box at 40 characters.
        /// </summary>
        private void txtLocationAsBuiltDrawings_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
            && !char.IsControl(e.KeyChar)
              && !char.IsWhiteSpace(e.KeyChar)
             && !e.KeyChar.Equals(':')
              && !e.KeyChar.Equals('\\')
              && !e.KeyChar.Equals('-')
              && !e.KeyChar.Equals('_')
              && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtLocationHistoricalReports Leave
        /// <summary>
        /// Stores the location of historical test reports after inputCheckerLocation, writing
        /// locationTestReports.
        /// </summary>
        private void txtLocationHistoricalReports_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtLocationHistoricalReports.Text != null)
            {
                if (txtLocationHistoricalReports.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerLocation(txtLocationHistoricalReports.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtLocationHistoricalReports.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.locationTestReports.strFeatureValue = txtLocationHistoricalReports.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.locationTestReports.strFeatureValue = txtLocationHistoricalReports.Text.Trim();
            }
        }
        #endregion
        #region txtLocationHistoricalReports Keypress
        /// <summary>
        /// Historical report location keys follow the same path-like rule as the drawings box.
        /// </summary>
        private void txtLocationHistoricalReports_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
             && !char.IsControl(e.KeyChar)
               && !char.IsWhiteSpace(e.KeyChar)
              && !e.KeyChar.Equals(':')
               && !e.KeyChar.Equals('\\')
               && !e.KeyChar.Equals('-')
               && !e.KeyChar.Equals('_')
               && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtLocationSystemOperationManuals Leave
        /// <summary>
        /// Stores the location of the system operation and maintenance manuals after
        /// inputCheckerLocation, writing locationManuals.
        /// </summary>
        private void txtLocationSystemOperationManuals_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtLocationSystemOperationManuals.Text != null)
            {
                if (txtLocationSystemOperationManuals.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerLocation(txtLocationSystemOperationManuals.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtLocationSystemOperationManuals.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.locationManuals.strFeatureValue = txtLocationSystemOperationManuals.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.locationManuals.strFeatureValue = txtLocationSystemOperationManuals.Text.Trim();
            }
        }
        #endregion
        #region txtLocationSystemOperationManuals Keypress
        /// <summary>
        /// Manuals location keys follow the same path-like rule.
        /// </summary>
        private void txtLocationSystemOperationManuals_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                  && !char.IsControl(e.KeyChar)
                  && !char.IsWhiteSpace(e.KeyChar)
             && !e.KeyChar.Equals(':')
              && !e.KeyChar.Equals('\\')
              && !e.KeyChar.Equals('-')
              && !e.KeyChar.Equals('_')
              && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }
        #endregion

      
       
        #region txtContractedCompany Leave
        /// <summary>
        /// Stores the contracted testing company name after inputChecker, writing contractCompany.
        /// </summary>
        private void txtContractedCompany_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
         
            if (txtContractedCompany.Text != null)
            {
                if (txtContractedCompany.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtContractedCompany.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtContractedCompany.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.contractCompany.strFeatureValue = txtContractedCompany.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.contractCompany.strFeatureValue = txtContractedCompany.Text.Trim();
            }
        }
        #endregion
        #region txtContractedCompany Keypress
        /// <summary>
        /// Contracted company name keys: letters, digits, whitespace and control keys. The designer
        /// caps the box at 40 characters.
        /// </summary>
        private void txtContractedCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region txtAddressContractedTestCompany Leave
        /// <summary>
        /// Stores the contracted company address after inputChecker, writing addrContractCompany.
        /// </summary>
        private void txtAddressContractedTestCompany_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtAddressContractedTestCompany.Text != null)
            {
                if (txtAddressContractedTestCompany.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtAddressContractedTestCompany.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtAddressContractedTestCompany.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.addrContractCompany.strFeatureValue = txtAddressContractedTestCompany.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.addrContractCompany.strFeatureValue = txtAddressContractedTestCompany.Text.Trim();
            }
        }
        #endregion
        #region txtAddressContractedTestCompany KeyPress

        /// <summary>
        /// Contracted company address keys match inputChecker's set, including the code-92 key.
        /// </summary>
        private void txtAddressContractedTestCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                    && !char.IsControl(e.KeyChar)
                         && !char.IsWhiteSpace(e.KeyChar)
                             && !e.KeyChar.Equals('-')
                              && !e.KeyChar.Equals('#')
                              && !e.KeyChar.Equals('/')
                              && !e.KeyChar.Equals('^')
                              && !e.KeyChar.Equals('_')
                              && !e.KeyChar.Equals(',')
                          )
            {
                int y;
                y = e.KeyChar;
                if (y == 92)
                {
                }

                else
                    e.Handled = true;
            }
        }
        #endregion

        #region txtPhoneContractedTestedCompany Leave
        /// <summary>
        /// Stores the contracted company phone after inputCheckerDigitHyphen, writing
        /// phoneContractCompany.
        /// </summary>
        private void txtPhoneContractedTestedCompany_Leave(object sender, System.EventArgs e)
        {
            int checkValue;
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
            if (txtPhoneContractedTestedCompany.Text != null)
            {
                if (txtPhoneContractedTestedCompany.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerDigitHyphen(txtPhoneContractedTestedCompany.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtPhoneContractedTestedCompany.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.phoneContractCompany.strFeatureValue = txtPhoneContractedTestedCompany.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.phoneContractCompany.strFeatureValue = txtPhoneContractedTestedCompany.Text.Trim();
            }
        }
        #endregion
        #region txtPhoneContractedTestedCompany Keypress
        /// <summary>
        /// Contracted company phone keys: digits, '-', '+' and control keys.
        /// </summary>
        private void txtPhoneContractedTestedCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtFaxContractedTestedCompany Leave
        /// <summary>
        /// Stores the contracted company fax after inputCheckerDigitHyphen, writing
        /// faxContractCompany.
        /// </summary>
        private void txtFaxContractedTestedCompany_Leave(object sender, System.EventArgs e)
        {
            int checkValue;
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
            if (txtFaxContractedTestedCompany.Text != null)
            {
                if (txtFaxContractedTestedCompany.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerDigitHyphen(txtFaxContractedTestedCompany.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtFaxContractedTestedCompany.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.faxContractCompany.strFeatureValue = txtFaxContractedTestedCompany.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.faxContractCompany.strFeatureValue = txtFaxContractedTestedCompany.Text.Trim();
            }
        }
        #endregion
        #region txtFaxContractedTestedCompany Keypress
        /// <summary>
        /// Contracted company fax keys follow the phone rule.
        /// </summary>
        private void txtFaxContractedTestedCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsDigit(e.KeyChar)
               && !char.IsControl(e.KeyChar)
                    && !e.KeyChar.Equals('-')
                    && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtEmailContractedTestingCompany Leave
        /// <summary>
        /// Stores the contracted company email after inputCheckerEmail, writing
        /// emailContractCompany.
        /// </summary>
        private void txtEmailContractedTestingCompany_Leave(object sender, System.EventArgs e)
        {
            int checkValue;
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
            if (txtEmailContractedTestingCompany.Text != null)
            {
                if (txtEmailContractedTestingCompany.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerEmail(txtEmailContractedTestingCompany.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtEmailContractedTestingCompany.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.emailContractCompany.strFeatureValue = txtEmailContractedTestingCompany.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.emailContractCompany.strFeatureValue = txtEmailContractedTestingCompany.Text.Trim();
            }
        }
        #endregion
        #region  txtEmailContractedTestingCompany Keypress
        /// <summary>
        /// Contracted company email keys match inputCheckerEmail's set, apart from the code-92
        /// exception that the checker alone has.
        /// </summary>
        private void txtEmailContractedTestingCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                 && !char.IsControl(e.KeyChar)
                     && !char.IsWhiteSpace(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('@')
                     && !e.KeyChar.Equals('.')
                     && !e.KeyChar.Equals('_')
                )
            {
                e.Handled = true;
            }
        }
        #endregion

        #region txtEmail Keypress
        /// <summary>
        /// Installation contractor email keys: letters, digits, whitespace, '-', '@', '.', '_' and
        /// control keys.
        /// </summary>
        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                 && !char.IsControl(e.KeyChar)
                     && !char.IsWhiteSpace(e.KeyChar)
                     && !e.KeyChar.Equals('-')
                     && !e.KeyChar.Equals('@')
                     && !e.KeyChar.Equals('.')
                     && !e.KeyChar.Equals('_')
                )
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtEmail Leave
        /// <summary>
        /// Stores the installation contractor email after inputCheckerEmail, writing
        /// emailContractor.
        /// </summary>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtEmail.Text != null)
            {
                if (txtEmail.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerEmail(txtEmail.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtEmail.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.emailContractor.strFeatureValue = txtEmail.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.emailContractor.strFeatureValue = txtEmail.Text.Trim();
            }
        }
        #endregion 

        #region inputCheckerEmail
        private int inputCheckerEmail(string emailID)
        {
            try
            {
                char[] charArray = emailID.ToCharArray();
                int iLength = charArray.Length;
                for (int i = 0; i < iLength; i++)
                {
                    if (
                !char.IsLetterOrDigit(charArray[i]) && !char.IsWhiteSpace(charArray[i]) && !char.IsControl(charArray[i])
                                     && !charArray[i].Equals('-')
                                    && !charArray[i].Equals('@')
                                      && !charArray[i].Equals('.')
                                      && !charArray[i].Equals('_')
 )
                    {
                        int y;
                        y = charArray[i];
                        if (y == 92)
                        {
                            continue;
                        }
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }

                }

                // An empty string also returns 0, but the Leave handlers never pass one.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion 
        #region txtContractforTestInspectionEffectDate Leave
        /// <summary>
        /// Stores the contract effect date with no check. ToShortDateString uses the current
        /// culture, which is the same format the fill methods parse back with Convert.ToDateTime.
        /// The change flag is raised on every leave, even if the date was not touched.
        /// </summary>
        private void dtContractforTestInspectionEffectDate_Leave(object sender, System.EventArgs e)
        {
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
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureValue = dtContractforTestInspectionEffectDate.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.contractEffectdate.strFeatureValue = dtContractforTestInspectionEffectDate.Value.ToShortDateString();
            }
        }
        #endregion
        #region dateTimePicker1 Leave
        /// <summary>
        /// Stores the contract expiry date from dateTimePicker1 in the same short date format as
        /// the effect date. Nothing relates the two dates, so an expiry before the effect date is
        /// stored as it is.
        /// </summary>
        private void dateTimePicker1_Leave(object sender, System.EventArgs e)
        {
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
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureValue = dateTimePicker1.Value.ToShortDateString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.contractExpires.strFeatureValue = dateTimePicker1.Value.ToShortDateString();
            }
        }
        #endregion
        #region txtContractNumber Keypress
        /// <summary>
        /// Contract number keys: letters, digits, '-', '+' and control keys, with no spaces. This
        /// matches inputCheckerAlphaDigitHyphen on Leave, and the designer caps the box at 20
        /// characters.
        /// </summary>
        private void txtContractNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)

             && !e.KeyChar.Equals('-')
             && !e.KeyChar.Equals('+'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region txtContractNumber Leave
        /// <summary>
        /// Stores the contract number after inputCheckerAlphaDigitHyphen, writing contractNumber.
        /// </summary>
        private void txtContractNumber_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtContractNumber.Text != null)
            {
                if (txtContractNumber.Text.Trim().Length > 0)
                {
                    checkValue = inputCheckerAlphaDigitHyphen(txtContractNumber.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtContractNumber.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.contractNumber.strFeatureValue = txtContractNumber.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.contractNumber.strFeatureValue = txtContractNumber.Text.Trim();
            }
        }
        #endregion
        #region txtroutineInspections Keypress
        /// <summary>
        /// Inspection frequency keys: letters, digits, whitespace and control keys, so values such
        /// as "Every 6 months" can be typed.
        /// </summary>
        private void txtroutineInspections_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            if (!char.IsLetterOrDigit(e.KeyChar)
              && !char.IsControl(e.KeyChar)
                   && !char.IsWhiteSpace(e.KeyChar)
            )
            {
                e.Handled = true;
            }
        }
        #endregion 
        #region txtroutineInspections Leave
        /// <summary>
        /// Stores the inspection frequency after inputChecker, which also passes '-', '#', '/',
        /// '^', '_' and ',' if they arrive without typing. It writes contractFrequencyInspection.
        /// </summary>
        private void txtroutineInspections_Leave(object sender, EventArgs e)
        {
            int checkValue;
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
            if (txtroutineInspections.Text != null)
            {
                if (txtroutineInspections.Text.Trim().Length > 0)
                {
                    checkValue = inputChecker(txtroutineInspections.Text.Trim());
                    if (checkValue == -1)
                    {
                        txtroutineInspections.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.facpContractorInfn.contractFrequencyInspection.strFeatureValue = txtroutineInspections.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).facpContractorInfn.contractFrequencyInspection.strFeatureValue = txtroutineInspections.Text.Trim();
            }
        }
        #endregion

        /// <summary>
        /// Message shown when the chosen help file is not found on disk.
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Opens the help topic for this page. On the addressable path, the help file and topic
        /// enum are chosen by the runtime type of SystemInformation.objFacp, tested in the order
        /// Facp9200, Facp9600, Facp9050. Any other type matches no branch and nothing is shown. The
        /// other path always uses CustomerDetail.strStaticHelpFile.
        /// </summary>
        private void uctrlNFPAFireAlarmSystemInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (bIsAddressable)
                {
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints the page before the help window or message box appears on top
                        // of it.
                        this.Refresh();
                        // fileExists returns -1 when the file is missing, and then the message
                        // replaces the help window.
                        int iRet = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic id is passed as the decimal text of the enum member's numeric
                        // value.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NFPA_FIRE_ALARM_SYS_INFO).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        int iRet = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Facp9600 uses its own help file and its own enum for the same page
                        // topic.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NFPA_FIRE_ALARM_SYS_INFO).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        int iRet = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iRet == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Facp9050 follows the same lookup with its own file and enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.NFPA_FIRE_ALARM_SYS_INFO).ToString());
                    }
                }
                else
                {
                    this.Refresh();
                    int iRet = this.fileExists(CustomerDetail.strStaticHelpFile);
                    if (iRet == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Conventional panels use the general help file and the HelpIds enum from the
                    // package GUI namespace.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.NFPA_FIRE_ALARM_SYS_INFO).ToString());
                }
            }
            catch (Exception)
            {
                // Any exception, for example from the help viewer or a bad path, ends the handler
                // without a message.
                return;
            }
        }
        /// <summary>
        /// Returns 0 when a file exists at the path and -1 otherwise. FileInfo.Exists is false for
        /// a directory path, so a directory also gives -1. A null or malformed path makes the
        /// FileInfo constructor throw, and in the help handler that exception is absorbed by its
        /// catch.
        /// </summary>
        public int fileExists(string strFileName)
        {
            FileInfo fileInf = new FileInfo(strFileName);
            if (fileInf.Exists)
                return 0;
            else
                return -1;
        }
        #endregion 
        #endregion
    }
}
