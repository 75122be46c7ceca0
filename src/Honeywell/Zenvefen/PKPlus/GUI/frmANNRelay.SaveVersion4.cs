/*
 * Turns the annunciator form's radio-button choices into numeric feature codes in the shared panel
 * configuration, for either the primary or the secondary annunciator address table, chosen by
 * bIsPrimary. Both fill methods follow the same path. They work out detector and SLC flags, let
 * one radio group write a code, and let a later group overwrite it. They then search the feature's
 * udtDefault list for the matching value and copy its description into the feature and into
 * annAddressStatus. intAnnAddressNumber and the radio state must be set before either fill method
 * runs, and ResolutionHelper separately sets bIs600x800 from the primary screen size.
 */
using System;
using System.Windows.Forms;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {

        /// <summary>
        /// Writes the annIO feature code for the current address from the I/O radio groups, then
        /// refreshes the description fields from the default list. Nothing is returned; all output
        /// goes into SystemInformation.objFacp. If no range radio is checked, strFeatureValue keeps
        /// whatever it held before, and the lookup loop still runs against that old value.
        /// </summary>
        private void fillANNIOVersion4_0()
        {
            // In each point range, the two flags pick one of four codes: both set, neither set,
            // detector only or SLC only.
            bool blnDet = false, blnSLC = false;
            // The primary and secondary branches differ only in indexing annAddress or
            // secondaryaAnnAddress, so a change to one branch has to be mirrored in the other.
            if (bIsPrimary)
            {
                // The flags are read from two separate radio buttons, so the code allows both to
                // be true at once and gives that case its own code.
                if (radDetectorAnnIO.Checked) { blnDet = true; }
                if (radSLC1ANNIO.Checked) { blnSLC = true; }

                // Zone choices are written first. The point chain below is a separate if, not an
                // else, so a checked point radio overwrites the zone code written here.
                if (radANNIoZone0_29v4.Checked)
                {
                    // Each code is stored as the enum member's integer value in decimal text,
                    // which is the form the lookup loop compares against udtDefault strVal.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone0to29).ToString();
                }
                else if (radANNIoZone30_69v4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone30to69).ToString();
                }
                else if (radANNIoZone70_99v4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone70to99).ToString();
                }

                // Only one branch of this chain runs. Worked case: with radANNIoPoint31_70v4
                // checked and only radDetectorAnnIO checked, blnDet is true and blnSLC false. The
                // first two tests fail, so the Det_L1_31to70 code is stored as its integer text.
                if (radANNIoPoint1_30v4.Checked)
                {
                    // The both-flags test comes first; if it came after the single-flag tests, the
                    // both case would be taken by the detector-only branch.
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_1to30).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        // The four tests cover every combination of the two flags, so once a
                        // point-range radio is checked, its branch always writes a code.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_1to30).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_1to30).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_1to30).ToString();
                    }
                }
                else if (radANNIoPoint31_70v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_31to70).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_31to70).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_31to70).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_31to70).ToString();
                    }
                }
                else if (radANNIoPoint71_110v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_71to110).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_71to110).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L2_71).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_71to110).ToString();
                    }
                }
                else if (radANNIoPoint111_150v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_111to150).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_111to150).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_111to150).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_111to150).ToString();
                    }
                }
                else if (radANNIoPoint151_159v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_SLC_L1_151to159).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_151to159).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_151to159).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_151to159).ToString();
                    }
                }

                // Linear search of the default list for the entry whose strVal equals the stored
                // code. The loop bound comes from the entry at index 0, while the list read inside
                // belongs to intAnnAddressNumber, so the two lists are expected to be the same
                // length.
                for (int intList = 0; intList < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; intList++)
                {
                    // String == compares contents ordinally, so a match needs exactly the integer
                    // text produced by ToString above, with no padding or leading zeros.
                    if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strVal)
                    {
                        // The matched description goes into the feature itself and, on the next
                        // statement, into the address status, so both show the same text.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strDesc;

                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strDesc;

                        // The status value is copied as well, so annAddressStatus mirrors the
                        // chosen annIO code. The LED method below copies only the description, not
                        // the value.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strVal;

                        // Stops at the first match, so repeated strVal entries later in the list
                        // are ignored. If no entry matches, none of the three fields change and
                        // they keep their earlier text.
                        break;
                    }
                }
            }
            else
            {
                // Secondary path: the same radios, codes and lookup as the primary branch, but
                // every read and write goes to secondaryaAnnAddress[intAnnAddressNumber].
                if (radDetectorAnnIO.Checked) { blnDet = true; }
                if (radSLC1ANNIO.Checked) { blnSLC = true; }

                // As in the primary branch, a zone code written here is replaced if a point-range
                // radio is also checked.
                if (radANNIoZone0_29v4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone0to29).ToString();
                }
                else if (radANNIoZone30_69v4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone30to69).ToString();
                }
                else if (radANNIoZone70_99v4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone70to99).ToString();
                }

                // This chain overrides any zone code set just above, using the same flag order as
                // the primary branch.
                if (radANNIoPoint1_30v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_1to30).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_1to30).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_1to30).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_1to30).ToString();
                    }
                }
                else if (radANNIoPoint31_70v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_31to70).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_31to70).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_31to70).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_31to70).ToString();
                    }
                }
                else if (radANNIoPoint71_110v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_71to110).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_71to110).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L2_71).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_71to110).ToString();
                    }
                }
                else if (radANNIoPoint111_150v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_and_SLC_L1_111to150).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_111to150).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_111to150).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_111to150).ToString();
                    }
                }
                else if (radANNIoPoint151_159v4.Checked)
                {
                    if (blnDet && blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_SLC_L1_151to159).ToString();
                    }
                    else if (!blnDet && !blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.NoPoints_Zone0to99_L1_151to159).ToString();
                    }
                    else if (blnDet)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.Det_L1_151to159).ToString();
                    }
                    else if (blnSLC)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_4_0.SLC_L1_151to159).ToString();
                    }
                }

                // Same lookup as the primary branch, bounded by the length of the default list in
                // secondaryaAnnAddress[0].
                for (int intList = 0; intList < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; intList++)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strDesc;

                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strDesc;

                        // The status value is mirrored for the secondary entry, just as for the
                        // primary one.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[intList].strVal;

                        // The first match wins; with no match, the feature and status text stay
                        // untouched.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Decides whether the form should use its small-screen layout and stores the result in
        /// bIs600x800 rather than returning it.
        /// </summary>
        public void ResolutionHelper()
        {
            // Only the primary screen's bounds are read; other monitors do not affect the result.
            float resWidth = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width);
            float resHeight = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height);

            // The ratios are relative to 1024x768. Worked case: an 800x600 screen gives 0.78125
            // for both, so both are below 1.0 and the flag becomes true. A 1280x720 screen gives
            // 1.25 and 0.9375, so the flag is false because only one ratio is below 1.
            float resWidthRatio = resWidth / 1024;
            float resHeightRatio = resHeight / 768;

            // Both dimensions must be smaller than 1024x768. A screen exactly 1024 wide gives a
            // ratio of 1.0, which is not below 1.0.
            if (resWidthRatio < 1.0 && resHeightRatio < 1.0)
            {
                // The flag is set true only here; the else branch resets it, so each call
                // overwrites any earlier value.
                bIs600x800 = true;
            }
            else
            {
                bIs600x800 = false;
            }
        }
        /// <summary>
        /// Writes the annLED feature code for the current address from the LED radio groups. It
        /// calls fillPointForANNLED when none of the four wide-zone options is chosen, then
        /// refreshes the description fields from annLED's default list.
        /// </summary>
        private void fillANNLEDVersion4_0()
        {
            // These flags come from radDetector and radSLC1, a different pair of radios from the
            // I/O method, and are used only as arguments to fillPointForANNLED.
            bool blnDet = false, blnSLC = false;


            // bIsPrimary chooses the table, and intAnnAddressNumber must be a valid index into
            // that table, or the first indexer in the branch throws.
            if (bIsPrimary)
            {
                if (radDetector.Checked) { blnDet = true; }
                if (radSLC1.Checked) { blnSLC = true; }

                // This first chain covers the ten-zone blocks, and at most one of its branches
                // runs.
                if (radZone1_9ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone0to9).ToString();
                }

                else if (radZone10_19ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone10to19).ToString();
                }
                else if (radZone20_29ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Zone20_29Points).ToString();
                }
                else if (radZone30_39ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone30to39).ToString();
                }
                else if (radZone40_49ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone40to49).ToString();
                }
                else if (radZone50_59ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone50to59).ToString();
                }
                else if (radZone60_69ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone60to69).ToString();
                }
                else if (radZone70_79ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone70to79).ToString();
                }
                else if (radZone80_89ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone80to89).ToString();
                }
                else if (radZone90_99ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone90to99).ToString();
                }

                // The second chain runs regardless of the first, so a checked wide-zone option
                // here overwrites any ten-zone code written above.
                if (radZone0_29AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L3_L1_0to29).ToString();
                }
                else if (radZone30_59AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L4_L1_30to59).ToString();
                }
                else if (radZone60_89AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L5_L1_60to89).ToString();
                }
                else if (radZone90_99AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L6_L1_90to99).ToString();
                }
                else
                {
                    // Runs whenever none of the four wide-zone radios is checked, including when a
                    // ten-zone radio above was checked. The detector and SLC flags reach the point
                    // codes only through this call.
                    fillPointForANNLED(blnDet, blnSLC);
                }

                // Same first-match lookup as in the I/O method, against annLED.udtDefault, with
                // the bound taken from annAddress[0]'s list.
                for (int intList = 0; intList < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; intList++)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[intList].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[intList].strDesc;

                        // Unlike the I/O path, annAddressStatus.strFeatureValue is left as it was;
                        // only its description is updated.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[intList].strDesc;

                        // Only when the stored code is "74" is the description adjusted after
                        // being copied from the default list; every other code keeps the default
                        // text unchanged.
                        if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == "74")
                        {
                            // Replace acts on every non-overlapping "00" from left to right, so
                            // "000" becomes "00" and "0000" becomes "00".
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc.Replace("00", "0");

                            // The status description is copied again because two statements
                            // earlier it was set from the unadjusted text.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.
                                  strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc;
                        }
                        // The break comes after the adjustment, so the adjustment applies only to
                        // the first matching entry.
                        break;
                    }
                }
            }
            else
            {

                // Secondary path: the same radios, codes and lookup as the primary branch, but
                // every write goes to secondaryaAnnAddress[intAnnAddressNumber].
                if (radDetector.Checked) { blnDet = true; }
                if (radSLC1.Checked) { blnSLC = true; }

                // Ten-zone codes for the secondary entry, replaced below if a wide-zone radio is
                // also checked.
                if (radZone1_9ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone0to9).ToString();
                }
                else if (radZone10_19ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone10to19).ToString();
                }
                else if (radZone20_29ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Zone20_29Points).ToString();
                }
                else if (radZone30_39ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone30to39).ToString();
                }
                else if (radZone40_49ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone40to49).ToString();
                }
                else if (radZone50_59ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone50to59).ToString();
                }
                else if (radZone60_69ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone60to69).ToString();
                }
                else if (radZone70_79ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone70to79).ToString();
                }
                else if (radZone80_89ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone80to89).ToString();
                }
                else if (radZone90_99ATS.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.All_Points_Zone90to99).ToString();
                }

                // This chain again overrides the ten-zone code when one of its radios is checked.
                if (radZone0_29AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L3_L1_0to29).ToString();
                }
                else if (radZone30_59AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L4_L1_30to59).ToString();
                }
                else if (radZone60_89AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L5_L1_60to89).ToString();
                }
                else if (radZone90_99AV4.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ((int)ANNIO_4_0.L6_L1_90to99).ToString();
                }
                else
                {
                    // The call passes only the two flags, so the primary/secondary choice is not
                    // handed to fillPointForANNLED as an argument.
                    fillPointForANNLED(blnDet, blnSLC);
                }

                // Lookup bounded by the length of the annLED default list in
                // secondaryaAnnAddress[0].
                for (int intList = 0; intList < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; intList++)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intList].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intList].strDesc;

                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intList].strDesc;

                        // Same "74" adjustment as the primary branch, applied to the secondary
                        // entry's feature and status descriptions.
                        if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == "74")
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.
                            strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc.Replace("00", "0");

                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.
                                  strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc;
                        }
                        // The first match ends the search; with no match, the descriptions keep
                        // their earlier text.
                        break;
                    }
                }
            }
        }
    }
}
