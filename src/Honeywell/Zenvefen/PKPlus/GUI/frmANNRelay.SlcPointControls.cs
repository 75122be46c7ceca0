/*
 * Saves the range option chosen on the form into the shared configuration under
 * SystemInformation.objFacp.systemConfigData.annBus when the form closes. It also enables or
 * disables groups of SLC-related radio buttons as the range radio buttons change. On closing,
 * bIsPrimary selects the annAddress or secondaryaAnnAddress array, intAnnAddressNumber selects the
 * entry, and intFeatureType decides whether the ANN IO or ANN LED record is mapped here or
 * fillANNIOVersion4_0 or fillANNLEDVersion4_0 is called instead. For the mapped records, the
 * checked radio button becomes a code string, and that code is looked up in the entry's udtDefault
 * table to copy its description. The CheckedChanged handlers go through two helpers, each
 * switching the Enabled flag of four radio buttons together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {
        /// <summary>
        /// To Check Form closing event
        /// If ANN IO or ANN LED is valid to PRIMARY/SECONDARY based LEDs/IO
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">Event Arguments</param>
        private void frmANNRelay_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Commits the cell currently in edit mode, so a value still being typed into
            // GridAnnRelay is kept and not left uncommitted when the form closes. The radio-button
            // mapping below does not read the grid, so this step does not depend on anything that
            // follows it.
            GridAnnRelay.EndEdit();

            // bIsPrimary chooses the array that receives the option: true writes
            // annAddress[intAnnAddressNumber] and false writes
            // secondaryaAnnAddress[intAnnAddressNumber]. The two branches use the same mapping
            // from radio buttons to codes, so a change to one mapping must be repeated in the
            // other, or primary and secondary addresses will save different codes for the same
            // button. intAnnAddressNumber must be a valid index into the chosen array, or the
            // indexer throws while the form is closing.
            if (bIsPrimary)
            {
                // intFeatureType is compared with enumANNDevice values cast to byte, and only four
                // values are handled. Any other value leaves the configuration unchanged. The
                // ANNIO and ANNLED values are mapped here from radio buttons, and the two
                // VERSION4_0 values are passed to helper methods.
                if (intFeatureType == (byte)enumANNDevice.ANNIO)
                {
                    // The ANN IO option is stored as a code string: radZone0_19 gives "0",
                    // radPoint1_30 gives "1" and radPoint31_50 gives "2". The buttons are tested
                    // in that order, so the first checked one wins. If none is checked, neither
                    // strFeatureValue nor strFeatureValueDesc is touched and the stored option
                    // stays as it was.
                    if (radZone0_19.Checked)
                    {
                        // The code is written before the lookup because the loop below compares
                        // udtDefault entries against this newly written strFeatureValue. Reversing
                        // the two steps would copy the description of the old value.
                        SystemInformation.objFacp.systemConfigData.annBus.
                            annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0";

                        // Finds the description for the code just stored by scanning udtDefault, a
                        // table of strVal/strDesc pairs. The loop count comes from the table of
                        // address 0, while the entries compared come from address
                        // intAnnAddressNumber, so each address is expected to carry a table of the
                        // same length. There is no break, so if two entries share a strVal, the
                        // description of the later one is kept.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            // String == is an ordinal, case-sensitive value comparison, so strVal
                            // must be exactly "0", with no padding or leading zeros, to match.
                            // When no entry matches, strFeatureValueDesc is never assigned and
                            // keeps its earlier text.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                // Stores the description next to the code, so strFeatureValue and
                                // strFeatureValueDesc refer to the same option. For example, if
                                // the table holds an entry with strVal "0", its strDesc is copied
                                // here.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annIO.
                                         annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             annAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30.Checked)
                    {
                        // radPoint1_30 maps to code "1". Example: with radZone0_19 unchecked and
                        // radPoint1_30 checked, strFeatureValue becomes "1", and the loop copies
                        // the strDesc of the entry whose strVal is "1".
                        SystemInformation.objFacp.systemConfigData.annBus.
                            annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1";

                        // The same table scan as for code "0". The bound is again taken from
                        // address 0, and the entries are read from the current address.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            // An entry matches only when its strVal equals "1" exactly. Without a
                            // match, the previous description stays.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annIO.
                                         annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             annAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50.Checked)
                    {
                        // radPoint31_50 maps to code "2", the last ANN IO code. This branch runs
                        // only when neither radZone0_19 nor radPoint1_30 is checked.
                        SystemInformation.objFacp.systemConfigData.annBus.
                            annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "2";

                        // Same scan for code "2". All entries are visited even after a match, so
                        // the last matching entry sets the description.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                      annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                     SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                // Copies the description of the entry whose strVal is "2" into
                                // strFeatureValueDesc for the current primary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annIO.
                                         annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             annAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNLED)
                {
                    // The ANN LED option uses ten radio buttons, mapped in order to codes "0" to
                    // "9": radZone0_10, radZone11_19, radPoint1_10, radPoint11_20, radPoint21_30,
                    // radPoint31_40, radPoint41_50, radZoneInAlarm, radPoint1_30InAlarm and
                    // radPoint31_50InAlarm. The chain stops at the first checked button, and with
                    // none checked the stored LED option is left alone. The record is reached as
                    // annLED directly, one level shallower than the annIO.annIO path used for ANN
                    // IO.
                    if (radZone0_10.Checked)
                    {
                        
                        // Code "0" is stored before the lookup so that the comparison below sees
                        // the new value and not the one saved earlier.
                        SystemInformation.objFacp.systemConfigData.annBus.
                                 annAddress[intAnnAddressNumber].annLED.strFeatureValue = "0";
                        // The LED lookup takes its bound from the LED table of annAddress[0]. The
                        // length of that table therefore sets how many entries are checked for
                        // every primary address.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            // Matches on an exact strVal string. The description itself comes from
                            // the LED table of the current address, not from address 0.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                // Puts the matched description next to the LED code, so the two
                                // fields describe the same option.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radZone11_19.Checked)
                    {
                        // radZone11_19 maps to code "1". This branch is reached only when
                        // radZone0_10 is unchecked.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                 annLED.strFeatureValue = "1";
                        // Same bounded scan as the branch above. A table without a "1" entry
                        // leaves strFeatureValueDesc unchanged.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_10.Checked)
                    {
                        // radPoint1_10 maps to code "2". The point-range LED codes run from "2"
                        // for radPoint1_10 to "6" for radPoint41_50, one code for each button.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                 annLED.strFeatureValue = "2";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint11_20.Checked)
                    {
                        // radPoint11_20 maps to code "3". Example: with only radPoint11_20
                        // checked, strFeatureValue becomes "3", and if udtDefault has an entry
                        // with strVal "3", its strDesc is copied into strFeatureValueDesc.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "3";
                        // The scan does not stop at the first match, so for duplicate "3" entries
                        // the later description is the one kept.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint21_30.Checked)
                    {
                        // radPoint21_30 maps to code "4". The loop below matches only an entry
                        // whose strVal is exactly "4".
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "4";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_40.Checked)
                    {
                        // radPoint31_40 maps to code "5".
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "5";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint41_50.Checked)
                    {
                        // radPoint41_50 maps to code "6", the last of the point-range codes that
                        // are not InAlarm options.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "6";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radZoneInAlarm.Checked)
                    {
                        // radZoneInAlarm maps to code "7", the first of three InAlarm options
                        // placed after the zone and point codes.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].
                               annLED.strFeatureValue = "7";
                        // Same lookup for code "7", bounded by the LED table of address 0.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                  annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                  SystemInformation.objFacp.systemConfigData.annBus.
                                  annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30InAlarm.Checked)
                    {
                        // radPoint1_30InAlarm maps to code "8".
                        SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue = "8";
                                // Scans the current address's LED table for strVal "8". The extra
                                // indentation on this line does not change the loop.
                                for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50InAlarm.Checked)
                    {
                        // radPoint31_50InAlarm maps to code "9", the last button in the chain.
                        // Each code stays a single character.
                        SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue = "9";
                                for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                   SystemInformation.objFacp.systemConfigData.annBus.
                                   annAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         annAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                                                                            annAddress[intAnnAddressNumber].annLED.
                                                                                            udtDefault[j].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNIOVERSION4_0)
                {
                    // The version 4.0 ANN IO record is not mapped from radio buttons here and is
                    // handed to fillANNIOVersion4_0. The call takes no arguments, and the
                    // secondary branch makes the same call.
                    fillANNIOVersion4_0();
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNLEDVERSION4_0)
                {
                    // The version 4.0 ANN LED record is handed to fillANNLEDVersion4_0. As with
                    // the IO call, no address or primary flag is passed.
                    fillANNLEDVersion4_0();
                }
            }
            else
            {
                // Secondary branch. It uses the same button-to-code mapping as the primary branch
                // but writes to secondaryaAnnAddress[intAnnAddressNumber], so annAddress is left
                // unchanged.
                if (intFeatureType == (byte)enumANNDevice.ANNIO)
                {
                    // ANN IO codes for the secondary address: radZone0_19 gives "0", radPoint1_30
                    // gives "1" and radPoint31_50 gives "2", with the first checked button
                    // winning.
                    if (radZone0_19.Checked)
                    {
                        // Code "0" is stored before the lookup so the loop compares against the
                        // new value.
                        SystemInformation.objFacp.systemConfigData.annBus.
                            secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0";

                        // The bound comes from secondaryaAnnAddress[0], so the secondary tables
                        // are expected to match each other in length, separately from the primary
                        // array.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            // Exact ordinal match on strVal. If no entry holds "0", the secondary
                            // description is not assigned.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                       secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                     SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                // Copies the matched description for the secondary address,
                                // keeping code and description in step.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                             annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30.Checked)
                    {
                        // radPoint1_30 maps to code "1" for the secondary address, the same code
                        // the primary branch uses.
                        SystemInformation.objFacp.systemConfigData.annBus.
                            secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1";

                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                         annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50.Checked)
                    {
                        // radPoint31_50 maps to code "2". Like the primary branch, nothing is
                        // written when no IO button is checked.
                        SystemInformation.objFacp.systemConfigData.annBus.
                            secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "2";

                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                             annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                             secondaryaAnnAddress[intAnnAddressNumber].annIO.
                                             annIO.udtDefault[j].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNLED)
                {
                    // ANN LED codes for the secondary address follow the same ten-button order,
                    // "0" for radZone0_10 through "9" for radPoint31_50InAlarm.
                    if (radZone0_10.Checked)
                    {

                        // Code "0" is written first so the lookup below finds its description.
                        SystemInformation.objFacp.systemConfigData.annBus.
                                 secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "0";
                        // The LED table of secondaryaAnnAddress[0] sets the loop count, and the
                        // compared entries come from the current secondary address.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            // A match requires strVal to equal the stored code exactly. With no
                            // match, the previous secondary description remains.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radZone11_19.Checked)
                    {
                        // radZone11_19 maps to code "1".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                 annLED.strFeatureValue = "1";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                       SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_10.Checked)
                    {
                        // radPoint1_10 maps to code "2".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                 annLED.strFeatureValue = "2";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                       secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                     SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint11_20.Checked)
                    {
                        // radPoint11_20 maps to code "3". Example: if only this button is checked,
                        // the secondary strFeatureValue becomes "3" and receives the description
                        // of the entry with strVal "3".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "3";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint21_30.Checked)
                    {
                        // radPoint21_30 maps to code "4".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "4";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                          SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_40.Checked)
                    {
                        // radPoint31_40 maps to code "5".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "5";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint41_50.Checked)
                    {
                        // radPoint41_50 maps to code "6".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                                annLED.strFeatureValue = "6";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radZoneInAlarm.Checked)
                    {
                        // radZoneInAlarm maps to code "7".
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].
                               annLED.strFeatureValue = "7";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                          secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30InAlarm.Checked)
                    {
                        // radPoint1_30InAlarm maps to code "8".
                        SystemInformation.objFacp.systemConfigData.annBus.
                                   secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "8";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                       secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                     SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50InAlarm.Checked)
                    {
                        // radPoint31_50InAlarm maps to code "9", the last LED option checked in
                        // the chain.
                        SystemInformation.objFacp.systemConfigData.annBus.
                                   secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "9";
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; j++)
                        {
                            // Without a break, a duplicate "9" entry later in the table replaces
                            // the description taken from an earlier one.
                            if (SystemInformation.objFacp.systemConfigData.annBus.
                                      secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                      SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[j].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                         strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.
                                         secondaryaAnnAddress[intAnnAddressNumber].annLED.
                                             udtDefault[j].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNIOVERSION4_0)
                {
                    // Same call as in the primary branch. Whether a primary or secondary address
                    // is meant is not passed to it.
                    fillANNIOVersion4_0();
                }
                else if (intFeatureType == (byte)enumANNDevice.ANNLEDVERSION4_0)
                {
                    // Same call as in the primary branch, again with no arguments.
                    fillANNLEDVersion4_0();
                }
            }
        }

           

        /// <summary>
        /// Has an empty body. When attached to GridAnnRelay's DataError event, an attached handler
        /// stops DataGridView from showing its default error dialog, and leaving e.ThrowException
        /// at false means the error is not rethrown. A cell value that fails to convert or format
        /// is therefore dropped with no message.
        /// </summary>
        private void GridAnnRelay_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Enables or Disables controls in the Panel of SLC Point Control for ANN LED 5.0
        /// </summary>
        /// <param name="boolFlag">boolean flag </param>
        private void enableDisablePointSLCControlANNLED(bool boolFlag)
        {
            // Sets Enabled on radSLC1, radSLC2, radDetector and radModule together, so after any
            // call all four are enabled or all four are disabled. The if/else has the same effect
            // as assigning boolFlag to each Enabled property.
            if (boolFlag)
            {
                radSLC1.Enabled = true; 
                radSLC2.Enabled = true;
                radDetector.Enabled = true;
                radModule.Enabled = true;
            }
            else
            {
                // Disabling a radio button does not clear its Checked state, so a choice made
                // earlier among these four stays set while the buttons are disabled.
                radSLC1.Enabled = false;
                radSLC2.Enabled = false;
                radDetector.Enabled = false;
                radModule.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or Disables controls in the Panel of SLC Point Control for ANNIO Point Range Options for Feature ID 6, Version 4.0
        /// </summary>
        /// <param name="boolFlag">boolean flag enable</param>
        private void enableDisablePointSLCControl(bool boolFlag)
        {
            // Works like the ANN LED helper but on the ANNIO buttons radSLC1ANNIO, radSLC2ANNIO,
            // radDetectorAnnIO and radModuleAnnIO, which always end up in the same state.
            if (boolFlag)
            {
                radSLC1ANNIO.Enabled = true;
                radSLC2ANNIO.Enabled = true;
                radDetectorAnnIO.Enabled = true;
                radModuleAnnIO.Enabled = true;

            }
            else
            {
                // As with the LED group, disabling leaves any earlier Checked value on these
                // buttons unchanged.
                radSLC1ANNIO.Enabled = false;
                radSLC2ANNIO.Enabled = false;
                radDetectorAnnIO.Enabled = false;
                radModuleAnnIO.Enabled = false;

            }
        }

        /// <summary>
        /// Event Handler for Point Range Radio Button 1 - 30 on CheckedChanged Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radANNIoPoint1_30v4_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button gains its check and when it loses it, so
            // this handler sets the ANNIO SLC buttons both ways: enabled while the point range is
            // selected, disabled once it is cleared. When a button in the same container takes the
            // check, WinForms clears this one before raising CheckedChanged on the new button, so
            // the new button's handler sets the final state.
            if (radANNIoPoint1_30v4.Checked)
            {
                enableDisablePointSLCControl(true);
            }
            else
            {
                // The cleared path disables the group. If the newly checked button is another
                // point range, its own handler enables the group again right after.
                enableDisablePointSLCControl(false);
            }
        }

        /// <summary>
        /// Event Handler for Point Range Radio Button 31-70 on CheckedChanged Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radANNIoPoint31_70v4_CheckedChanged(object sender, EventArgs e)
        {
            // Example: checking radANNIoPoint31_70v4 enables the four ANNIO SLC buttons. Moving to
            // radANNIoZone0_29v4 first runs this handler with Checked false, which disables them,
            // and the zone handler then disables them again.
            if (radANNIoPoint31_70v4.Checked)
            {
                enableDisablePointSLCControl(true);
            }
            else
            {
                enableDisablePointSLCControl(false);
            }
            
        }

        /// <summary>
        /// Event Handler for Point Range Radio Button 71-110 on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radANNIoPoint71_110v4_CheckedChanged(object sender, EventArgs e)
        {
            // Same two-way rule for the 71-110 point range: enabled on check, disabled on clear.
            if (radANNIoPoint71_110v4.Checked)
            {
                enableDisablePointSLCControl(true);
            }
            else
            {
                enableDisablePointSLCControl(false);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 111-150 on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radANNIoPoint111_150v4_CheckedChanged(object sender, EventArgs e)
        {
            // Same two-way rule for the 111-150 point range.
            if (radANNIoPoint111_150v4.Checked)
            {
                enableDisablePointSLCControl(true);
            }
            else
            {
                enableDisablePointSLCControl(false);
            }
        }
        
        /// <summary>
        /// Event Handler for Point Range Radio Button 151-159 on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radANNIoPoint151_159v4_CheckedChanged(object sender, EventArgs e)
        {
            // Same two-way rule for the 151-159 point range, the last point-range button handled
            // here.
            if (radANNIoPoint151_159v4.Checked)
            {
                enableDisablePointSLCControl(true);
            }
            else
            {
                enableDisablePointSLCControl(false);
            }
        }
        ///<summary>
        /// Disables the SLC Point Controls when Zone Range 0-29 is checked
        /// </summary>
        private void radANNIoZone0_29v4_CheckedChanged(object sender, EventArgs e)
        {
            // Zone handlers act only when their button becomes checked, and do nothing when it is
            // cleared, leaving the result to the handler of whichever button took the check. A
            // zone selection disables the ANNIO SLC buttons, so they are usable only while a point
            // range is chosen.
            if (radANNIoZone0_29v4.Checked)
            {
                enableDisablePointSLCControl(false);
            }
        }

        ///<summary>
        /// Disables the SLC Point Controls when Zone Range 30-69 is checked
        /// </summary>
        private void radANNIoZone30_69v4_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the ANNIO SLC buttons when the 30-69 zone range is selected. Clearing it
            // has no effect here.
            if (radANNIoZone30_69v4.Checked)
            {
                enableDisablePointSLCControl(false);
            }
        }

        ///<summary>
        /// Disables the SLC Point Controls when Zone Range 70-99 is checked
        /// </summary>
        private void radANNIoZone70_99v4_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the ANNIO SLC buttons when the 70-99 zone range is selected, the last zone
            // button handled here.
            if (radANNIoZone70_99v4.Checked)
            {
                enableDisablePointSLCControl(false);
            }
        }

        private void radAlarmLEDV4_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event Handler for Point Range Radio Button 1 - 10ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint1_10ATS_CheckedChanged(object sender, EventArgs e)
        {
            // The ANN LED point-range handlers only act when their button becomes checked, and
            // they only enable. No handler here passes false to
            // enableDisablePointSLCControlANNLED, so once enabled, these handlers never disable
            // the LED SLC buttons.
            if (radPoint1_10ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 11 - 20ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint11_20ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the LED SLC buttons when radPoint11_20ATS becomes checked. Clearing it
            // changes nothing.
            if (radPoint11_20ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 21 - 30ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint21_30ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for radPoint21_30ATS.
            if (radPoint21_30ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 31 - 40ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint31_40ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for radPoint31_40ATS.
            if (radPoint31_40ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 41 - 50ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint41_50ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for radPoint41_50ATS.
            if (radPoint41_50ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 51 - 59ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint51_59ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for radPoint51_59ATS.
            if (radPoint51_59ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }

        /// <summary>
        /// Event Handler for Point Range Radio Button 61 - 70ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void radPoint_61_70_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for radPoint_61_70_ATS. Switching between two of these ATS
            // buttons leaves the group enabled, because neither handler disables it.
            if (radPoint_61_70_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 71 - 80ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad_71_80_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad_71_80_ATS.
            if (rad_71_80_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 81 - 90ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad_81_90_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad_81_90_ATS.
            if (rad_81_90_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 91 - 100ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad_91_100_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad_91_100_ATS.
            if (rad_91_100_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 101 - 110ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad101_110_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad101_110_ATS.
            if (rad101_110_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 111 - 120ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad111_120_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad111_120_ATS.
            if (rad111_120_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 121 - 130ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad121_130_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad121_130_ATS.
            if (rad121_130_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 131 - 140ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad131_140_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad131_140_ATS.
            if (rad131_140_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
        /// <summary>
        /// Event Handler for Point Range Radio Button 141 - 150ATS on Checked Changed Event
        /// </summary>
        /// <param name="sender">Event Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void rad141_150_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-on-check rule for rad141_150_ATS, the last handler in the file. Calling
            // the helper again while the buttons are already enabled has no further effect.
            if (rad141_150_ATS.Checked)
            {
                enableDisablePointSLCControlANNLED(true);
            }
        }
    }
}
