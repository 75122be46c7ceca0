/*
 * Lets a technician view and edit inspection and testing details: date, time, service
 * organization, monitoring entity, approving agency, service frequency and property user, all kept
 * in an inspectionTesting object of panel data. One of two fill methods copies that object into
 * the controls and sets bIsAddressable, which then decides for every handler whether edits go to
 * SystemInformation.objFacp or to the InspectionTesting cast of
 * PanelConfigutaion.udtFACPForDataPopulation. KeyPress handlers drop disallowed keys, and Leave
 * handlers recheck the trimmed text before writing it back, so rejected text never reaches the
 * data. The help handler picks a help file by panel type.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using PKPlus = Honeywell.Zenvefen.PKPlus;
using PKPackage = Honeywell.Zenvefen.PKPackage;
using PanelConfigutaion = Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using InspectionTesting = Honeywell.Zenvefen.NFPA.InspectionTesting;
using Help = System.Windows.Forms.Help;
using System.IO;
using MessageBox = System.Windows.Forms.MessageBox;
namespace ApplicationNFPA
{
    public partial class uctrlNFPAITGeneralDetails : UserControl
    {
        #region Members


        /// <summary>
        /// Error message for invalid character input
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";

        /// <summary>
        /// Error windows message for file missing
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";


        /// <summary>
        /// Check button click from which runn
        /// </summary>
        bool bIsAddressable = true;

        /// <summary>
        /// true boolean string
        /// </summary>
        string strTrue = "True";

        /// <summary>
        /// false boolean string
        /// </summary>
        string strFalse = "False";
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Constructor
        /// </summary>
        public uctrlNFPAITGeneralDetails()
        {
            // Builds the controls and hooks their KeyPress, Leave, ValueChanged, CheckedChanged
            // and TextChanged handlers, so from here on any change a fill method makes to a
            // control also runs that control's handler.
            InitializeComponent();
        }
        private void uctrlNFPAITGenralDetails_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region User Defined Functions

        /// <summary>
        /// To Call Screen Resolution function
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelper(System.Drawing.Font font, System.Drawing.SizeF size)
        {


            // Ratio of the primary screen to a 1325 by 768 layout: a 1920 by 1080 screen gives
            // about 1.449 by 1.406, and a screen of exactly 1325 by 768 gives 1 by 1, which leaves
            // the control's own size unchanged.
            SizeF newSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);


            // Control.Scale also scales every child, so the loop below applies size on top of
            // newSize; with a newSize of 1.5 and a size of 1.2, a direct child ends up about 1.8
            // times larger.
            this.Scale(newSize);
            // Only direct children are visited; nested controls, such as the text boxes inside the
            // group boxes, are reached through their parent's own Scale call.
            foreach (Control ctrol in this.Controls)
            {
                ctrol.Scale(size);
            }
        }

        public void ResolutionHelperConv(System.Drawing.Font font, System.Drawing.SizeF size)
        {


            // Same steps as ResolutionHelper but against a 1025 by 768 layout, so the width factor
            // is larger: a 1920-wide screen gives about 1.873 here instead of 1.449, while the
            // height factor is the same.
            SizeF newSize = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);


            this.Scale(newSize);
            foreach (Control ctrol in this.Controls)
            {
                // As in ResolutionHelper, each direct child is scaled again by size after the
                // whole control was scaled by newSize.
                ctrol.Scale(size);
            }
        }

        /// <summary>
        /// To populate the controls
        /// </summary>
        public void fillControlsAddr(ref PKPlus.Panel.FACP objFacp)
        {
            // Any exception below, such as stored date or time text that does not parse, ends the
            // copy at that field: controls not yet reached keep what they showed, the empty catch
            // hides the error, and the finally block still sets bIsAddressable.
            try
            {
                string strVal = "";
                bIsAddressable = true;
                // A stored date wins over the picker. When none is stored, the picker's current
                // value is written into the data as a short date, so the data always holds a date
                // after filling.
                if ((objFacp.inspectionTesting.date.strFeatureValue != null) && (objFacp.inspectionTesting.date.strFeatureValue != ""))
                {
                    // Convert.ToDateTime parses with the current culture, the same culture whose
                    // short date pattern the date handler writes with. Setting Value raises
                    // dtDateInspectionTestingGeneralInformation_ValueChanged, which writes the
                    // date straight back.
                    dtDateInspectionTestingGeneralInformation.Value = Convert.ToDateTime(objFacp.inspectionTesting.date.strFeatureValue);
                }
                else
                {
                    objFacp.inspectionTesting.date.strFeatureValue = dtDateInspectionTestingGeneralInformation.Value.ToShortDateString();
                }
                // Time is stored as four digits, HHMM, with no colon.
                if ((objFacp.inspectionTesting.time.strFeatureValue != null) && (objFacp.inspectionTesting.time.strFeatureValue != ""))
                {
                    // A colon goes after the second character to make text the picker can parse:
                    // 0930 becomes 09:30. A stored value shorter than two characters makes Insert
                    // throw, and the catch then ends the filling.
                    strVal = objFacp.inspectionTesting.time.strFeatureValue.Insert(2, ":");
                    // Setting Text lets the picker read the time through its HH:mm custom format.
                    // The next line also sets Value from the same text; Convert.ToDateTime on a
                    // bare time gives that time on today's date.
                    dtTimeInpectionTestingGeneralInfn.Text = strVal;
                    dtTimeInpectionTestingGeneralInfn.Value = Convert.ToDateTime(dtTimeInpectionTestingGeneralInfn.Text);
                }
                else
                {
                    // With no stored time, HHMM is built from the picker. For hour 9 and minute 5:
                    // 9, padded to 09, then 095, then fixed below to 0905.
                    strVal = dtTimeInpectionTestingGeneralInfn.Value.Hour.ToString();
                    // A one-digit hour is padded so the hour always takes the first two
                    // characters.
                    if (strVal.Length == 1)
                    {
                        strVal = strVal.Insert(0, "0");
                    }

                    // The minute is appended unpadded, so its width is found from the total length
                    // below.
                    strVal = strVal + dtTimeInpectionTestingGeneralInfn.Value.Minute.ToString();
                    // With a two-digit hour, a length of 3 means a one-digit minute, so a 0 goes
                    // in at index 2 ahead of it: hour 14 and minute 7 give 147, then 1407. A
                    // length of 4, such as 1430, is left alone.
                    if (strVal.Length == 3)
                    {
                        strVal = strVal.Insert(2, "0");
                    }
                    objFacp.inspectionTesting.time.strFeatureValue = strVal;
                }
                // Text boxes take the stored strings as they are, and a null value shows as an
                // empty box. Nothing is validated here; only the Leave handlers check text before
                // writing it back.
                txtNameServiceOrgn.Text = objFacp.inspectionTesting.serviceOrganization.name.strFeatureValue;
                txtAddressServiceOrgn.Text = objFacp.inspectionTesting.serviceOrganization.address.strFeatureValue;
                txtRepresentativeServiceOrgn.Text = objFacp.inspectionTesting.serviceOrganization.representative.strFeatureValue;
                txtLicenseNumServiceQrgn.Text = objFacp.inspectionTesting.serviceOrganization.licenceNo.strFeatureValue;
                txtTelephoneServiceOrgn.Text = objFacp.inspectionTesting.serviceOrganization.telephone.strFeatureValue;
                txtContactMonitoringEntity.Text = objFacp.inspectionTesting.monitoringEntity.contact.strFeatureValue;
                txtTelephoneMonitoringEntity.Text = objFacp.inspectionTesting.monitoringEntity.telephone.strFeatureValue;
                txtMonitoringAccountRefNo.Text = objFacp.inspectionTesting.monitoringEntity.monitoringAccRefNum.strFeatureValue;
                txtApprovingAgencyContact.Text = objFacp.inspectionTesting.approvingAgency.contact.strFeatureValue;
                txtApprovingAgencyTelephone.Text = objFacp.inspectionTesting.approvingAgency.telephone.strFeatureValue;
                // A null frequency leaves its box as it was. Any other value checks the box only
                // if it equals strTrue. A change of Checked raises the box's CheckedChanged
                // handler, which writes strTrue or strFalse straight back into the data.
                if (objFacp.inspectionTesting.service.weekly.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.weekly.strFeatureValue == strTrue)
                    {
                        chkWeeklyService.Checked = true;
                    }
                    else
                    {
                        chkWeeklyService.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.service.monthly.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.monthly.strFeatureValue == strTrue)
                    {
                        chkMonthlyService.Checked = true;
                    }
                    else
                    {
                        chkMonthlyService.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.service.quarterly.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.quarterly.strFeatureValue == strTrue)
                    {
                        chkQuarterlyService.Checked = true;
                    }
                    else
                    {
                        chkQuarterlyService.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.service.semiAnnually.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.semiAnnually.strFeatureValue == strTrue)
                    {
                        chkSemiAnnuallyService.Checked = true;
                    }
                    else
                    {
                        chkSemiAnnuallyService.Checked = false;
                    }
                }
                if (objFacp.inspectionTesting.service.annually.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.annually.strFeatureValue == strTrue)
                    {
                        chkAnnuallyService.Checked = true;
                    }
                    else
                    {
                        chkAnnuallyService.Checked = false;
                    }
                }
                // InitializeComponent starts txtOtherService disabled. Only
                // chkOtherService_CheckedChanged enables it, and that runs here only when Checked
                // actually changes.
                if (objFacp.inspectionTesting.service.otherFrequency.strFeatureValue != null)
                {
                    if (objFacp.inspectionTesting.service.otherFrequency.strFeatureValue == strTrue)
                    {
                        chkOtherService.Checked = true;
                    }
                    else
                    {
                        chkOtherService.Checked = false;
                    }
                }
                // When the stored description differs from the box's text, this assignment raises
                // txtOtherService_TextChanged, which validates the text and writes its trimmed
                // form back into otherFrequencyDesc.
                txtOtherService.Text = objFacp.inspectionTesting.service.otherFrequencyDesc.strFeatureValue;
                // The property user's name, address, telephone and owner contact are copied the
                // same way as the organization fields above, with no check.
                txtNameUserPropertyName.Text = objFacp.inspectionTesting.propertyNameUser.name.strFeatureValue;
                txtAddressUserPropertyName.Text = objFacp.inspectionTesting.propertyNameUser.address.strFeatureValue;
                txtTelephoneUserPropertyName.Text = objFacp.inspectionTesting.propertyNameUser.telephone.strFeatureValue;
                txtOwnerContactUserPropertyName.Text = objFacp.inspectionTesting.propertyNameUser.ownerContact.strFeatureValue;
            }
            catch (Exception exp)
            {
            }
            finally
            {
                // Set in finally, so later handler writes go to SystemInformation.objFacp even
                // when the copy stopped part way.
                bIsAddressable = true;
            }
        }


        /// <summary>
        /// To populate the controls
        /// </summary>
        public void fillControlsConv(ref PKPackage.Panel.FACP objFacp)
        {
            // Does the same copy as fillControlsAddr, but from the conventional panel's data,
            // whose inspectionTesting member is cast to InspectionTesting on each access. A failed
            // cast ends up in the empty catch like any other exception.
            try
            {
                string strVal = "";
                // Set before any control is touched, so the handlers fired by the assignments
                // below write into PanelConfigutaion.udtFACPForDataPopulation and raise its flag,
                // not the addressable one.
                bIsAddressable = false;


                // Date and time follow the same rules as in fillControlsAddr: stored text wins;
                // otherwise the picker's value is written into the data.
                if ((((InspectionTesting)objFacp.inspectionTesting).date.strFeatureValue != null) && (((InspectionTesting)objFacp.inspectionTesting).date.strFeatureValue != ""))
                {
                    dtDateInspectionTestingGeneralInformation.Value = Convert.ToDateTime(((InspectionTesting)objFacp.inspectionTesting).date.strFeatureValue);
                }
                else
                {
                    ((InspectionTesting)objFacp.inspectionTesting).date.strFeatureValue = dtDateInspectionTestingGeneralInformation.Value.ToShortDateString();
                }

                if ((((InspectionTesting)objFacp.inspectionTesting).time.strFeatureValue != null) && (((InspectionTesting)objFacp.inspectionTesting).time.strFeatureValue != ""))
                {
                    // Stored 0930 becomes 09:30 so the HH:mm picker can take it.
                    strVal = ((InspectionTesting)objFacp.inspectionTesting).time.strFeatureValue.Insert(2, ":");
                    dtTimeInpectionTestingGeneralInfn.Text = strVal;
                    dtTimeInpectionTestingGeneralInfn.Value = Convert.ToDateTime(dtTimeInpectionTestingGeneralInfn.Text);
                }
                else
                {
                    // Same HHMM build as in the other fill method and in the time handlers: hour 7
                    // and minute 45 give 07, then 0745, which is already four characters.
                    strVal = dtTimeInpectionTestingGeneralInfn.Value.Hour.ToString();
                    if (strVal.Length == 1)

                    {
                        strVal = strVal.Insert(0, "0");

                    }

                    strVal = strVal + dtTimeInpectionTestingGeneralInfn.Value.Minute.ToString();
                    // Hour 23 and minute 0 give 230; the 0 inserted at index 2 makes it 2300.
                    if (strVal.Length == 3)
                    {
                        strVal = strVal.Insert(2, "0");
                    }
                    ((InspectionTesting)objFacp.inspectionTesting).time.strFeatureValue = strVal;

                }
                // Organization, monitoring entity and approving agency text is copied unchecked,
                // as in fillControlsAddr.
                txtNameServiceOrgn.Text = ((InspectionTesting)objFacp.inspectionTesting).serviceOrganization.name.strFeatureValue;
                txtAddressServiceOrgn.Text = ((InspectionTesting)objFacp.inspectionTesting).serviceOrganization.address.strFeatureValue;
                txtRepresentativeServiceOrgn.Text = ((InspectionTesting)objFacp.inspectionTesting).serviceOrganization.representative.strFeatureValue;
                txtLicenseNumServiceQrgn.Text = ((InspectionTesting)objFacp.inspectionTesting).serviceOrganization.licenceNo.strFeatureValue;
                txtTelephoneServiceOrgn.Text = ((InspectionTesting)objFacp.inspectionTesting).serviceOrganization.telephone.strFeatureValue;
                txtContactMonitoringEntity.Text = ((InspectionTesting)objFacp.inspectionTesting).monitoringEntity.contact.strFeatureValue;

                txtTelephoneMonitoringEntity.Text = ((InspectionTesting)objFacp.inspectionTesting).monitoringEntity.telephone.strFeatureValue;
                txtMonitoringAccountRefNo.Text = ((InspectionTesting)objFacp.inspectionTesting).monitoringEntity.monitoringAccRefNum.strFeatureValue;
                txtApprovingAgencyContact.Text = ((InspectionTesting)objFacp.inspectionTesting).approvingAgency.contact.strFeatureValue;
                txtApprovingAgencyTelephone.Text = ((InspectionTesting)objFacp.inspectionTesting).approvingAgency.telephone.strFeatureValue;
                if (((InspectionTesting)objFacp.inspectionTesting).service.weekly.strFeatureValue != null)
                {
                    // Checked only by an exact match with strTrue; any other text, strFalse
                    // included, clears the box.
                    if (((InspectionTesting)objFacp.inspectionTesting).service.weekly.strFeatureValue == strTrue)
                    {
                        chkWeeklyService.Checked = true;
                    }
                    else
                    {
                        chkWeeklyService.Checked = false;
                    }
                }

                    if (((InspectionTesting)objFacp.inspectionTesting).service.monthly.strFeatureValue == strTrue)
                    {
                        chkMonthlyService.Checked = true;
                    }
                    else
                    {
                        chkMonthlyService.Checked = false;
                    }

                    if (((InspectionTesting)objFacp.inspectionTesting).service.quarterly.strFeatureValue == strTrue)
                    {
                        chkQuarterlyService.Checked = true;
                    }
                    else
                    {
                        chkQuarterlyService.Checked = false;
                    }

                    if (((InspectionTesting)objFacp.inspectionTesting).service.semiAnnually.strFeatureValue == strTrue)
                    {
                        chkSemiAnnuallyService.Checked = true;
                    }
                    else
                    {
                        chkSemiAnnuallyService.Checked = false;
                    }

                    if (((InspectionTesting)objFacp.inspectionTesting).service.annually.strFeatureValue == strTrue)
                    {
                        chkAnnuallyService.Checked = true;
                    }
                    else
                    {
                        chkAnnuallyService.Checked = false;
                    }

                    if (((InspectionTesting)objFacp.inspectionTesting).service.otherFrequency.strFeatureValue == strTrue)
                    {
                        chkOtherService.Checked = true;
                    }
                    else
                    {
                        chkOtherService.Checked = false;
                    }
                    // When the text differs from what the box shows, this raises
                    // txtOtherService_TextChanged, which stores the trimmed text back into
                    // otherFrequencyDesc.
                    txtOtherService.Text = ((InspectionTesting)objFacp.inspectionTesting).service.otherFrequencyDesc.strFeatureValue;
                // Property user fields go straight into their boxes; they are checked only when
                // the user leaves each box.
                txtNameUserPropertyName.Text = ((InspectionTesting)objFacp.inspectionTesting).propertyNameUser.name.strFeatureValue;
                txtAddressUserPropertyName.Text = ((InspectionTesting)objFacp.inspectionTesting).propertyNameUser.address.strFeatureValue;
                txtTelephoneUserPropertyName.Text = ((InspectionTesting)objFacp.inspectionTesting).propertyNameUser.telephone.strFeatureValue;
                txtOwnerContactUserPropertyName.Text = ((InspectionTesting)objFacp.inspectionTesting).propertyNameUser.ownerContact.strFeatureValue;
            }
            catch (Exception exp)
            {

            }
            finally
            {
                // The finally block keeps bIsAddressable false even after a failure, so later
                // edits go on reaching the conventional panel data.
                bIsAddressable = false;
            }
        }
        #endregion

        private void btnNextITGeneralInformation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Previous button click handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevITGeneralInformation_Click(object sender, EventArgs e)
        {
            //To do nothing
        }

        /// <summary>
        /// Checks input zero length string and invalid characters 
        /// is there or not
        /// if condition fails messege box displayed for retry
        /// </summary>
        /// <param name="strTobeCheck">string as in put paramenter</param>
        /// <returns></returns>
        private int inputCheckerStreet(string strTobeCheck)
        {
            // Scans each character and stops at the first one outside the address set: letters,
            // digits, whitespace, control characters, the characters - # / ^ _ and comma, plus
            // backslash through the test below. Returns 0 when every character passes, or -1 after
            // showing strMessageInvChar once. For example, 12 Elm Rd, #4 passes, but 12 Elm Rd.
            // fails at the period.
            try
            {
                char[] charArr;
                charArr = strTobeCheck.ToCharArray();
                int strLength = charArr.Length;
                for (int iterator = 0; iterator < strLength; iterator++)
                {
                    // Matches the keys that the two address KeyPress handlers accept, so text
                    // typed through those filters always passes. Failures come from text that got
                    // in another way, such as a paste or a value set by a fill method.
                    if (!(Char.IsLetterOrDigit(charArr[iterator])
                        || Char.IsWhiteSpace(charArr[iterator])
                        || Char.IsControl(charArr[iterator])
                        || charArr[iterator].Equals('-')
                        || charArr[iterator].Equals('#')
                        || charArr[iterator].Equals('/')
                        || charArr[iterator].Equals('^')
                        || charArr[iterator].Equals('_')
                        || charArr[iterator].Equals(',')))
                    {
                        // Backslash is not in the set above, so it is tested on its own by
                        // character code and skipped instead of rejected.
                        int speChar = charArr[iterator];

                        if (speChar == '\\')
                        {
                            continue;
                        }
                        else
                        {
                            // The message box blocks until it is closed; the caller then puts
                            // focus back on the field.
                            MessageBox.Show(
                              strMessageInvChar,
                                "PS-Tools",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }

                return 0;

            }
            catch (Exception excep)
            {
                // A null string makes ToCharArray throw, and that lands here as -1 with no
                // message. The callers pass only trimmed, non-empty text.
                return -1;
            }
        }

        /// <summary>
        /// Checks input zero length string and invalid characters 
        /// is there or not
        /// if condition fails messege box displayed for retry
        /// </summary>
        /// <param name="strTobeCheck">string as in put paramenter</param>
        /// <returns></returns>
        private int inputChecker(string strCheck)
        {
            // A stricter set for names and contacts: letters, digits, whitespace and control
            // characters, with backslash also let through. Returns 0 or -1 the same way as
            // inputCheckerStreet. For example, North Alarm Co passes, while North Alarm Co. fails
            // at the period.
            try
            {
                char[] charArr;
                charArr = strCheck.ToCharArray();
                int strLength = charArr.Length;
                for (int iter = 0; iter < strLength; iter++)
                {
                    // Char.IsLetterOrDigit accepts any Unicode letter or digit, so accented names
                    // pass.
                    if (!(Char.IsLetterOrDigit(charArr[iter])
                        || Char.IsWhiteSpace(charArr[iter])
                        || Char.IsControl(charArr[iter])))
                    {
                        int speChar = charArr[iter];
                        // Backslash is let through, the same as in the address check.
                        if (speChar == '\\') continue;
                        else
                        {
                            MessageBox.Show(
                                strMessageInvChar,
                                "PS-Tools",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            return -1;
                        }
                    }
                }

                return 0;
            }
            catch (Exception excep)
            {
                // Reached only when ToCharArray throws on a null string; returns -1 without a
                // message.
                return -1;
            }

        }//private

        #region txtbox Event handles

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtNameServiceOrgn_Leave(object sender, EventArgs e)
        {
            // Raises the change flag on every leave, whether or not the text was edited, unless
            // the matching side is still loading: SystemInformation.bFirstTimeLoading guards the
            // addressable flag and PanelConfigutaion.bIsPanelLoading guards the conventional one.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            // Blank or whitespace-only text skips the check and is stored below as an empty
            // string.
            if (txtNameServiceOrgn.Text != null)
            {
                if (txtNameServiceOrgn.Text.Trim().Length > 0)
                {
                    // Checked with inputChecker, the name rule: letters, digits, whitespace and
                    // backslash.
                    int funRes = inputChecker(txtNameServiceOrgn.Text.Trim());
                    if (funRes == -1)
                    {
                        // Focus goes back to the box, and the method returns before the write, so
                        // the data keeps its previous name until the text passes.
                        txtNameServiceOrgn.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object
            // Stores the trimmed text, which is at most 40 characters because InitializeComponent
            // caps this box at 40; for example, "  North Alarm  " is stored as "North Alarm".
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.serviceOrganization.name.strFeatureValue = txtNameServiceOrgn.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).serviceOrganization.name.strFeatureValue = txtNameServiceOrgn.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtNameServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The change flag is raised for every key press, including keys the filter below
            // rejects.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                // Letters, digits, whitespace and control keys go on to the box; control keys keep
                // Backspace and Ctrl shortcuts working. Pasted text does not pass through KeyPress
                // one character at a time, which is why the Leave handler checks again.
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtNameServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)


        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtAddressServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)
        {
            int res;
            // Accepts the same set as inputCheckerStreet, so address text typed here always passes
            // the Leave check.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"

            if (Char.IsLetterOrDigit(e.KeyChar) ||
                 Char.IsControl(e.KeyChar) ||
            Char.IsWhiteSpace(e.KeyChar) ||
            e.KeyChar.Equals('-') ||
            e.KeyChar.Equals('#') ||
            e.KeyChar.Equals('/') ||
            e.KeyChar.Equals('^') ||
            e.KeyChar.Equals('_') ||
            e.KeyChar.Equals(',')
                    )
            {
                // Letters, digits, whitespace, control keys and the characters - # / ^ _ , go to
                // the box unchanged.
                return;
            }
            else
            {
                // Every other key is dropped except backslash, which returns before Handled is set
                // and so reaches the box.
                res = e.KeyChar;
                if (res == '\\')
                {
                    return;
                }
                e.Handled = true;
            }

        }//End of txtAddressServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtAddressServiceOrgn_Leave(object sender, EventArgs e)
        {
            int res;

            // Leaving raises the flag of the side chosen by bIsAddressable, the same as the other
            // Leave handlers.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtAddressServiceOrgn.Text != null)
            {
                if (txtAddressServiceOrgn.Text.Trim().Length > 0)
                {
                    // Checked with the wider address set from inputCheckerStreet; this box holds
                    // at most 60 characters.
                    res = inputCheckerStreet(txtAddressServiceOrgn.Text.Trim());
                    if (res == -1)
                    {
                        // On failure the previous address stays in the data and focus returns here
                        // for correction.
                        txtAddressServiceOrgn.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            // Writes to the data model that bIsAddressable selects at the moment of leaving, not
            // at the moment the text was typed.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.serviceOrganization.address.strFeatureValue = txtAddressServiceOrgn.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).serviceOrganization.address.strFeatureValue = txtAddressServiceOrgn.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtRepresentativeServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Representative names use the same key filter as txtNameServiceOrgn_KeyPress:
            // letters, digits, whitespace and control keys only.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtRepresentativeServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtRepresentativeServiceOrgn_Leave(object sender, EventArgs e)
        {
            int res;

            // Leaving the representative box counts as a change even when nothing was typed,
            // unless the data is still loading.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtRepresentativeServiceOrgn.Text != null)
            {
                if (txtRepresentativeServiceOrgn.Text.Trim().Length > 0)
                {
                    // Representative text uses the name rule and a 40 character cap.
                    res = inputChecker(txtRepresentativeServiceOrgn.Text.Trim());
                    if (res == -1)
                    {
                        // Rejected text stays in the box with focus, and the stored representative
                        // keeps its last accepted value.
                        txtRepresentativeServiceOrgn.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Trimmed text is stored, and whitespace-only input becomes an empty string.
                SystemInformation.objFacp.inspectionTesting.serviceOrganization.representative.strFeatureValue = txtRepresentativeServiceOrgn.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).serviceOrganization.representative.strFeatureValue = txtRepresentativeServiceOrgn.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtLicenseNumServiceQrgn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A license number may contain spaces and any Unicode letter, but no punctuation, not
            // even a hyphen.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"

            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtLicenseNumServiceQrgn_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtLicenseNumServiceQrgn_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtLicenseNumServiceQrgn.Text != null)
            {
                if (txtLicenseNumServiceQrgn.Text.Trim().Length > 0)
                {
                    // Checked with inputChecker, not the hyphen rule, so a hyphen that was pasted
                    // into a license number is rejected here too.
                    res = inputChecker(txtLicenseNumServiceQrgn.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns to the license box and nothing is written.
                        txtLicenseNumServiceQrgn.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Stored trimmed, within the 20 characters the box allows.
                SystemInformation.objFacp.inspectionTesting.serviceOrganization.licenceNo.strFeatureValue = txtLicenseNumServiceQrgn.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).serviceOrganization.licenceNo.strFeatureValue = txtLicenseNumServiceQrgn.Text.Trim();
            }
        }


        /// <summary>
        /// To allow user to type ony digits, hyphen and plus.
        /// </summary
        private void txtTelephoneServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is raised before the filter, so even a rejected letter marks the data as
            // changed.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Only digits, control keys, hyphen and plus pass. Spaces and parentheses are dropped,
            // so 555-0100 goes in as typed, while typing (555) 0100 leaves 5550100.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
                e.KeyChar.Equals('-') ||
                e.KeyChar.Equals('+')
                )
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtTelephoneServiceOrgn_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtTelephoneServiceOrgn_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtTelephoneServiceOrgn.Text != null)
            {
                if (txtTelephoneServiceOrgn.Text.Trim().Length > 0)
                {
                    // inputCheckerDigitHyphen allows the same characters as the key filter, so it
                    // fails only on text that got in another way, such as a paste.
                    res = inputCheckerDigitHyphen(txtTelephoneServiceOrgn.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns to the telephone box and the old number stays stored.
                        txtTelephoneServiceOrgn.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Stored trimmed; the box's 20 character cap bounds the number.
                SystemInformation.objFacp.inspectionTesting.serviceOrganization.telephone.strFeatureValue = txtTelephoneServiceOrgn.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).serviceOrganization.telephone.strFeatureValue = txtTelephoneServiceOrgn.Text.Trim();
            }
        }


        /// <summary>
        /// Checks that the input holds only digits, hyphen and plus;
        /// if condition fails messege box displayed for retry
        /// </summary>
        /// <param name="strTobeCheck">string as in put paramenter</param>
        /// <returns></returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            // Accepts only digits, control characters, hyphen and plus, with no backslash
            // exception and no whitespace, so spaces inside the number fail even though Trim
            // removes the outer ones. Returns 0 on success, or -1 after one message. For example,
            // +1-555-0100 passes, while +1 555 0100 fails at the first space.
            try
            {
                char[] charArr;
                charArr = strTobeCheck.ToCharArray();
                int strLength = charArr.Length;
                for (int iterator = 0; iterator < strLength; iterator++)
                {
                    // Char.IsDigit counts any Unicode decimal digit, not only 0 to 9.
                    if (!(Char.IsDigit(charArr[iterator])
                        || Char.IsControl(charArr[iterator])
                        || charArr[iterator].Equals('-')
                        || charArr[iterator].Equals('+')))
                    {
                        MessageBox.Show(
                                strMessageInvChar,
                                "PS-Tools",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        return -1;
                    }
                }

                return 0;

            }
            catch (Exception excep)
            {
                // Only a null argument can get here; the result is -1 with no message.
                return -1;
            }
        }

        /// <summary>
        /// Checks that the input holds only letters, digits, hyphen and plus;
        /// if condition fails messege box displayed for retry
        /// </summary>
        /// <param name="strTobeCheck">string as in put paramenter</param>
        /// <returns></returns>
        private int inputCheckerAplhaNumericHyphen(string strTobeCheck)
        {
            // Like inputCheckerDigitHyphen, but letters are allowed as well, matching
            // txtMonitoringAccountRefNo_KeyPress. For example, AB-1234+7 passes, while AB 1234
            // fails at the space.
            try
            {
                char[] charArr;
                charArr = strTobeCheck.ToCharArray();
                int strLength = charArr.Length;
                for (int iterator = 0; iterator < strLength; iterator++)
                {
                    // There is no whitespace test here, unlike inputChecker, so a reference number
                    // cannot contain a space.
                    if (!(Char.IsLetterOrDigit(charArr[iterator])
                        || Char.IsControl(charArr[iterator])
                        || charArr[iterator].Equals('-')
                        || charArr[iterator].Equals('+')))
                    {
                        MessageBox.Show(
                                strMessageInvChar,
                                "PS-Tools",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        return -1;
                    }
                }

                return 0;

            }
            catch (Exception excep)
            {
                // Returns -1 silently when the argument is null.
                return -1;
            }
        }


        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtContactMonitoringEntity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The monitoring entity contact uses the name key filter.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtContactMonitoringEntity_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtContactMonitoringEntity_Leave(object sender, EventArgs e)
        {
            int res;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtContactMonitoringEntity.Text != null)
            {
                if (txtContactMonitoringEntity.Text.Trim().Length > 0)
                {
                    // Contact text follows the name rule, up to 40 characters.
                    res = inputChecker(txtContactMonitoringEntity.Text.Trim());
                    if (res == -1)
                    {
                        // Rejected contact text keeps focus; the stored contact stays as it was.
                        txtContactMonitoringEntity.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to monitoringEntity.contact of the model chosen by bIsAddressable.
                SystemInformation.objFacp.inspectionTesting.monitoringEntity.contact.strFeatureValue = txtContactMonitoringEntity.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).monitoringEntity.contact.strFeatureValue = txtContactMonitoringEntity.Text.Trim();
            }
        }

        private void txtTelephoneMonitoringEntity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same telephone key rules as the service organization's: digits, control keys, hyphen
            // and plus.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
                e.KeyChar.Equals('-') ||
                e.KeyChar.Equals('+')
                )
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtTelephoneMonitoringEntity_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtTelephoneMonitoringEntity_Leave(object sender, EventArgs e)
        {
            int res;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object
            if (txtTelephoneMonitoringEntity.Text != null)
            {
                if (txtTelephoneMonitoringEntity.Text.Trim().Length > 0)
                {
                    // Checked with inputCheckerDigitHyphen, the telephone rule.
                    res = inputCheckerDigitHyphen(txtTelephoneMonitoringEntity.Text.Trim());
                    if (res == -1)
                    {
                        // On failure focus returns here and no number is written.
                        txtTelephoneMonitoringEntity.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object
            if (bIsAddressable)
            {
                // The monitoring telephone is stored trimmed.
                SystemInformation.objFacp.inspectionTesting.monitoringEntity.telephone.strFeatureValue = txtTelephoneMonitoringEntity.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).monitoringEntity.telephone.strFeatureValue = txtTelephoneMonitoringEntity.Text.Trim();
            }
        }

        private void txtMonitoringAccountRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Account reference keys are letters, digits, control keys, hyphen and plus.
            // Whitespace is dropped, unlike in the name fields.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
              e.KeyChar.Equals('-') ||
               e.KeyChar.Equals('+')
                )
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtMonitoringAccountRefNo_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtMonitoringAccountRefNo_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtMonitoringAccountRefNo.Text != null)
            {
                if (txtMonitoringAccountRefNo.Text.Trim().Length > 0)
                {
                    // inputCheckerAplhaNumericHyphen is used only for this field. It allows the
                    // same set as the key filter, so a failure means text that did not come
                    // through KeyPress.
                    res = inputCheckerAplhaNumericHyphen(txtMonitoringAccountRefNo.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns to the reference box and the previous reference stays
                        // stored.
                        txtMonitoringAccountRefNo.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Stored trimmed, at most 20 characters.
                SystemInformation.objFacp.inspectionTesting.monitoringEntity.monitoringAccRefNum.strFeatureValue = txtMonitoringAccountRefNo.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).monitoringEntity.monitoringAccRefNum.strFeatureValue = txtMonitoringAccountRefNo.Text.Trim();
            }
        }

        private void txtApprovingAgencyContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The approving agency contact uses the same name key filter as the other contact
            // boxes.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtApprovingAgencyContact_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtApprovingAgencyContact_Leave(object sender, EventArgs e)
        {
            int res;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtApprovingAgencyContact.Text != null)
            {
                if (txtApprovingAgencyContact.Text.Trim().Length > 0)
                {
                    // Approving agency contact text is checked with the name rule.
                    res = inputChecker(txtApprovingAgencyContact.Text.Trim());
                    if (res == -1)
                    {
                        // On failure focus returns and the stored contact is kept.
                        txtApprovingAgencyContact.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to approvingAgency.contact in the chosen model.
                SystemInformation.objFacp.inspectionTesting.approvingAgency.contact.strFeatureValue = txtApprovingAgencyContact.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).approvingAgency.contact.strFeatureValue = txtApprovingAgencyContact.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony digits, hyphen and plus.
        /// </summary
        private void txtApprovingAgencyTelephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The approving agency telephone takes digits, control keys, hyphen and plus only.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
                e.KeyChar.Equals('-') ||
                e.KeyChar.Equals('+')
                )
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtApprovingAgencyTelephone_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtApprovingAgencyTelephone_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtApprovingAgencyTelephone.Text != null)
            {
                if (txtApprovingAgencyTelephone.Text.Trim().Length > 0)
                {
                    // Telephone rule: digits, hyphen and plus, with no spaces.
                    res = inputCheckerDigitHyphen(txtApprovingAgencyTelephone.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns and the previous telephone is kept.
                        txtApprovingAgencyTelephone.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // The approving agency telephone is stored trimmed.
                SystemInformation.objFacp.inspectionTesting.approvingAgency.telephone.strFeatureValue = txtApprovingAgencyTelephone.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).approvingAgency.telephone.strFeatureValue = txtApprovingAgencyTelephone.Text.Trim();
            }
        }
        #endregion

        #region chk and radio button events


        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkWeeklyService_CheckedChanged(object sender, EventArgs e)
        {
            // Raises the change flag, then writes strTrue or strFalse for weekly into the model
            // chosen by bIsAddressable. CheckedChanged fires only on a real change, so a fill that
            // sets the state the box already had does not write anything.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            // Stored as text, not as a bool: exactly strTrue or strFalse, which the fill methods
            // compare with strTrue.
            if (chkWeeklyService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.weekly.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.weekly.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.weekly.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.weekly.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMonthlyService_CheckedChanged(object sender, EventArgs e)
        {
            // The frequency boxes are independent, so several frequencies can be checked at once,
            // each stored in its own field.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            if (chkMonthlyService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.monthly.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.monthly.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.monthly.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.monthly.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkQuarterlyService_CheckedChanged(object sender, EventArgs e)
        {
            // Quarterly uses the same true and false text as the other frequencies.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            if (chkQuarterlyService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.quarterly.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.quarterly.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.quarterly.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.quarterly.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSemiAnnuallyService_CheckedChanged(object sender, EventArgs e)
        {
            // The semiannual flag is stored in service.semiAnnually.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            if (chkSemiAnnuallyService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.semiAnnually.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.semiAnnually.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.semiAnnually.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.semiAnnually.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAnnuallyService_CheckedChanged(object sender, EventArgs e)
        {
            // The annual flag is stored in service.annually.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            if (chkAnnuallyService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.annually.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.annually.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.annually.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.annually.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// When the value is changed reflected the changes to the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOtherService_CheckedChanged(object sender, EventArgs e)
        {
            // Besides storing the flag, this handler is the only code that changes whether
            // txtOtherService is enabled.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }


            if (chkOtherService.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.otherFrequency.strFeatureValue = strTrue;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.otherFrequency.strFeatureValue = strTrue;
                }
                // Enabling the box here is the only way the description becomes editable, since
                // InitializeComponent starts it disabled.
                txtOtherService.Enabled = true;
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.service.otherFrequency.strFeatureValue = strFalse;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.otherFrequency.strFeatureValue = strFalse;
                }
                txtOtherService.Enabled = false;
                // Clearing the text raises txtOtherService_TextChanged when the box held text, and
                // that writes an empty string to otherFrequencyDesc, so unchecking Other also
                // clears the stored description.
                txtOtherService.Text = "";
            }
        }

        #endregion //chk and radio button events

        #region text box Events Charrange
        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtOtherService_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The other-frequency description uses the name key filter; the box holds at most 30
            // characters.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtOtherService_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtOtherService_Leave(object sender, EventArgs e)
        {
            int res;
            // Repeats the check and write that txtOtherService_TextChanged already did for the
            // last change, and raises the change flag again.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtOtherService.Text != null)
            {
                if (txtOtherService.Text.Trim().Length > 0)
                {
                    // Checked with the name rule.
                    res = inputChecker(txtOtherService.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns to the description box, and nothing is written.
                        txtOtherService.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Stored trimmed in service.otherFrequencyDesc.
                SystemInformation.objFacp.inspectionTesting.service.otherFrequencyDesc.strFeatureValue = txtOtherService.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.otherFrequencyDesc.strFeatureValue = txtOtherService.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtNameUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The property user name follows the same key filter as the organization name.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtNameUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)


        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtNameUserPropertyName_Leave(object sender, EventArgs e)
        {
            int res;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtNameUserPropertyName.Text != null)
            {
                if (txtNameUserPropertyName.Text.Trim().Length > 0)
                {
                    // The property name is checked with the name rule, up to 40 characters.
                    res = inputChecker(txtNameUserPropertyName.Text.Trim());
                    if (res == -1)
                    {
                        // On failure the stored property name is kept and focus returns.
                        txtNameUserPropertyName.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to propertyNameUser.name in the chosen model.
                SystemInformation.objFacp.inspectionTesting.propertyNameUser.name.strFeatureValue = txtNameUserPropertyName.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).propertyNameUser.name.strFeatureValue = txtNameUserPropertyName.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtAddressUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int res;
            // Same address key set as txtAddressServiceOrgn_KeyPress, backslash included, so typed
            // text always passes inputCheckerStreet.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) ||
                 Char.IsControl(e.KeyChar) ||
                Char.IsWhiteSpace(e.KeyChar) ||
                e.KeyChar.Equals('-') ||
                e.KeyChar.Equals('#') ||
                e.KeyChar.Equals('/') ||
                e.KeyChar.Equals('^') ||
                e.KeyChar.Equals('_') ||
                e.KeyChar.Equals(',')
                        )
            {
                return;
            }
            else
            {
                // Backslash is the one key outside the list that is kept; every other key here is
                // dropped.
                res = e.KeyChar;
                if (res == '\\')
                {
                    return;
                }
                e.Handled = true;
            }
        }//End of txtAddressUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)


        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtAddressUserPropertyName_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtAddressUserPropertyName.Text != null)
            {
                if (txtAddressUserPropertyName.Text.Trim().Length > 0)
                {
                    // The property address uses the address rule, up to 60 characters.
                    res = inputCheckerStreet(txtAddressUserPropertyName.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns and the stored address is kept.
                        txtAddressUserPropertyName.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to propertyNameUser.address in the chosen model.
                SystemInformation.objFacp.inspectionTesting.propertyNameUser.address.strFeatureValue = txtAddressUserPropertyName.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).propertyNameUser.address.strFeatureValue = txtAddressUserPropertyName.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony alphanumaric charecters.
        /// </summary
        private void txtOwnerContactUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The owner contact accepts letters, digits, whitespace and control keys.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //To add support for IME (input method editior) add  "|| Char.IsWhiteSpace(e.KeyChar)"
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtOwnerContactUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtOwnerContactUserPropertyName_Leave(object sender, EventArgs e)
        {
            int res;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtOwnerContactUserPropertyName.Text != null)
            {
                if (txtOwnerContactUserPropertyName.Text.Trim().Length > 0)
                {
                    // Owner contact text is checked with the name rule.
                    res = inputChecker(txtOwnerContactUserPropertyName.Text.Trim());
                    if (res == -1)
                    {
                        // Rejected text keeps focus, and the stored owner contact is unchanged.
                        txtOwnerContactUserPropertyName.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to propertyNameUser.ownerContact in the chosen model.
                SystemInformation.objFacp.inspectionTesting.propertyNameUser.ownerContact.strFeatureValue = txtOwnerContactUserPropertyName.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).propertyNameUser.ownerContact.strFeatureValue = txtOwnerContactUserPropertyName.Text.Trim();
            }
        }

        /// <summary>
        /// To allow user to type ony digits, hyphen and plus.
        /// </summary
        private void txtTelephoneUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The property telephone follows the same digit, hyphen and plus key rule as the other
            // telephone boxes.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
                e.KeyChar.Equals('-') ||
                e.KeyChar.Equals('+')
                )
            {
                return;
            }
            else
            {
                //any other key-restricted
                e.Handled = true;
            }
        }//End of txtTelephoneUserPropertyName_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtTelephoneUserPropertyName_Leave(object sender, EventArgs e)
        {
            int res;

            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtTelephoneUserPropertyName.Text != null)
            {
                if (txtTelephoneUserPropertyName.Text.Trim().Length > 0)
                {
                    // Checked with inputCheckerDigitHyphen.
                    res = inputCheckerDigitHyphen(txtTelephoneUserPropertyName.Text.Trim());
                    if (res == -1)
                    {
                        // Focus returns and the previous telephone stays stored.
                        txtTelephoneUserPropertyName.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Written to propertyNameUser.telephone in the chosen model.
                SystemInformation.objFacp.inspectionTesting.propertyNameUser.telephone.strFeatureValue = txtTelephoneUserPropertyName.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).propertyNameUser.telephone.strFeatureValue = txtTelephoneUserPropertyName.Text.Trim();
            }
        }

        #endregion //text box Events Charrange

        #region date/time picker events

        /// <summary>
        /// Stores the selected inspection date.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtDateInspectionTestingGeneralInformation_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every change of the picker, including assignments made by the fill methods;
            // only the loading flags keep those changes from counting as user edits.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // ToShortDateString drops the time of day and follows the current culture's pattern,
            // the same culture Convert.ToDateTime uses when the fill methods read the date back.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.date.strFeatureValue = dtDateInspectionTestingGeneralInformation.Value.ToShortDateString();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).date.strFeatureValue = dtDateInspectionTestingGeneralInformation.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Stores the selected inspection time as HHMM.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtTimeInpectionTestingGeneralInfn_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the picker, including the Text and Value assignments in the fill
            // methods, rewrites the stored HHMM time.
            string hrConverted;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Hour 0 gives 0, which is padded to 00.
            hrConverted = dtTimeInpectionTestingGeneralInfn.Value.Hour.ToString();
            if (hrConverted.Length == 1)
            {
                hrConverted = hrConverted.Insert(0, "0");
            }

            hrConverted = hrConverted + dtTimeInpectionTestingGeneralInfn.Value.Minute.ToString();
            // Minute 0 after hour 00 gives 000, which the insert fixes to 0000 for midnight.
            if (hrConverted.Length == 3)
            {
                hrConverted = hrConverted.Insert(2, "0");
            }

            // The four-digit time goes to the model chosen by bIsAddressable.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.inspectionTesting.time.strFeatureValue = hrConverted;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).time.strFeatureValue = hrConverted;
            }
        }

        /// <summary>
        /// For updating data base - will store the time as HHMM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtTimeInpectionTestingGeneralInfn_Leave(object sender, EventArgs e)
        {
            // Recomputes the same HHMM as the ValueChanged handler and stores it again when focus
            // leaves the picker, raising the change flag once more.
            string strVal;
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Hour 18 needs no padding; with minute 9 the string becomes 189, then 1809 after the
            // insert below.
            strVal = dtTimeInpectionTestingGeneralInfn.Value.Hour.ToString();
            if (strVal.Length == 1)

            {
                strVal = strVal.Insert(0, "0");

            }

            strVal = strVal + dtTimeInpectionTestingGeneralInfn.Value.Minute.ToString();
            if (strVal.Length == 3) 
            {
                strVal = strVal.Insert(2, "0");
            }



            //Doing this on form until user runs Saving process.
            if (bIsAddressable)
            {
                // Same target choice as in the ValueChanged handler.
                SystemInformation.objFacp.inspectionTesting.time.strFeatureValue = strVal;
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).time.strFeatureValue = strVal;
            }
        }
        #endregion //date/time picker events

        /// <summary>
        /// To reset the flag value process the data  
        /// </summary
        private void txtOtherService_TextChanged(object sender, EventArgs e)
        {
            int res;
            // Runs on every change to txtOtherService, typed or assigned, so the description is
            // validated and stored on each keystroke, and an invalid pasted character shows the
            // message at once and refocuses the box.
            if (bIsAddressable)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            #region checkvalue and checking value before saving to object

            if (txtOtherService.Text != null)
            {
                if (txtOtherService.Text.Trim().Length > 0)
                {
                    // Checked with the name rule on the trimmed text.
                    res = inputChecker(txtOtherService.Text.Trim());
                    if (res == -1)
                    {
                        // Returning here leaves the previous description stored until the text
                        // passes.
                        txtOtherService.Select();
                        return;
                    }
                }
            }

            #endregion //end of checkvalue and checking value before saving to object

            if (bIsAddressable)
            {
                // Stores the trimmed description, so unchecking Other, which clears the box,
                // stores an empty string.
                SystemInformation.objFacp.inspectionTesting.service.otherFrequencyDesc.strFeatureValue = txtOtherService.Text.Trim();
            }
            else
            {
                ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).service.otherFrequencyDesc.strFeatureValue = txtOtherService.Text.Trim();
            }
        }

        /// <summary>
        /// When help button is clicked the help is fetched within the help files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void uctrlNFPAITGeneralDetails_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Any exception from the file check or from Help.ShowHelp ends in the empty catch, and
            // no help is shown.
            try
            {
                int res;
                // Addressable panels choose a help file by the runtime type of
                // SystemInformation.objFacp; a panel that is none of the three tested types opens
                // no help.
                if (bIsAddressable)
                {
                    if (SystemInformation.objFacp is PKPlus.Panel.Facp9200)
                    {
                        // Repaints the control at once, before the file check and any message box.
                        this.Refresh();
                        // fileExists returns -1 when the file is absent; the user then sees
                        // strMessage and no help opens.
                        res = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (res == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic is the HelpID enum member's integer value, passed as a string
                        // for HelpNavigator.TopicId.
                        Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.InspectionTestingGeneralInformation).ToString());
                    }
                    else
                        if (SystemInformation.objFacp is PKPlus.Panel.Facp9600)
                        {
                            this.Refresh();
                            res = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                            if (res == -1)
                            {
                                MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            // Facp9600 panels use their own help file and their own HelpID
                            // numbering.
                            Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.InspectionTestingGeneralInformation).ToString());
                        }
                        else
                            if (SystemInformation.objFacp is PKPlus.Panel.Facp9050)
                            {
                                this.Refresh();
                                res = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                                if (res == -1)
                                {
                                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                                // Facp9050 panels follow the same check and open steps with their
                                // own file and IDs.
                                Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.InspectionTestingGeneralInformation).ToString());
                            }
                }
                else
                {
                    // Conventional panels have a single help file and use the HelpIds enum from
                    // the package GUI.
                    this.Refresh();
                    res = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (res == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(PKPackage.GUI.HelpIds.HelpID.InspectionTestingGeneralInformation).ToString());
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// 
        /// To CHeck file Existance
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public int fileExists(string strFileName)
        {
            // FileInfo.Exists is false for a missing file and also for a path that names a
            // directory. A null or malformed path throws in the FileInfo constructor, and the help
            // handler's catch takes that exception.
            FileInfo fileNameExists = new FileInfo(strFileName);
            if (fileNameExists.Exists)
                return 0;
            // Returns -1 for absent, 0 for present, matching the int result style of the checker
            // methods.
            return -1;
        }
    }//class
}//namespace
