/*
 * Stores an annunciator's relay or point option into the shared configuration held in
 * SystemInformation.objFacp when the form closes with boolSaveFlag set. For type 1 the grid is
 * committed and saved through saveANNRelayInformation. Types 2 and 3 work differently. The checked
 * radio button becomes a code string, and bIsPrimary picks whether it goes into annAddress or
 * secondaryaAnnAddress at index intAnnAddressNumber. The code is written to both the feature field
 * and annAddressStatus. It is then looked up in that feature's udtDefault table so the matching
 * strDesc fills both description fields. Types 4 and 5 are handed to fillANNIOVersion4_0 and
 * fillANNLEDVersion4_0, and every saving path ends by setting SystemInformation.boolDataChange.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
        // in the code below fill the objects strings with what the user typed in
        // and the current-relay can close
        private void frmANNRelay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When boolSaveFlag is false the handler writes nothing, so closing drops the dialog's
            // choices and leaves boolDataChange as it was. This handler never sets e.Cancel, so
            // the form closes whether or not anything was saved. Because it runs on FormClosing,
            // boolSaveFlag, intFeatureType, bIsPrimary and intAnnAddressNumber must already hold
            // their final values when the close starts.
            if (boolSaveFlag)
            {
                #region Save the Relay Information
                // EndEdit commits the grid cell the user may still be editing, so its value is in
                // the grid before saveANNRelayInformation reads it. Without this step the last
                // typed value could be left in the editing control and not saved. It runs for
                // every feature type, not only type 1, so closing also commits an edit on the
                // other paths.
                GridAnnRelay.EndEdit();
                // Type 1 is the grid-based relay path. There is no else after this test. After
                // saveANNRelayInformation returns, control still enters the bIsPrimary block
                // below, where none of the type 2 to 5 tests match. So for type 1 the only further
                // effect is that boolDataChange is set to true.
                if (intFeatureType == 1)
                {
                    // Runs after EndEdit, so the grid it reads holds committed values. The radio
                    // buttons below are not used for type 1.
                    saveANNRelayInformation();
                }
                    #region Radio Button Features
                    // sets the object devices that comprise a ASSM 
                    // Save the 1st status bit in the ASSM
                    if (bIsPrimary)
                    {
                        // In the primary branch every write goes to
                        // annAddress[intAnnAddressNumber]. If intAnnAddressNumber is outside that
                        // array, the first access throws IndexOutOfRangeException during the
                        // close. Type 2 writes the annIO.annIO feature and offers three choices,
                        // coded "0", "1" and "2" in the order of the radio tests below.
                        if (intFeatureType == 2) //Point ASSM, 2 status bits
                        {
                            #region
                            // The radio buttons are tested as an else-if chain, so only the first
                            // checked one is stored. If none of the three is checked, no code or
                            // description is written, yet boolDataChange is still set at the end
                            // of this branch. radZone0_19 stands for code "0".
                            if (radZone0_19.Checked)
                            {
                                // The code is kept as a string because the lookup below compares
                                // it with string equality against each strVal in udtDefault. A
                                // numeric or padded form such as "00" would not match.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "0";

                                // annAddressStatus gets the same code as the feature, so both
                                // fields hold the same selection. The status field does not record
                                // which feature the code came from. Code "0" here therefore means
                                // radZone0_19 under type 2 but radZone0_10 under type 3.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "0";

                                // A linear scan of the feature's default table looks for the entry
                                // whose strVal equals the code just stored. For example, with
                                // entries whose strVal are "0", "1", "2", code "0" matches at
                                // intLowLow = 0 and the scan stops there. With an empty table the
                                // body never runs, and both descriptions keep their old text.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // C# == on strings compares contents ordinally, not
                                    // references, so the match depends only on the characters. A
                                    // strVal of "0" matches, while " 0" or "0 " does not.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // On a match, the table's strDesc becomes the feature's
                                        // description. The stored text therefore comes from the
                                        // table entry that fits the code, not from the radio
                                        // button's caption.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;

                                        // The status description is filled from the same table
                                        // entry. This keeps annAddressStatus's code and
                                        // description paired exactly like the feature's pair.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // The scan stops at the first match. If two entries shared
                                        // strVal "0", the later entry's description would not be
                                        // used.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_30.Checked)
                            {
                                // radPoint1_30 stands for code "1". Trace: "1" is written to the
                                // feature and to the status field. The scan then compares "1" with
                                // each strVal and copies the strDesc of the first entry equal to
                                // "1" into both description fields.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "1";

                                // The status field mirrors the feature code, here "1", the same
                                // way as in the "0" case.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "1";

                                // This is the same table scan as before, now searching for "1".
                                // The table searched is the annIO.annIO default table, because
                                // type 2 stores its choice in that feature.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // If no entry's strVal is "1", the loop ends without a match.
                                    // Both description fields then keep what they held before,
                                    // which may describe a code that is no longer stored.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // The feature description is copied from the matched
                                        // entry, so code "1" and its text are saved together.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;

                                        // The status description gets the same text, keeping the
                                        // status field's code and description consistent with the
                                        // feature's.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // Ends the scan once the description for "1" has been
                                        // copied; later entries are not examined.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_50.Checked)
                            {
                                // radPoint31_50 stands for code "2", the last of the three type 2
                                // choices. No type 2 path stores any code above "2".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "2";

                                // The status field again receives the feature's code, so both now
                                // read "2".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "2";

                                // Scans the annIO.annIO defaults for an entry whose strVal is "2".
                                // With a three-entry table ordered "0", "1", "2", it matches on
                                // the third pass at intLowLow = 2.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // String equality decides the match. The table's order does
                                    // not matter, only that some entry reads exactly "2".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // On a match the description for "2" is written to the
                                        // feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // The status description takes the same table text as the
                                        // feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // Stops at the first entry whose value is "2".
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (intFeatureType == 3) //Relay ASSM, 2 Status bits
                        {
                            #region
                            // Type 3 uses the annLED feature instead of annIO.annIO and offers ten
                            // choices, coded "0" through "9". Codes follow the order of the radio
                            // tests below. radZone0_10 stands for "0", and the last test,
                            // radPoint31_50InAlarm, stands for "9".
                            if (radZone0_10.Checked)
                            {
                                // Writing "0" into annLED leaves annIO.annIO as it was. Each type
                                // changes only its own feature plus the shared status field.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "0";

                                // The status field gets "0" as well. A status of "0" has one
                                // meaning under type 2 and another under type 3, and only the
                                // feature type tells them apart.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "0";

                                // Scans annLED's default table, not annIO's. For type 3 the
                                // descriptions come from the LED table even when the same code
                                // exists in the IO table.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // This is the same exact-string comparison as for type 2. Here
                                    // "0" is compared against each annLED strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                       annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The matched LED description is copied into annLED's
                                        // strFeatureValueDesc.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The status description is taken from the LED table
                                        // entry, so after a type 3 save the status text describes
                                        // the LED choice.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // The first match ends the scan; if there are duplicate
                                        // values, only the earliest one's description is used.
                                        break;
                                    }
                                }
                            }
                            else if (radZone11_19.Checked)
                            {
                                // radZone11_19 stands for code "1" in the LED feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "1";
                                // The status field follows with "1".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "1";
                                // Searches the LED defaults for "1". With entries "0" through "9"
                                // in order, the match comes on the second pass at intLowLow = 1.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // If the LED table has no "1" entry, neither description
                                    // changes and the old text stays beside the new code.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The feature description for "1" comes from the LED
                                        // table.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The status description gets the same LED text.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops after the first "1" entry.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_10.Checked)
                            {
                                // radPoint1_10 stands for code "2". Type 2's radPoint31_50 also
                                // stores "2", but in annIO.annIO rather than annLED.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "2";

                                // The status field receives "2" to match the LED feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "2";

                                // Looks up "2" in the LED defaults, matching at intLowLow = 2 if
                                // the table is ordered by code.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Only the entry reading exactly "2" is accepted.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The LED description for "2" is stored on the feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The same description is stored on the status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Leaves the scan after the "2" entry is found.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint11_20.Checked)
                            {
                                // radPoint11_20 stands for code "3". Trace: "3" goes into annLED
                                // and annAddressStatus. The scan then finds the entry whose strVal
                                // is "3", and its strDesc fills both description fields.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "3";

                                // The status field is set to "3" alongside the feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "3";

                                // The scan over the LED defaults looks for "3".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // String equality picks out the "3" entry.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The feature text comes from the matched "3" entry.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The status text comes from the same entry.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "3".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint21_30.Checked)
                            {
                                // radPoint21_30 stands for code "4".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].annLED.strFeatureValue = "4";

                                // The status field mirrors "4".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "4";

                                // Looks up "4" in the LED defaults. With a table ordered "0" to
                                // "9" it matches at intLowLow = 4.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Compares the stored "4" with each entry's strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The LED description for "4" goes to the feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;

                                        // The status field gets the same description.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Exits after the "4" entry.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_40.Checked)
                            {
                                // radPoint31_40 stands for code "5".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "5";

                                // The status field follows with "5".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "5";

                                // Searches for "5" among the LED defaults.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Only an exact "5" counts as a match.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "5" description to the feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;

                                        // Copies the same description to the status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;
                                        // Ends the scan at the first "5".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint41_50.Checked)
                            {
                                // radPoint41_50 stands for code "6", the last of the plain range
                                // choices. The three alarm choices that follow take "7" to "9".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "6";

                                // The status field receives "6".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "6";

                                // Looks up "6" in the LED table.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Matches by exact string "6".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    annAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The feature description for "6" comes from the matched
                                        // entry.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;

                                        // The status description is set to the same text.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops after "6" is found.
                                        break;
                                    }
                                }
                            }
                            // 20190306 Zone or Point in Alarm options - WI259973
                            else if (radZoneInAlarm.Checked)
                            {
                                // radZoneInAlarm stands for code "7", the first of the three alarm
                                // choices, which continue the LED code sequence rather than
                                // starting a new one.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "7";

                                // The status field receives "7" with the feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "7";

                                // Scans the LED defaults for "7". If the table holds fewer entries
                                // than the codes in use, for instance only "0" to "6", no match is
                                // found and the descriptions keep their old text.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Compares "7" with each entry's strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                annAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // On a match the "7" description is written to annLED.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The same text goes to the status description.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Ends at the first "7".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_30InAlarm.Checked)
                            {
                                // radPoint1_30InAlarm stands for code "8".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "8";

                                // The status field is set to "8".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "8";

                                // Searches the LED table for "8".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Needs an entry whose strVal is exactly "8".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                annAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Stores the "8" description on the feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Stores it on the status field too.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops after the "8" entry.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_50InAlarm.Checked)
                            {
                                // radPoint31_50InAlarm stands for "9", the highest code any type 3
                                // path stores.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "9";

                                // The status field receives "9".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "9";

                                // Looks up "9" in the LED defaults. In a ten-entry table ordered
                                // by code, it is found on the last pass at intLowLow = 9.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    annAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Matches only an entry whose strVal reads "9".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        annAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                annAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The "9" description goes to the feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // The same description goes to the status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            annAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        annAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "9".
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (intFeatureType == 4)
                        {
                            // For type 4 no radio mapping or table lookup happens in this handler.
                            // Storing the values is left to fillANNIOVersion4_0, and this branch
                            // only adds the boolDataChange flag below.
                            fillANNIOVersion4_0();
                        }
                        else if (intFeatureType == 5)
                        {
                            // Type 5 is handled by fillANNLEDVersion4_0 in the same way, with no
                            // radio codes set here.
                            fillANNLEDVersion4_0();
                        }

                        // Set on every primary path, including type 1, types 4 and 5, and the case
                        // where no radio button was checked. The configuration is therefore
                        // flagged as changed whenever the dialog closes with saving on, even if
                        // the stored values are the same as before.
                        SystemInformation.boolDataChange = true;
                    }
                    else
                    {
                        // The secondary branch uses the same types, codes and lookups as the
                        // primary branch, but every read and write targets
                        // secondaryaAnnAddress[intAnnAddressNumber]. The same index must therefore
                        // also be in range for the secondary array, or the close throws
                        // IndexOutOfRangeException.
                        if (intFeatureType == 2) //Point ASSM, 2 status bits
                        {
                            #region
                            // The first checked radio in the chain wins, as in the primary branch.
                            // radZone0_19 stores "0" on the secondary address.
                            if (radZone0_19.Checked)
                            {
                                // Writes code "0" to the secondary address's annIO.annIO feature.
                                // The primary address at the same index is not touched.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "0";

                                // The secondary status field mirrors the code, so both secondary
                                // fields read "0".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "0";

                                // Scans the secondary address's annIO.annIO defaults for "0". An
                                // empty table leaves both secondary descriptions as they were.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // This is the same exact string match as the primary branch,
                                    // against the secondary entry's table.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                       secondaryaAnnAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // The secondary feature description comes from the matched
                                        // secondary table entry.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;

                                        // The secondary status description takes the same text.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // The first match ends the scan.
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_30.Checked)
                            {
                                // radPoint1_30 stores "1" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "1";

                                // The secondary status field follows with "1".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "1";

                                // Looks up "1" in the secondary IO defaults.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // Without an entry equal to "1", both secondary descriptions
                                    // keep their earlier text.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "1" description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;

                                        // Copies it to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "1".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_50.Checked)
                            {
                                // radPoint31_50 stores "2" on the secondary address, the last type
                                // 2 code.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annIO.annIO.strFeatureValue = "2";

                                // The secondary status field is set to "2".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "2";

                                // Searches the secondary IO defaults for "2".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annIO.annIO.udtDefault.Length; intLowLow++)
                                {
                                    // The match is by exact string "2".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annIO.annIO.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annIO.annIO.udtDefault[intLowLow].strVal)
                                    {
                                        // The secondary feature gets the "2" description.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annIO.annIO.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;

                                        // The secondary status field gets the same description.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annIO.annIO.udtDefault[intLowLow].strDesc;
                                        // Leaves the scan after "2".
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (intFeatureType == 3) //Relay ASSM, 2 Status bits
                        {
                            #region
                            // For type 3 on the secondary address, the ten LED choices are coded
                            // "0" to "9" as in the primary branch. radZone0_10 stores "0".
                            if (radZone0_10.Checked)
                            {
                                // Writes "0" to the secondary annLED feature. The secondary
                                // annIO.annIO is left as it was.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "0";

                                // The secondary status field gets "0" too.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "0";

                                // Scans the secondary LED defaults for "0".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Compares "0" with each secondary LED strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                       secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the LED description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Copies the same text to the secondary status
                                        // description.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "0".
                                        break;
                                    }
                                }
                            }
                            else if (radZone11_19.Checked)
                            {
                                // radZone11_19 stores "1" on the secondary LED feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "1";

                                // The secondary status field follows with "1".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "1";

                                // Looks up "1" in the secondary LED table.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Needs an entry whose strVal is exactly "1".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Stores the "1" description on the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Stores it on the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Ends the scan at the first "1".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_10.Checked)
                            {
                                // radPoint1_10 stores "2" on the secondary LED feature.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "2";

                                // The secondary status field receives "2".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "2";

                                // Searches the secondary LED defaults for "2".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Matches by exact string "2".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "2" description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Copies it to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops after "2".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint11_20.Checked)
                            {
                                // radPoint11_20 stores "3" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "3";

                                // The secondary status field is set to "3".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "3";

                                // Looks up "3" in the secondary LED table.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Only an exact "3" matches.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The "3" description goes to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // It also goes to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Exits at the first "3".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint21_30.Checked)
                            {
                                // radPoint21_30 stores "4" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "4";

                                // The secondary status field receives "4".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "4";

                                // Scans the secondary LED defaults for "4".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Compares "4" with each strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // On a match the "4" description is stored on the
                                        // secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;

                                        // The same text is stored on the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "4".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_40.Checked)
                            {
                                // radPoint31_40 stores "5" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "5";

                                // The secondary status field follows with "5".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "5";

                                // Searches for "5".
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Needs an exact "5".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].
                                                        annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "5" description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Copies it to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;
                                        // Ends after "5".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint41_50.Checked)
                            {
                                // radPoint41_50 stores "6" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "6";

                                // The secondary status field receives "6".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "6";

                                // Looks up "6" in the secondary LED defaults.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].
                                        annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Matches an entry reading exactly "6".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue ==
                                                SystemInformation.objFacp.systemConfigData.annBus.
                                                    secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The "6" description goes to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annLED.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[intLowLow].strDesc;

                                        // It also goes to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "6".
                                        break;
                                    }
                                }
                            }
                            // 20190306 Zone or Point in Alarm options - WI259973
                            else if (radZoneInAlarm.Checked)
                            {
                                // radZoneInAlarm stores "7" on the secondary address, continuing
                                // the LED code sequence exactly as in the primary branch.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "7";

                                // The secondary status field is set to "7".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "7";

                                // Scans the secondary LED defaults for "7". A table without a "7"
                                // entry leaves the old descriptions in place.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Compares "7" with each secondary strVal.
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                secondaryaAnnAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "7" description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Copies it to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "7".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint1_30InAlarm.Checked)
                            {
                                // radPoint1_30InAlarm stores "8" on the secondary address.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "8";

                                // The secondary status field receives "8".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "8";

                                // Searches for "8" in the secondary LED table.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Needs an exact "8".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                secondaryaAnnAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // The "8" description goes to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // It also goes to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Ends at the first "8".
                                        break;
                                    }
                                }
                            }
                            else if (radPoint31_50InAlarm.Checked)
                            {
                                // radPoint31_50InAlarm stores "9", the highest secondary LED code.
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue = "9";

                                // The secondary status field receives "9".
                                SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[intAnnAddressNumber].
                                        annAddressStatus.strFeatureValue = "9";

                                // Looks up "9" in the secondary LED defaults.
                                for (int intLowLow = 0; intLowLow < SystemInformation.objFacp.systemConfigData.annBus.
                                    secondaryaAnnAddress[0].annLED.udtDefault.Length; intLowLow++)
                                {
                                    // Matches only an entry reading "9".
                                    if (SystemInformation.objFacp.systemConfigData.annBus.
                                        secondaryaAnnAddress[intAnnAddressNumber].
                                        annLED.strFeatureValue ==
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                                secondaryaAnnAddress[intAnnAddressNumber].
                                                    annLED.udtDefault[intLowLow].strVal)
                                    {
                                        // Copies the "9" description to the secondary feature.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                            annLED.strFeatureValueDesc =
                                            SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;

                                        // Copies it to the secondary status field.
                                        SystemInformation.objFacp.systemConfigData.annBus.
                                            secondaryaAnnAddress[intAnnAddressNumber].
                                                annAddressStatus.strFeatureValueDesc =
                                                    SystemInformation.objFacp.systemConfigData.annBus.
                                                        secondaryaAnnAddress[intAnnAddressNumber].
                                                            annLED.udtDefault[intLowLow].strDesc;
                                        // Stops at the first "9".
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (intFeatureType == 4)
                        {
                            // Type 4 on the secondary address is handed to fillANNIOVersion4_0,
                            // the same call as in the primary branch. bIsPrimary is not passed to
                            // it.
                            fillANNIOVersion4_0();
                        }
                        else if (intFeatureType == 5)
                        {
                            // Type 5 on the secondary address calls fillANNLEDVersion4_0, again
                            // the same call as in the primary branch.
                            fillANNLEDVersion4_0();
                        }

                        // As in the primary branch, this flag is set on every secondary path
                        // whether or not any value changed. The configuration then counts as
                        // modified after any close with saving on.
                        SystemInformation.boolDataChange = true;
                    }
                    #endregion
                #endregion
            }
        }
    }
}
