/*
 * Binds fourteen text boxes to the protected-site fields of a panel record and keeps edits flowing
 * back into that record. Either fillControlsAddr or fillControlsConv must run first: it copies
 * each strFeatureValue into its box and sets bIsAddressable. That flag then decides, in every
 * handler, whether edits go to SystemInformation.objFacp and raise
 * SystemInformation.boolDataChange, or go to Panel.PanelConfigutaion.udtFACPForDataPopulation and
 * raise Panel.PanelConfigutaion.boolValueUpdated. KeyPress handlers drop disallowed characters as
 * they are typed, and Leave handlers check the whole trimmed text before storing it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using FACPCommon = Honeywell.Zenvefen.PKPlus.Panel;
using Panel = Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using System.IO;

namespace ApplicationNFPA
{
    /// <summary>
    /// This class handles the user control for Protected Site Information
    /// </summary>
    public partial class uctrlNFPAProtectedSiteInfn : UserControl
    {
        /// <summary>
        /// String for message displaying invalid message
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// String for message displaying for invalid help file
        /// </summary>
        string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// Flag for addressable information
        /// </summary>
        bool bIsAddressable = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public uctrlNFPAProtectedSiteInfn()
        {
            // Creates the text boxes, group boxes and button, and attaches every KeyPress,
            // TextChanged, Leave, Click and HelpRequested handler in this class; none of the
            // handlers below run until this call has completed.
            InitializeComponent();
        }

        /// <summary>
        /// 
        /// This function re assigns the screen location
        /// and size

        /// </summary>
        /// <param name="font">Font</param>
        /// <param name="size">Size of the screen</param>
        public void ResolutionHelper(System.Drawing.Font font, SizeF size)
        {
            //Set Scale Factor
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            //Scale the dialog
            Scale(scaleFactor);

            //Rescale Every child Object
            foreach (System.Windows.Forms.Control childControl in grpProtectSiteInfn.Controls)
            {
                // Scale above already applied the screen ratio to the whole control, which also
                // scaled these children; each direct child of grpProtectSiteInfn (the three inner
                // group boxes) is now scaled again by the caller's size, so the two factors
                // multiply for them. Example on a 1920 by 1080 screen: the ratio is 1920/1325 ≈
                // 1.449 by 1080/768 = 1.406, and a caller size of 1.1 by 1.1 leaves an inner group
                // about 1.59 by 1.55 times its designed size. The outer group's designed 813-pixel
                // width becomes about 1178 and then 1309 once the 131 pixels are added below.
                childControl.Scale(size);
            }

            //Change the location back to original
            grpProtectSiteInfn.SetBounds(grpProtectSiteInfn.Location.X,
            grpProtectSiteInfn.Location.Y,
            grpProtectSiteInfn.Width + 131, grpProtectSiteInfn.Height);
        }

        /// <summary>
        /// 
        /// This function re assigns the screen location
        /// and size for conventional panel
        /// 
        /// </summary>
        /// <param name="font">Font</param>
        /// <param name="size">Size of the screen</param>
        public void ResolutionHelperConv(System.Drawing.Font font, SizeF size)
        {
            // Same approach as ResolutionHelper, but the width is measured against 1025 pixels, so
            // the horizontal factor is larger on the same screen: 1280 by 1024 gives 1280/1025 ≈
            // 1.249 by 1024/768 ≈ 1.333.
            SizeF scaleFactor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);

            //Scale the dialog
            Scale(scaleFactor);

            //Rescale Every child Object
            foreach (System.Windows.Forms.Control childControl in this.Controls)
            {
                // The direct children of the control itself are the toolstrip, the outer group box
                // and the Next button; each is scaled a second time by the caller's size on top of
                // the screen ratio, and no width is added afterwards.
                childControl.Scale(size);
            }
        }

        /// <summary>
        /// 
        /// This function handles text box's 
        /// keypress event and handles relavant 
        /// APIs
        /// 
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">KeyPress Event</param>
        private void txtSiteName_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            // Marks the record as edited on every key press, including keys that the filter below
            // rejects, but only once loading has finished. The addressable branch tests
            // SystemInformation.bFirstTimeLoading and the other branch tests
            // Panel.PanelConfigutaion.bIsPanelLoading, so keystrokes that arrive while either load
            // flag is true leave the dirty flag untouched.
            if (bIsAddressable == true)
            {
                // Only true is ever written to these dirty flags anywhere in this class; nothing
                // here clears them.
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // This branch is taken only after fillControlsConv has run, because that is the
                // only place where bIsAddressable becomes false.
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // The site name accepts letters, digits, whitespace and control characters;
            // char.IsLetterOrDigit is Unicode-aware, so accented letters pass, while keys such as
            // '-', '.' or ',' are swallowed. Control characters must pass so that Backspace and
            // clipboard shortcuts such as Ctrl+V still work, which means pasted text is not
            // filtered here and is checked only in txtSiteName_Leave.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                // Setting Handled stops the TextBox from inserting the character; no message is
                // shown while typing, because messages come only from the Leave checks.
                e.Handled = true;
            }
            else
            {
                #region ...........to do datachange ...............
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Panel.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// This function populates the control with data from the object
        /// </summary>
        /// <param name="objFacp">Object of the FACP</param>
        public void fillControlsAddr(ref FACP objFacp)
        {
            // Copies the values in a fixed order: site first, then the property representative,
            // then the authority. If recordOfCompletion, protectedSiteInfn or any feature object
            // is null, the first assignment that touches it throws and the catch absorbs the
            // exception, so that box and every later box keep the text they had before.
            try
            {
                // Assigning Text raises txtSiteName_TextChanged, and the address and description
                // boxes raise their own TextChanged handlers as well; those handlers leave the
                // dirty flags alone only while the matching load flag is true.
                bIsAddressable = true;
                txtSiteName.Text = objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue;
                // This assignment raises txtAddress_TextChanged, which copies the text straight
                // back into the address feature of whichever store bIsAddressable currently
                // selects. The flag is set at the start of the try block, so the write goes to
                // the SystemInformation side.
                txtAddress.Text = objFacp.recordOfCompletion.protectedSiteInfn.address.strFeatureValue;
                txtDescriptionOfProperty.Text = objFacp.recordOfCompletion.protectedSiteInfn.descProperty.strFeatureValue;
                txtOccupancyType.Text = objFacp.recordOfCompletion.protectedSiteInfn.occupancyType.strFeatureValue;
                txtNameOfPropertyRep.Text = objFacp.recordOfCompletion.protectedSiteInfn.namepropRepresentative.strFeatureValue;
                txtAddressPropertyRep.Text = objFacp.recordOfCompletion.protectedSiteInfn.addresspropRepresentative.strFeatureValue;
                // The phone and fax boxes have no TextChanged handler, so filling them touches no
                // shared state; KeyPress filtering does not apply to Text assignments, so a stored
                // value containing spaces or letters is shown exactly as it is.
                txtPhonePropertyRep.Text = objFacp.recordOfCompletion.protectedSiteInfn.phonepropRepresentative.strFeatureValue;
                txtFaxPropertyRep.Text = objFacp.recordOfCompletion.protectedSiteInfn.faxpropRepresentative.strFeatureValue;
                txtEmailPropertyRep.Text = objFacp.recordOfCompletion.protectedSiteInfn.emailpropRepresentative.strFeatureValue;
                // MaxLength limits only typing, so a stored authority name longer than the
                // designer's 40-character limit is still shown in full.
                txtNameAHJ.Text = objFacp.recordOfCompletion.protectedSiteInfn.nameAuthority.strFeatureValue;
                txtAddressAHJ.Text = objFacp.recordOfCompletion.protectedSiteInfn.addressAuthority.strFeatureValue;
                txtPhoneAHJ.Text = objFacp.recordOfCompletion.protectedSiteInfn.phoneAuthority.strFeatureValue;
                txtFaxAHJ.Text = objFacp.recordOfCompletion.protectedSiteInfn.faxAuthority.strFeatureValue;
                txtEmailAHJ.Text = objFacp.recordOfCompletion.protectedSiteInfn.emailAuthority.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block runs even after an absorbed exception, so after any call to
                // this method all later edits, stores and help lookups use the SystemInformation
                // side.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// This function populates the control with data from the object
        /// </summary>
        /// <param name="objFacp">Object of the FACP</param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Does the same work as fillControlsAddr for the other panel object, reading every
            // value through a cast of recordOfCompletion to RecordOfCompletion. A record of
            // another type throws InvalidCastException on the first read and a null record throws
            // NullReferenceException; the catch absorbs either one, and every box keeps its old
            // text.
            try
            {
                // The flag is set before any Text assignment, so the TextChanged handlers raised
                // by filling the site name, address and description already route to
                // Panel.PanelConfigutaion and test bIsPanelLoading.
                bIsAddressable = false;
                // This raises txtSiteName_TextChanged; while bIsPanelLoading is true it changes
                // nothing, and otherwise boolValueUpdated becomes true during the fill itself.
                txtSiteName.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.sitename.strFeatureValue;
                // txtAddress_TextChanged fires here and writes this same text into the address
                // feature of udtFACPForDataPopulation; when objFacp is a different object, this
                // copies the value across into that static record.
                txtAddress.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.address.strFeatureValue;
                txtDescriptionOfProperty.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.descProperty.strFeatureValue;
                txtOccupancyType.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.occupancyType.strFeatureValue;
                txtNameOfPropertyRep.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.namepropRepresentative.strFeatureValue;
                txtAddressPropertyRep.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.addresspropRepresentative.strFeatureValue;
                txtPhonePropertyRep.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.phonepropRepresentative.strFeatureValue;
                txtFaxPropertyRep.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.faxpropRepresentative.strFeatureValue;
                txtEmailPropertyRep.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.emailpropRepresentative.strFeatureValue;
                txtNameAHJ.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.nameAuthority.strFeatureValue;
                txtAddressAHJ.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.addressAuthority.strFeatureValue;
                txtPhoneAHJ.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.phoneAuthority.strFeatureValue;
                txtFaxAHJ.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.faxAuthority.strFeatureValue;
                txtEmailAHJ.Text = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFacp.recordOfCompletion).protectedSiteInfn.emailAuthority.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // This leaves the control in the conventional mode for every later handler,
                // including after an absorbed exception.
                bIsAddressable = false;
            }
        }



        /// <summary>
        /// Runs when focus leaves the site name box. It marks the record as edited, validates the
        /// trimmed text with inputChecker and stores the text only if the check passes. On a
        /// failure, inputChecker has already shown its message, focus goes back to the box and the
        /// handler returns before storing anything, so the record keeps its previous site name.
        /// </summary>
        private void txtSiteName_Leave(object sender, EventArgs e)
        {
            int intResult;
            // Any exception in the store step, such as a null SystemInformation.objFacp or a
            // record that fails the cast, ends the handler silently with nothing stored.
            try
            {
                #region ...........to do datachange ...............
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Panel.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion

                // Empty or whitespace-only text skips validation and goes straight to the store
                // step.
                if (txtSiteName.Text != null)
                {
                    if (txtSiteName.Text.Trim().Length > 0)
                    {
                        // Example: 'North Plant 2' passes, while 'Plant #2' fails at '#', because
                        // inputChecker, unlike inputCheckerStreet, allows no punctuation.
                        intResult = inputChecker(txtSiteName.Text.Trim());
                        if (intResult == -1)
                        {
                            // Select moves focus back to this box; each further attempt to leave
                            // runs the check and shows the message again until the text passes or
                            // is cleared.
                            txtSiteName.Select();
                            return;
                        }
                    }
                }

                // The store that receives the value is decided by bIsAddressable at the moment
                // focus leaves, that is, by whichever fill method ran last.
                if (bIsAddressable == true)
                {
                    // The site name is stored from Text as it stands, not trimmed, so leading and
                    // trailing spaces are kept in the record; the other Leave handlers here store
                    // trimmed text.
                    SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = txtSiteName.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.sitename.strFeatureValue = txtSiteName.Text;
                }

                #region ...........to do datachange ...............
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Panel.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 
        /// This function performs the validations for the INPUT
        /// 
        /// </summary>
        /// <param name="strCheck">the text being searched for validation</param>
        /// <returns>0 for success and -1 for failure</returns>
        private int inputChecker(string strCheck)
        {
            // Walks the string once and stops at the first character that is not a letter, digit,
            // whitespace or control character. An empty string returns 0, because the loop body
            // never runs.
            try
            {
                char[] achrText = strCheck.ToCharArray();
                int intLength = achrText.Length;
                int intCounter;

                for (intCounter = 0; intCounter < intLength; intCounter++)
                {
                    // The char tests work on single UTF-16 code units, so accented letters such as
                    // 'é' pass, while each half of a surrogate pair fails all three tests and is
                    // rejected.
                    if (!(char.IsLetterOrDigit(achrText[intCounter])
                                || char.IsWhiteSpace(achrText[intCounter])
                                || char.IsControl(achrText[intCounter])))
                    {
                        // The character's UTF-16 code is compared as an int; code 92 is let
                        // through as if it were allowed, and any other failing character ends the
                        // walk.
                        int result = achrText[intCounter];
                        if (result == 92)
                        {
                        }
                        else
                        {
                            // The message is shown from inside the checker, so callers only
                            // reselect the box and return without showing a message of their own.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // ToCharArray throws only on a null string, and the Leave callers can never pass
                // one because they call Trim first; any exception still counts as a failure, but
                // no message is shown.
                return -1;
            }
        }

        /// <summary>
        /// Unlike the other TextChanged handlers, this one also copies the raw text into the
        /// address feature on every change, so the record follows each keystroke before
        /// txtAddress_Leave validates it. Text that later fails validation is therefore already
        /// stored untrimmed, and Leave replaces it only after a pass.
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Any exception here, for example from a null store object, is absorbed; typing
            // continues and nothing is stored.
            try
            {
                #region ...........to do datachange ...............
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Panel.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                // This write happens whatever the load flags say, so filling the box from either
                // fill method also writes the value back.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.address.strFeatureValue = txtAddress.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.address.strFeatureValue = txtAddress.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 
        /// This function performs the validations for the STREET
        /// 
        /// </summary>
        /// <param name="strTobeCheck">the text being searched for validation</param>
        /// <returns>0 for success and -1 for failure</returns>
        private int inputCheckerStreet(string strTobeCheck)
        {
            // Uses the same walk as inputChecker but also allows six punctuation characters: '-',
            // '#', '/', '^', '_' and ','. It checks the three address boxes and the property
            // description. Example: '12/B North-Rd, Unit #4' passes, while '12 Main St.' fails at
            // the '.', and any apostrophe fails as well.
            try
            {
                char[] achrText = strTobeCheck.ToCharArray();
                int intLength = achrText.Length;
                int intCounter;

                for (intCounter = 0; intCounter < intLength; intCounter++)
                {
                    // Equals on a char compares the exact code, so lookalike characters such as a
                    // Unicode dash or a full-width comma are not in the list and fail.
                    if (!(char.IsLetterOrDigit(achrText[intCounter])
                                    || char.IsWhiteSpace(achrText[intCounter])
                                    || char.IsControl(achrText[intCounter])
                                    || (achrText[intCounter].Equals('-'))
                                    || (achrText[intCounter].Equals('#'))
                                    || (achrText[intCounter].Equals('/'))
                                    || (achrText[intCounter].Equals('^'))
                                    || (achrText[intCounter].Equals('_'))
                                    || (achrText[intCounter].Equals(','))))
                    {
                        // Code 92 is exempt here, as it is in inputChecker; the address KeyPress
                        // handlers exempt it too, so it can be typed into these boxes.
                        int result = achrText[intCounter];
                        if (result == 92)
                        {
                        }
                        else
                        {

                            // This is the same shared message as in the other checkers, and it
                            // does not say which character failed.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Typing filter for the site address. Its character set, including the code-92 exemption,
        /// matches inputCheckerStreet exactly, so typed text always passes txtAddress_Leave and
        /// only pasted text can fail there.
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            int result;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Example: '#' and ',' are accepted, while '.' and '&' are swallowed.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('#')) || (e.KeyChar.Equals('/')) || (e.KeyChar.Equals('^')) || (e.KeyChar.Equals('_')) || (e.KeyChar.Equals(','))))
            {
                result = e.KeyChar;
                // Code 92 is let through; every other rejected key is swallowed.
                if (result == 92)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the site address box. It marks the record as edited, validates
        /// the trimmed address with inputCheckerStreet and, on a pass, replaces whatever
        /// txtAddress_TextChanged stored with the trimmed text. Exceptions from the store step are
        /// not caught in this handler, so a null store object or a failed cast propagates out of
        /// the Leave event.
        /// </summary>
        private void txtAddress_Leave(object sender, EventArgs e)
        {
            int intResult;

            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtAddress.Text != null)
            {
                // Whitespace-only text skips the check and is then stored as an empty string after
                // trimming.
                if (txtAddress.Text.Trim().Length > 0)
                {
                    intResult = inputCheckerStreet(txtAddress.Text.Trim());
                    if (intResult == -1)
                    {
                        txtAddress.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Example: '  5 Elm Rd  ' is stored as '5 Elm Rd'; the box still shows the spaces,
                // because only the stored copy is trimmed.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.address.strFeatureValue = txtAddress.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.address.strFeatureValue = txtAddress.Text.Trim();
            }
        }

        /// <summary>
        /// Fires for every change, whether typed, pasted or set by a fill method; it only marks the
        /// record as edited and leaves storing to txtSiteName_Leave.
        /// </summary>
        private void txtSiteName_TextChanged(object sender, EventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Does the same flag-only work as txtSiteName_TextChanged for the description box; the
        /// description is stored in txtDescriptionOfProperty_Leave.
        /// </summary>
        private void txtDescriptionOfProperty_TextChanged(object sender, EventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// The description box takes the street character set, matching inputCheckerStreet used by
        /// its Leave handler, within the designer's 40-character limit.
        /// </summary>
        private void txtDescriptionOfProperty_KeyPress(object sender, KeyPressEventArgs e)
        {
            int result;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Example: 'Two-storey office/warehouse' types through unchanged, because both '-' and
            // '/' are in the set.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('#')) || (e.KeyChar.Equals('/')) || (e.KeyChar.Equals('^')) || (e.KeyChar.Equals('_')) || (e.KeyChar.Equals(','))))
            {
                result = e.KeyChar;
                if (result == 92)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void btnNextProtectedSiteInfn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Occupancy type accepts only letters, digits, whitespace and control keys, matching
        /// inputChecker used on Leave, and the designer caps it at 20 characters.
        /// </summary>
        private void txtOccupancyType_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            // Rejected keys also mark the record as edited, because this block runs before the
            // filter.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: 'Business' and 'Group B' go through, while typing 'B-2' leaves 'B2' in the
            // box because the '-' is swallowed.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the trimmed occupancy type with inputChecker and stores it trimmed in
        /// occupancyType. This box has no TextChanged handler, so this is the only place where a
        /// typed value reaches the record.
        /// </summary>
        private void txtOccupancyType_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtOccupancyType.Text != null)
            {
                if (txtOccupancyType.Text.Trim().Length > 0)
                {
                    // A disallowed character can arrive here only by pasting; the KeyPress filter
                    // and this check accept the same set, except that only this check exempts code
                    // 92.
                    intResult = inputChecker(txtOccupancyType.Text.Trim());
                    if (intResult == -1)
                    {
                        txtOccupancyType.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // The value is stored trimmed, so a whitespace-only entry is stored as an empty
                // string.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.occupancyType.strFeatureValue = txtOccupancyType.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.occupancyType.strFeatureValue = txtOccupancyType.Text.Trim();
            }
        }

        /// <summary>
        /// Follows the same validate-then-store sequence, using inputCheckerStreet and storing into
        /// descProperty; txtDescriptionOfProperty_TextChanged only flags the edit, so this is where
        /// the description reaches the record.
        /// </summary>
        private void txtDescriptionOfProperty_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtDescriptionOfProperty.Text != null)
            {
                if (txtDescriptionOfProperty.Text.Trim().Length > 0)
                {
                    // Example: 'Warehouse, 2 floors' passes, while 'Warehouse (2 floors)' fails at
                    // '('.
                    intResult = inputCheckerStreet(txtDescriptionOfProperty.Text.Trim());
                    if (intResult == -1)
                    {
                        txtDescriptionOfProperty.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Because a failed check returned above, descProperty keeps its previous value
                // until a Leave that passes.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.descProperty.strFeatureValue = txtDescriptionOfProperty.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.descProperty.strFeatureValue = txtDescriptionOfProperty.Text.Trim();
            }
        }

        /// <summary>
        /// Validates the representative's name with inputChecker, so an initial followed by a
        /// period, an apostrophe or a hyphen in a name is rejected when focus leaves.
        /// </summary>
        private void txtNameOfPropertyRep_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtNameOfPropertyRep.Text != null)
            {
                if (txtNameOfPropertyRep.Text.Trim().Length > 0)
                {
                    // A pasted name containing punctuation fails here and nothing is stored; typed
                    // names cannot contain punctuation, because the KeyPress filter uses the same
                    // set.
                    intResult = inputChecker(txtNameOfPropertyRep.Text.Trim());
                    if (intResult == -1)
                    {
                        txtNameOfPropertyRep.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // The name is written trimmed to namepropRepresentative; this box has no
                // TextChanged handler, so the record changes only here.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.namepropRepresentative.strFeatureValue = txtNameOfPropertyRep.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.namepropRepresentative.strFeatureValue = txtNameOfPropertyRep.Text.Trim();
            }

        }

        /// <summary>
        /// The name filter accepts letters, digits, whitespace and control keys, the same set
        /// inputChecker accepts apart from code 92.
        /// </summary>
        private void txtNameOfPropertyRep_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Rejected keys are swallowed silently; accepted keys repeat the dirty-flag step below
            // under the same load-flag conditions.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                #region ...........to do datachange ...............
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Panel.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// The representative's address uses inputCheckerStreet and the same 60-character designer
        /// limit as the site address, but it has no TextChanged handler, so it is stored only on a
        /// Leave that passes.
        /// </summary>
        private void txtAddressPropertyRep_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtAddressPropertyRep.Text != null)
            {
                if (txtAddressPropertyRep.Text.Trim().Length > 0)
                {
                    // Example: 'Flat 3/12, Hill_Road' passes, while 'Hill Rd; Flat 3' fails at
                    // ';'.
                    intResult = inputCheckerStreet(txtAddressPropertyRep.Text.Trim());
                    if (intResult == -1)
                    {
                        txtAddressPropertyRep.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // Stored trimmed into addresspropRepresentative in the store selected by
                // bIsAddressable.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.addresspropRepresentative.strFeatureValue = txtAddressPropertyRep.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.addresspropRepresentative.strFeatureValue = txtAddressPropertyRep.Text.Trim();
            }

        }

        /// <summary>
        /// Uses the same street character set and code-92 exemption as the site address filter, so
        /// typed text always passes inputCheckerStreet.
        /// </summary>
        private void txtAddressPropertyRep_KeyPress(object sender, KeyPressEventArgs e)
        {
            int result;
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: '^' and '_' can be typed here but are swallowed in the name boxes.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('#')) || (e.KeyChar.Equals('/')) || (e.KeyChar.Equals('^')) || (e.KeyChar.Equals('_')) || (e.KeyChar.Equals(','))))
            {
                result = e.KeyChar;
                if (result == 92)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Phone numbers go through inputCheckerDigitHyphen, the strictest checker, which allows
        /// only digits, '-', '+' and control characters, with no whitespace and no code-92
        /// exemption.
        /// </summary>
        private void txtPhonePropertyRep_Leave(object sender, EventArgs e)
        {
            int intResult;
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (txtPhonePropertyRep.Text != null)
            {
                if (txtPhonePropertyRep.Text.Trim().Length > 0)
                {
                    // Example: '+12-345-678' passes, while '+12 345' fails at the first space; a
                    // space can arrive only by pasting, because the KeyPress filter blocks it.
                    intResult = inputCheckerDigitHyphen(txtPhonePropertyRep.Text.Trim());
                    if (intResult == -1)
                    {
                        txtPhonePropertyRep.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // Stored trimmed into phonepropRepresentative; there is no TextChanged handler, so
                // a failing or unvisited box leaves the stored phone unchanged.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.phonepropRepresentative.strFeatureValue = txtPhonePropertyRep.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.phonepropRepresentative.strFeatureValue = txtPhonePropertyRep.Text.Trim();
            }
        }


        /// <summary>
        /// 
        /// This function performs the validations for the text
        /// and numbers
        /// 
        /// </summary>
        /// <param name="strTobeCheck">the text being searched for validation</param>
        /// <returns>0 for success and -1 for failure</returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            // Uses the same one-pass walk as the other checkers, but the first disallowed
            // character fails at once with no exemption; an empty string returns 0.
            try
            {
                char[] achrText = strTobeCheck.ToCharArray();
                int intLength = achrText.Length;
                int intCounter;
                for (intCounter = 0; intCounter < intLength; intCounter++)
                {
                    // char.IsDigit accepts decimal digits of any script, such as Arabic-Indic
                    // digits, not only '0' to '9'.
                    if (!(char.IsDigit(achrText[intCounter])
                                || char.IsControl(achrText[intCounter])
                                || (achrText[intCounter].Equals('-'))
                                || (achrText[intCounter].Equals('+'))))
                    {
                        // This shows the same shared invalid-character message, so the user is not
                        // told that spaces and letters are the problem in a phone or fax box.
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// This typing filter accepts the same set as inputCheckerDigitHyphen, so typed phone text
        /// always passes on Leave; '+' and '-' may be typed in any position and any number of
        /// times.
        /// </summary>
        private void txtPhonePropertyRep_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: typing '555 0100' leaves '5550100' in the box, because the space is
            // swallowed.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.Equals('-') || e.KeyChar.Equals('+')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fax uses the same digit checker and 20-character limit as phone, and the value is stored
        /// in faxpropRepresentative.
        /// </summary>
        private void txtFaxPropertyRep_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtFaxPropertyRep.Text != null)
            {
                if (txtFaxPropertyRep.Text.Trim().Length > 0)
                {
                    // Example: '+12-345' passes, while a pasted 'n/a' fails at 'n'.
                    intResult = inputCheckerDigitHyphen(txtFaxPropertyRep.Text.Trim());
                    if (intResult == -1)
                    {
                        txtFaxPropertyRep.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Stored trimmed; whitespace-only text skips the check and is stored as an empty
                // string.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.faxpropRepresentative.strFeatureValue = txtFaxPropertyRep.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.faxpropRepresentative.strFeatureValue = txtFaxPropertyRep.Text.Trim();
            }
        }

        /// <summary>
        /// Uses the same digit, '-', '+' and control filter as the phone boxes.
        /// </summary>
        private void txtFaxPropertyRep_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: letters, spaces, '(' and ')' are all swallowed as they are typed.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.Equals('-') || e.KeyChar.Equals('+')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Email is checked only character by character by inputCheckerEmail, not for structure:
        /// '@@..' and text with spaces both pass, while any '+' fails.
        /// </summary>
        private void txtEmailPropertyRep_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtEmailPropertyRep.Text != null)
            {
                if (txtEmailPropertyRep.Text.Trim().Length > 0)
                {
                    // inputCheckerEmail also exempts code 92, which the email KeyPress filter does
                    // not, so that character can reach the record only by pasting.
                    intResult = inputCheckerEmail(txtEmailPropertyRep.Text.Trim());
                    if (intResult == -1)
                    {
                        txtEmailPropertyRep.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // Stored trimmed into emailpropRepresentative; the designer limit is 30
                // characters.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.emailpropRepresentative.strFeatureValue = txtEmailPropertyRep.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.emailpropRepresentative.strFeatureValue = txtEmailPropertyRep.Text.Trim();
            }
        }

        /// <summary>
        /// The typing filter for email accepts letters, digits, whitespace, control keys, '-', '@',
        /// '.' and '_'.
        /// </summary>
        private void txtEmailPropertyRep_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: ',' and '+' are swallowed, while a space is kept, because whitespace is in
            // the allowed set.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('@')) || (e.KeyChar.Equals('.')) || (e.KeyChar.Equals('_'))))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Authority name: this handler validates with inputChecker and stores the trimmed text
        /// into nameAuthority, following the same sequence as the representative name.
        /// </summary>
        private void txtNameAHJ_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtNameAHJ.Text != null)
            {
                if (txtNameAHJ.Text.Trim().Length > 0)
                {
                    // Example: 'County Fire Marshal' passes, while 'Fire Dept.' fails at the '.',
                    // because the authority name uses the same plain checker as the site name.
                    intResult = inputChecker(txtNameAHJ.Text.Trim());
                    if (intResult == -1)
                    {
                        txtNameAHJ.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // The box has no TextChanged handler, so a name that fails the check never reaches
                // the record.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.nameAuthority.strFeatureValue = txtNameAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.nameAuthority.strFeatureValue = txtNameAHJ.Text.Trim();
            }

        }

        /// <summary>
        /// The authority name filter accepts the same set as the representative name: letters,
        /// digits, whitespace and control keys.
        /// </summary>
        private void txtNameAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: typing 'Dept.' leaves 'Dept' in the box, because the period is swallowed.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Authority address: validated with inputCheckerStreet under the 60-character designer
        /// limit and stored trimmed into addressAuthority only after a pass.
        /// </summary>
        private void txtAddressAHJ_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtAddressAHJ.Text != null)
            {
                if (txtAddressAHJ.Text.Trim().Length > 0)
                {
                    // Example: 'PO Box 12, Route 9/A' passes, while 'Suite 4 & 5' fails at '&'.
                    intResult = inputCheckerStreet(txtAddressAHJ.Text.Trim());
                    if (intResult == -1)
                    {
                        txtAddressAHJ.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // A failed check returned above, so addressAuthority keeps its previous value
                // until a Leave that passes.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.addressAuthority.strFeatureValue = txtAddressAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.addressAuthority.strFeatureValue = txtAddressAHJ.Text.Trim();
            }

        }

        /// <summary>
        /// Uses the same street character set and code-92 exemption as the other address filters.
        /// </summary>
        private void txtAddressAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            int result;
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: '^' and ',' can be typed here, although neither is allowed in the email
            // boxes.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('#')) || (e.KeyChar.Equals('/')) || (e.KeyChar.Equals('^')) || (e.KeyChar.Equals('_')) || (e.KeyChar.Equals(','))))
            {
                result = e.KeyChar;
                if (result == 92)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Authority phone: validated with inputCheckerDigitHyphen under the 20-character limit and
        /// stored into phoneAuthority.
        /// </summary>
        private void txtPhoneAHJ_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtPhoneAHJ.Text != null)
            {
                if (txtPhoneAHJ.Text.Trim().Length > 0)
                {
                    // Example: '911' and '+12-345' pass, while 'ext 12' fails at 'e'.
                    intResult = inputCheckerDigitHyphen(txtPhoneAHJ.Text.Trim());
                    if (intResult == -1)
                    {
                        txtPhoneAHJ.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Stored trimmed in the store selected by bIsAddressable; failing text never
                // reaches phoneAuthority.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.phoneAuthority.strFeatureValue = txtPhoneAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.phoneAuthority.strFeatureValue = txtPhoneAHJ.Text.Trim();
            }

        }

        /// <summary>
        /// Uses the same digit, '-', '+' and control filter as the representative phone, so a space
        /// cannot be typed, only pasted.
        /// </summary>
        private void txtPhoneAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Swallowed keys still counted as an edit above, because the dirty-flag block runs
            // first.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.Equals('-') || e.KeyChar.Equals('+')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Authority fax: validated with the digit checker and stored into faxAuthority, with the
        /// same 20-character limit as the other number boxes.
        /// </summary>
        private void txtFaxAHJ_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtFaxAHJ.Text != null)
            {
                if (txtFaxAHJ.Text.Trim().Length > 0)
                {
                    // A whitespace-only fax, such as a single pasted space, skips this check and
                    // is stored as an empty string.
                    intResult = inputCheckerDigitHyphen(txtFaxAHJ.Text.Trim());
                    if (intResult == -1)
                    {
                        txtFaxAHJ.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable == true)
            {
                // Stored trimmed; the last box in the authority group to be written by a Leave
                // handler is the email below.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.faxAuthority.strFeatureValue = txtFaxAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.faxAuthority.strFeatureValue = txtFaxAHJ.Text.Trim();
            }
        }

        /// <summary>
        /// Uses the same digit filter as the other phone and fax boxes.
        /// </summary>
        private void txtFaxAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: typing '12-34x' leaves '12-34' in the box.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar.Equals('-') || e.KeyChar.Equals('+')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Authority email: validated with inputCheckerEmail under the 30-character designer limit
        /// and stored trimmed into emailAuthority.
        /// </summary>
        private void txtEmailAHJ_Leave(object sender, EventArgs e)
        {
            int intResult;

            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            if (txtEmailAHJ.Text != null)
            {
                if (txtEmailAHJ.Text.Trim().Length > 0)
                {
                    // A string containing '+' or ',' fails at that character, while repeated '@'
                    // signs or a missing '@' pass, because only the characters are checked.
                    intResult = inputCheckerEmail(txtEmailAHJ.Text.Trim());
                    if (intResult == -1)
                    {
                        txtEmailAHJ.Select();
                        return;
                    }
                }
            }

            if (bIsAddressable == true)
            {
                // Written only after a pass, in the store selected by bIsAddressable.
                SystemInformation.objFacp.recordOfCompletion.protectedSiteInfn.emailAuthority.strFeatureValue = txtEmailAHJ.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Panel.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).protectedSiteInfn.emailAuthority.strFeatureValue = txtEmailAHJ.Text.Trim();
            }
        }

        /// <summary>
        /// 
        /// This function performs the validations for the email
        /// 
        /// </summary>
        /// <param name="emailID">the text being searched for validation</param>
        /// <returns>0 for success and -1 for failure</returns>
        private int inputCheckerEmail(string emailID)
        {
            // Uses the same walk as inputCheckerStreet, but the extra characters are '-', '@', '.'
            // and '_' in place of the street punctuation, and the same code-92 exemption applies;
            // the order and count of characters are never checked.
            try
            {
                char[] achrText = emailID.ToCharArray();
                int intLength = achrText.Length;
                int intCounter;
                for (intCounter = 0; intCounter < intLength; intCounter++)
                {
                    // Whitespace is allowed here, so an email containing spaces passes as long as
                    // every character is in the set.
                    if (!(char.IsLetterOrDigit(achrText[intCounter])
                        || char.IsWhiteSpace(achrText[intCounter])
                        || char.IsControl(achrText[intCounter])
                        || (achrText[intCounter].Equals('-'))
                        || (achrText[intCounter].Equals('@'))
                        || (achrText[intCounter].Equals('.'))
                        || (achrText[intCounter].Equals('_'))))
                    {
                        // Code 92 passes here, while the email typing filters swallow it.
                        int result = achrText[intCounter];
                        if (result == 92)
                        {
                        }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                // Returns 0 once every character has passed, including for an empty string.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Uses the same email character set as the representative email filter, without the
        /// code-92 exemption.
        /// </summary>
        private void txtEmailAHJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ...........to do datachange ...............
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Panel.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Panel.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion

            // Example: typing 'a+b' leaves 'ab' in the box.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || (e.KeyChar.Equals('-')) || (e.KeyChar.Equals('@')) || (e.KeyChar.Equals('.')) || (e.KeyChar.Equals('_'))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 
        /// This function checks for the file's existence
        /// 
        /// </summary>
        /// <param name="strFileName">File's Name</param>
        /// <returns>0 on successful exit; -1 on failure</returns>
        public int fileExists(string strFileName)
        {
            // FileInfo.Exists is false for a missing file and for a path that names a directory;
            // the FileInfo constructor throws on an empty path or one with invalid characters, and
            // the only caller catches that.
            FileInfo logFile = new FileInfo(strFileName);
            if (logFile.Exists)
                return 0;
            // Returning -1 here makes the help handler show the reinstall warning instead of
            // opening help.
            return -1;
        }

        /// <summary>
        /// Raised by F1; WinForms passes a help request that has no handler of its own up to the
        /// parent, so F1 pressed in any of the text boxes ends up here. The help file and topic are
        /// chosen by bIsAddressable and, on the SystemInformation side, by the runtime type of
        /// SystemInformation.objFacp.
        /// </summary>
        private void uctrlNFPAProtectedSiteInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

            try
            {
                int iHelpFile;
                // This uses the same flag as the store step, so the help chosen follows whichever
                // fill method ran last.
                if (bIsAddressable == true)
                {
                    // The type tests run in order and 'is' also matches derived types, so the
                    // first match wins; a panel object matching none of the three falls through
                    // and F1 does nothing, with no message.
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the control synchronously before the message box or
                        // help viewer can appear over it.
                        this.Refresh();
                        // The path comes from a static string on CustomerDetail; if the file is
                        // not there, the warning is shown and the handler stops.
                        iHelpFile = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                        if (iHelpFile == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Help.ShowHelp with HelpNavigator.TopicId takes the topic as a string, so
                        // the enum member is converted to its integer value and then to decimal
                        // text.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.HELPID_UCTRL_9200_PROTECTED_SITE_INFN).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        // Reached only when the first type test failed.
                        this.Refresh();
                        iHelpFile = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                        if (iHelpFile == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Opens the protected-site topic from the second help file, using the same
                        // enum-to-text conversion as above.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.HELPID_UCTRL_9600_PROTECTED_SITE_INFN).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        // This is the last type test; no else branch follows.
                        this.Refresh();
                        iHelpFile = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                        if (iHelpFile == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Opens the protected-site topic from the third help file.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.HELPID_UCTRL_9050_PROTECTED_SITE_INFN).ToString());
                    }

                }
                else
                {
                    // Conventional side: one shared help file is used for every panel type, with a
                    // fixed topic from Panel.HelpIds.
                    this.Refresh();
                    iHelpFile = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile);
                    if (iHelpFile == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Any exception from the file check or from ShowHelp is absorbed by the catch
                    // below, and no help appears.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Panel.HelpIds.HelpID.HELPID_UCTRL_9101_SITE_INFO).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
