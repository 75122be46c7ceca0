/*
 * Compares the system configuration of two FACP objects field by field and records each mismatch
 * as a row in a list the caller supplies. The single method first rejects panels whose revision
 * ids differ, then clears the list and works through fixed sections in order: central station with
 * its primary and secondary stations, per-NAC settings, relays, general settings, optional modules
 * and annunciators, the ANN bus, and for one model the Lite Connect block. Each row is a
 * SystemInformationV4 holding a section label, an item label and the two panels' display strings.
 * Which checks run depends only on the runtime type and revision of the first panel. Any exception
 * that escapes a local catch turns the whole call into a Failed result.
 */
using System;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Collections;


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region EntryPoint Function

        #region compareSystemConfiguration
        /// <summary>
        /// This function is used to compare system configuration of two FACPs
        /// </summary>
        /// <param name="objFacp1">Instance of the First FACP</param>
        /// <param name="objFacp2">Instance of the Second FACP</param>       
        /// <param name="udtCompareResults">Arraylist of differences found between FACP1 and FACP2</param>
        /// <returns>Result of Compare. The possible Return values would be 0(Failed),1(Success),2(Incompatible)</returns>
        public int compareSystemConfiguration(FACP objFacp1, FACP objFacp2, ref ArrayList udtCompareResults)
        {
            // These three label prefixes are read only in the ANN bus section. There each is
            // joined to an item suffix, so a row reads like the prefix followed by " - Lock
            // Enable".
            string strAnn80;
            string strAnnLED;
            string strSPG;
            // This is set to true only when the first panel's PanelRevisionId is P2NL or P2UL.
            // Later it opens the ANN bus section to models other than Facp9050.
            bool bHidden = false;
            // These are running labels copied into every result row. strFeatureDesc names the
            // current section and changes only at section starts or per NAC circuit. strFeatureVal
            // names the item and is reassigned before each check, so a row always carries the
            // labels that were current when it was built.
            string strFeatureDesc = "";
            string strFeatureVal = "";
            // Every step runs inside this try. Any exception that no narrower handler below takes
            // ends in the outer catch and yields Failed. Examples are a null panel or list, a
            // non-numeric trouble call limit, or an array shorter than an index used.
            try
            {

                #region "Constant Declaration"
                // The prefixes are fixed strings and appear verbatim in result rows. Changing them
                // changes what the caller displays for every ANN bus option row.
                strAnn80 = "Ann 80 Options";
                strAnnLED = "Ann LED Options";
                strSPG = "Ann S/PG Options";
                #endregion
                bHidden = false;
                strFeatureDesc = "";
                strFeatureVal = "";
                // Panels of different revisions are reported as Incompatible before anything else
                // runs. This return comes before udtCompareResults is cleared, so the caller's
                // list keeps whatever it already held. A null panel throws here, and the outer
                // catch turns that into Failed.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                    return (int)FuncCompareSystemConfigurationReturnValues.Incompatible;
                // The two revisions are already known to be equal, so testing only objFacp1 covers
                // both panels. bHidden marks the P2NL and P2UL revisions.
                if (objFacp1.PanelRevisionId == PanelRevision.P2NL || objFacp1.PanelRevisionId == PanelRevision.P2UL)
                    bHidden = true;
                // When objFacp1.Equals(objFacp2) is true, the method returns Failed before the
                // list is cleared or filled. So Failed does not always mean an exception occurred,
                // and the list still holds its earlier contents in this case.
                if (objFacp1.Equals(objFacp2))
                    return (int)FuncCompareSystemConfigurationReturnValues.Failed;

                // The list is emptied only after both early exits have passed. From here on, a
                // later failure can return Failed while the rows added so far stay in the list.
                udtCompareResults.Clear();
                // Each mismatch creates a fresh SystemInformationV4 and assigns it to this
                // variable before adding it. One variable serves every row, and each Add receives
                // the object just filled in.
                SystemInformationV4 udtTempCompareResults;
                int intRowNumber = 0;

                #region "Central Station"

                #region "Central Station Section"
                intRowNumber = 0;
                // All checks up to the primary station block share this section label. That
                // includes the two phone line items, which are read from the primary and secondary
                // station objects.
                strFeatureDesc = "Central Station";

                // Each check here follows the same pattern. Set the item label, compare the two
                // panels' strFeatureValueDesc strings with !=, and append a row only when they
                // differ. C# string != compares content, so equal text from different objects adds
                // no row, while null against empty text counts as a difference. These central
                // station checks have no local catch, so a null communicatorSettings or
                // centralStation on either panel ends the call as Failed.
                strFeatureVal = "Communicator Enabled";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc)
                {
                    // The row fields are filled in a fixed order. strFeatureDesc is the section,
                    // strFeatureVal the item, and strFeatureValDesc1 and strFeatureValDesc2 are
                    // the first and second panel's values. The two values keep that order, so
                    // swapping the arguments swaps the columns.
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    // Rows are appended in the order the checks run, so the list's order mirrors
                    // this method's section order.
                    udtCompareResults.Add(udtTempCompareResults);

                }

                // Panel ID is compared as exact text, so "012" against "12" produces a row. The
                // trouble call limit below is compared as a number instead.
                strFeatureVal = "Panel ID";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // The ring count is also compared as text. Two spellings of the same number would
                // each appear in the row as stored.
                strFeatureVal = "No. of Rings to Answer";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                // Service terminal items are compared for every model except Facp9050. Like every
                // model check in this method, only objFacp1's type is tested, and objFacp2 is read
                // through the same member path.
                if (!(objFacp1 is Facp9050))
                {
                    strFeatureVal = "Service Terminal1";
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }

                    // The second service terminal is read from its own member, serviceTerminal2,
                    // and gets its own row, separate from the first.
                    strFeatureVal = "Service Terminal2";
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                // Reporting enable uses the plain text comparison. A null value on one panel
                // against any text on the other adds a row.
                strFeatureVal = "Central Station Reporting Enabled";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // This is the only central station item compared as a number rather than as text.
                strFeatureVal = "Trouble Call Limit";
                bool boolTroubleCallDefaultValue = false;

                // The flag marks the pair "0" and "00", in either order, as the two spellings of
                // zero that count as matching.
                if ((objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "0" && objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "00") || (objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "00" && objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "0"))
                {
                    boolTroubleCallDefaultValue = true;

                }


                // Convert.ToInt32 parses both values, so spellings with leading zeros compare
                // equal. "05" against "5" gives 5 and 5 and adds no row, while "3" against "4"
                // adds a row holding the raw strings. A null string converts to 0, but empty or
                // non-numeric text throws FormatException. There is no local catch for that, so
                // the call ends as Failed.
                if (Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc) != Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc))
                {
                    // A row is added only when the parsed numbers differ and the pair is not the
                    // zero pair marked above.
                    if (!boolTroubleCallDefaultValue)
                    {

                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }

                // Reporting style and backup reporting go back to plain text comparison of
                // strFeatureValueDesc.
                strFeatureVal = "Reporting Style";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                strFeatureVal = "Central Station Backup Reporting";
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                // The two phone line items come from primaryCentralStation and
                // secondaryCentralStation but are filed under the Central Station label. They do
                // not appear in the primary and secondary sections that follow.
                strFeatureVal = "PhoneLine1 TouchTone/Rotary";
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // A null secondaryCentralStation on either panel throws here without a local catch
                // and ends the call as Failed.
                strFeatureVal = "PhoneLine2 TouchTone/Rotary";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                // Secondary phone line supervision is skipped for Facp9050, like the service
                // terminals, although its value lives on centralStation.
                if (!(objFacp1 is Facp9050))
                {
                    strFeatureVal = "Secondary Phone Line Supervision";
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }

                }
                #endregion

                #region "Primary Central Station"

                intRowNumber = 0;
                // The section label changes here. Item labels such as "Phone Number" repeat in the
                // Secondary Central Station section, and rows from the two sections are told apart
                // only by this label.
                strFeatureDesc = "Primary Central Station";

                // The phone number is compared as exact display text, so a difference in
                // formatting alone adds a row.
                strFeatureVal = "Phone Number";
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                strFeatureVal = "Communication Format";
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // The account code is compared as text. A row shows both codes exactly as each
                // panel stores them.
                strFeatureVal = "Account Code";
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // The test interval compares the display string, not a parsed duration.
                strFeatureVal = "Test Time Interval";
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // Test start time is handled differently from the other items. Its comparison
                // reads strFeatureValue rather than strFeatureValueDesc, and the row shows a copy
                // reformatted with a colon.
                strFeatureVal = "Test Start Time";
                // The guard skips Insert for null and empty values. A value of one character still
                // passes it, and Insert at index 2 then throws ArgumentOutOfRangeException. That
                // exception has no local catch here and ends the call as Failed.
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null && objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "")
                {
                    objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                }
                if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "" && objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null)
                {
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                }
                // Whether a row is added depends only on the raw strFeatureValue strings. The
                // colon is applied only to the values stored in the row.
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    // Insert(2, ":") puts a colon after the first two characters, so "0830" is
                    // shown as "08:30". If the value is null or shorter than two characters,
                    // Insert throws and the catch stores the raw value instead. One panel's
                    // unusual value therefore still produces a row.
                    try
                    {
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                    }
                    catch (Exception exp)
                    {
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                    }
                    // The second panel's value gets the same colon formatting with its own
                    // fallback, independent of whether the first panel's value formatted.
                    try
                    {
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                    }
                    catch (Exception exp1)
                    {
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                    }
                    // Exactly one row is added per test start time mismatch, whichever of the two
                    // formatting attempts fell back.
                    udtCompareResults.Add(udtTempCompareResults);



                }


                #endregion

                #region "Secondary Central Station"

                intRowNumber = 0;
                // This section repeats the primary section's five items against
                // secondaryCentralStation, including the same test start time handling.
                strFeatureDesc = "Secondary Central Station";

                // The item label matches the primary section's label. Only the section label set
                // just above distinguishes the two rows.
                strFeatureVal = "Phone Number";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }
                strFeatureVal = "Communication Format";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                strFeatureVal = "Account Code";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                strFeatureVal = "Test Time Interval";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtCompareResults.Add(udtTempCompareResults);
                }

                // Same guard as the primary station: null and empty skip Insert, but a
                // single-character value makes it throw out to the outer catch.
                strFeatureVal = "Test Start Time";
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null && objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "")
                {
                    objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                }
                if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "" && objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null)
                {
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                }
                // As in the primary section, the decision uses the raw strFeatureValue strings and
                // not the display strings.
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue)
                {

                    udtTempCompareResults = new SystemInformationV4();
                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                    udtTempCompareResults.strFeatureVal = strFeatureVal;

                    // A failed Insert for either panel leaves that panel's raw value in the row
                    // rather than dropping the row.
                    try
                    {
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                    }
                    catch (Exception exp)
                    {
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;
                    }
                    try
                    {
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                    }
                    catch (Exception exp1)
                    {
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;
                    }
                    udtCompareResults.Add(udtTempCompareResults);



                }


                #endregion

                #endregion

                #region "AM"

                // The NAC section compares nacs entries one circuit at a time. Only the first
                // intCount entries of each panel's nacs array are read.
                intRowNumber = 0;
                bool boolEnableFlag = false;
                int intCount = 0;
                // Facp9050 panels get two circuits and every other model gets four. An array
                // shorter than intCount on either panel throws IndexOutOfRangeException, which
                // reaches the outer catch and returns Failed.
                if (objFacp1 is Facp9050)
                    intCount = 2;
                else
                    intCount = 4;
                // i runs from 1 to intCount, so the array index is i - 1. A four-circuit panel
                // reads nacs[0] to nacs[3], and i supplies the human-facing number in the labels.
                for (int i = 1; i <= intCount; i++)
                {
                    intRowNumber = 0;
                    // The flag is cleared at the top of each circuit, so nothing from the previous
                    // circuit carries into this one.
                    boolEnableFlag = false;
                    // Each circuit gets its own section label, for example "NAC3" for i = 3. Item
                    // labels also embed the number, except the one-minute silence inhibit item,
                    // which relies on this section label alone.
                    strFeatureDesc = "NAC" + i.ToString();
                    strFeatureVal = "NAC" + i.ToString() + " Enabled";
                    // The flag is set when one panel holds empty text and the other null. The
                    // following != would report that pair as a difference, but here it adds no
                    // row. Null against null, or empty against empty, is already equal under !=.
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }

                    // The text comparison here covers every other pair, so any real difference in
                    // the enabled value adds a row labelled with the circuit number.
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc)
                    {
                        // When the flag is set, the strings always differ, because empty and null
                        // never compare equal. So the else branch always runs and clears the flag
                        // before the next item, and the flag never passes from one item to the
                        // next.
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }

                    // Every NAC item below applies the same empty-versus-null rule, each with its
                    // own flag set, check and reset.
                    strFeatureVal = "1Minute Silence Inhibit Enabled";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }

                    // Silenceable uses the same rule: empty on one panel and null on the other
                    // counts as matching, and any other difference adds a row.
                    strFeatureVal = "NAC" + i.ToString() + " Silenceable";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }

                    // Auto-silence follows the same pattern. A circuit where both panels hold
                    // empty text adds nothing.
                    strFeatureVal = "NAC" + i.ToString() + " AutoSilence";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }

                    }

                    // The coding value is compared as display text, with empty and null treated as
                    // equal.
                    strFeatureVal = "NAC" + i.ToString() + " Coding";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }

                    // The type code is compared as display text. Two different type codes produce
                    // one row holding both descriptions.
                    strFeatureVal = "NAC" + i.ToString() + " TypeCode";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }

                    // MNS override and activate are compared only when the first panel is Facp9200
                    // or Facp9600. Other models skip them but still compare the synchronization
                    // type and the zones.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                    {
                        strFeatureVal = "NAC" + i.ToString() + " MNS Override";
                        if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc == ""))
                        {
                            boolEnableFlag = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc)
                        {
                            if (!boolEnableFlag)
                            {
                                udtTempCompareResults = new SystemInformationV4();
                                udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                udtTempCompareResults.strFeatureVal = strFeatureVal;
                                udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc;
                                udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc;
                                udtCompareResults.Add(udtTempCompareResults);
                            }
                            else
                            {
                                boolEnableFlag = false;
                            }
                        }

                        // MNS activate follows override within the same model branch. The flag
                        // reset from the override check leaves it clear at this point.
                        strFeatureVal = "NAC" + i.ToString() + " MNS Activate";
                        if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc == ""))
                        {
                            boolEnableFlag = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc)
                        {
                            if (!boolEnableFlag)
                            {
                                udtTempCompareResults = new SystemInformationV4();
                                udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                udtTempCompareResults.strFeatureVal = strFeatureVal;
                                udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc;
                                udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc;
                                udtCompareResults.Add(udtTempCompareResults);
                            }
                            else
                            {
                                boolEnableFlag = false;
                            }
                        }
                    }
                    // The synchronization type is compared for every model, outside the MNS
                    // branch.
                    strFeatureVal = "NAC" + i.ToString() + " SynchronizationType";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                    // Zone1 through Zone5 are five separate members of each circuit, compared one
                    // after another with identical logic. Each difference adds its own row.
                    strFeatureVal = "NAC" + i.ToString() + " Zone1";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                    // A difference in zone 2 alone produces exactly one row for this circuit,
                    // labelled with the circuit number and zone.
                    strFeatureVal = "NAC" + i.ToString() + " Zone2";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                    strFeatureVal = "NAC" + i.ToString() + " Zone3";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                    strFeatureVal = "NAC" + i.ToString() + " Zone4";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                    // Zone5 is the last check for the circuit. The next iteration sets a new
                    // section label before any further row is built.
                    strFeatureVal = "NAC" + i.ToString() + " Zone5";
                    if ((objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == ""))
                    {
                        boolEnableFlag = true;
                    }
                    if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc)
                    {
                        if (!boolEnableFlag)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        else
                        {
                            boolEnableFlag = false;
                        }
                    }
                }
                #endregion

                #region "Relays"

                // Each relay check has its own NullReferenceException catch. If a relays entry or
                // its relayType is null on either panel, that relay is skipped silently and the
                // next one is still compared. An index past the end of relays raises
                // IndexOutOfRangeException instead, which these catches do not handle, so the call
                // ends as Failed.
                intRowNumber = 0;
                strFeatureDesc = "Relays";

                // Relays are fixed at three, read at indexes 0, 1 and 2 and labelled Relay1 to
                // Relay3, for every model.
                strFeatureVal = "Relay1";
                try
                {
                    if (objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // A null first relay does not prevent this second relay from being compared,
                // because each relay has its own catch.
                strFeatureVal = "Relay2";
                try
                {
                    if (objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The third relay is the last fixed index, and the method assumes every model
                // exposes at least three entries.
                strFeatureVal = "Relay3";
                try
                {
                    if (objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                #endregion

                #region "General System Settings"

                intRowNumber = 0;
                // Every general setting has its own NullReferenceException catch, so a missing
                // sub-object on either panel drops only that item.
                strFeatureDesc = "General System Settings";

                strFeatureVal = "Positive Alarm Sequence Delay";
                // If generalSystemSettings itself is null on either panel, every item in this
                // section throws and is skipped in turn. The section then adds no rows, but the
                // call does not fail.
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The presignal delay is compared as display text, so the same delay written in
                // two different ways would add a row.
                strFeatureVal = "Alarm Presignal Delay";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // Waterflow retard uses the same guarded text comparison. A null sub-object on one
                // panel drops this row only.
                strFeatureVal = "Waterflow Retard";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The Canadian option is compared for every model, regardless of the
                // model-dependent labels used later in the ANN bus section.
                strFeatureVal = "Canadian Option";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The AC loss delay is compared as display text without any numeric parsing,
                // unlike the trouble call limit.
                strFeatureVal = "AC Loss Delay";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The clock format is compared directly. A row appears whenever the two display
                // strings differ.
                strFeatureVal = "Clock Format";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The trouble reminder item is compared with the same per-item null guard.
                strFeatureVal = "Trouble Reminder Enabled";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The waterflow silenceable flag is a system-wide setting here, separate from the
                // per-circuit silenceable items in the NAC section.
                strFeatureVal = "WaterFlow Devices Silenceable";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // MNS override is compared only when the first panel is Facp9200 or Facp9600, the
                // same models that get the NAC-level MNS items.
                if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                {

                    strFeatureVal = "MNS Override";
                    try
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                }
                // Daylight saving enable is compared for every model.
                strFeatureVal = "Enable DayLight Savings Time";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The four daylight saving items compare week and month values as display text.
                // They are compared whether or not daylight saving is enabled on either panel.
                strFeatureVal = "DayLight Savings Time StartWeek";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                strFeatureVal = "DayLight Savings Time EndWeek";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }

                // The start month is its own item, so a change in both week and month adds two
                // rows.
                strFeatureVal = "DayLight Savings Time StartMonth";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // The end month completes the four daylight saving rows. Each is guarded
                // separately against a null sub-object.
                strFeatureVal = "DayLight Savings Time EndMonth";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // PC/printer items are compared for every model except Facp9050.
                if (!(objFacp1 is Facp9050))
                {

                    strFeatureVal = "PC/Printer Installed";
                    try
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                    // The printer baud is compared as display text, so a difference in how the
                    // rate is written adds a row.
                    strFeatureVal = "Printer Baud";
                    try
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                }
                // Banner text is the only general setting whose comparison ignores surrounding
                // white space.
                strFeatureVal = "Banner Text1";
                try
                {
                    // When both values are present, they are compared after Trim, so "FIRE "
                    // against "FIRE" adds no row, while the row itself still stores the untrimmed
                    // strings. When either value is null, Trim is not called and plain != decides
                    // instead. Null against null adds nothing, and null against empty or any text
                    // adds a row.
                    if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc != null && objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc != null)
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim() != objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim())
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    else if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // Banner Text2 uses the same trimmed comparison and null fallback as Banner Text1,
                // with its own catch.
                strFeatureVal = "Banner Text2";
                try
                {
                    if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc != null && objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc != null)
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim() != objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim())
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    else if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                #endregion
                #region "OptionalModules"

                intRowNumber = 0;
                // Optional module items each have their own null guard, like the general settings.
                strFeatureDesc = "OptionalModules";

                // The terminal mode item is compared for every model and revision.
                strFeatureVal = "Terminal Mode Enabled";
                try
                {
                    if (objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                catch (NullReferenceException ne1)
                {
                }
                // UDACT-F is compared only for revisions P2NL and P2UL, the same pair that sets
                // bHidden. This test reads objFacp1.intRevisionID.
                if (objFacp1.intRevisionID == PanelRevision.P2NL || objFacp1.intRevisionID == PanelRevision.P2UL)
                {
                    strFeatureVal = "UDACT-F Enabled";
                    try
                    {
                        if (objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                }
                // Annunciator items are compared for every model except Facp9050. This covers the
                // acsModeEnabled flag, labelled "Annunciators", and the per-annunciator installed
                // flags.
                if (!(objFacp1 is Facp9050))
                {
                    // The item label "Annunciators" is stored for the acsModeEnabled member, so
                    // the row names the feature rather than the member.
                    strFeatureVal = "Annunciators";
                    try
                    {
                        if (objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                    // A single NullReferenceException catch wraps the whole annunciator loop. A
                    // null entry on either panel stops the remaining annunciators from being
                    // compared, while earlier rows stay in the list.
                    try
                    {
                        // j is the one-based position in the annunciators array that is actually
                        // compared, and intAnnunciator is the number shown in the label. They
                        // start together, but j can move apart from i when indexes are skipped.
                        int j = 1;
                        int intAnnunciator = 0;
                        // The loop length comes from the first panel's array only. A second panel
                        // with a shorter array throws IndexOutOfRangeException, which the
                        // NullReferenceException catch does not take, so the call ends as Failed.
                        for (int i = 0; i < objFacp1.systemConfigData.optionalModules.annunciators.Length; i++)
                        {
                            intAnnunciator++;
                            // Indexes from 12 through IEventCodeStarted_9600 add no row but still
                            // advance j, so j - 1 stays equal to i across that range. Index 31,
                            // when it lies outside that range, neither adds a row nor advances j,
                            // so entries after it are read at i - 1. Tracing from the start: i = 0
                            // gives intAnnunciator 1 and compares annunciators[0], and i = 11
                            // compares annunciators[11] labelled Annunciator 12.
                            if (i >= 12 && i <= IEventCodeStarted_9600)
                            {
                                j++;
                            }
                            else if (i != 31)
                            {
                                // The label number is intAnnunciator, which equals i + 1 at every
                                // step because it is incremented before any test. Skipped indexes
                                // therefore leave gaps in the numbering that appears in rows.
                                strFeatureVal = "Annunciator " + intAnnunciator.ToString() + " Installed";
                                // The installed flag is read at j - 1 on both panels, so both
                                // arrays are indexed the same way even after a skip.
                                if (objFacp1.systemConfigData.optionalModules.annunciators[j - 1].installed.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.annunciators[j - 1].installed.strFeatureValueDesc)
                                {
                                    udtTempCompareResults = new SystemInformationV4();
                                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.annunciators[j - 1].installed.strFeatureValueDesc;
                                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.annunciators[j - 1].installed.strFeatureValueDesc;
                                    udtCompareResults.Add(udtTempCompareResults);
                                }
                                // j advances only on this compare path, in addition to the advance
                                // in the skip range above.
                                j++;
                            }

                        }
                    }
                    catch (NullReferenceException ne1)
                    {
                    }
                }
                #endregion


                #region "ANN Bus"

                // The ANN bus section runs for Facp9050 panels and for any panel whose revision
                // set bHidden; other models skip every ANN bus item. Apart from the module status
                // reads, these checks have no local null catches, so a null annBus or option
                // object on either panel ends the call as Failed.
                if (objFacp1 is Facp9050 || bHidden)
                {
                    intRowNumber = 0;
                    strFeatureDesc = "ANN Bus";

                    // The primary bus enable flag is compared for every panel that enters this
                    // section.
                    strFeatureVal = "Primary ANN Bus Enable";
                    if (objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }

                    // Secondary ANN bus enable is compared for Facp9200 and Facp9050. Inside this
                    // section, a Facp9200 arrives here only when bHidden is set.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                    {

                        strFeatureVal = "Secondary ANN Bus Enable";
                        if (objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }

                    }

                    // Eight primary module addresses are compared. intboardId runs from 1 to 8
                    // alongside j and indexes annAddress[intboardId - 1], so "Primary ANN Module 1
                    // Type" reads annAddress[0]. Both panels' arrays must hold at least eight
                    // entries, or the uncaught IndexOutOfRangeException ends the call as Failed.
                    int intboardId = 1;
                    for (int j = 0; j < 8; j++)
                    {

                        strFeatureVal = "Primary ANN Module " + intboardId.ToString() + " Type";
                        // The module type check has no local catch, so a null annAddress entry on
                        // either panel ends the whole call as Failed.
                        if (objFacp1.systemConfigData.annBus.annAddress[intboardId - 1].annAddresstype.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annAddress[intboardId - 1].annAddresstype.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annAddress[intboardId - 1].annAddresstype.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annAddress[intboardId - 1].annAddresstype.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }

                        // The status read is wrapped in a catch for any exception. A missing
                        // status object, or any other error in this read, drops only that module's
                        // status row, and the loop continues to the next module.
                        try
                        {
                            strFeatureVal = "Primary ANN Module " + intboardId.ToString() + " Status";
                            if (objFacp1.systemConfigData.annBus.annAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc)
                            {
                                udtTempCompareResults = new SystemInformationV4();
                                udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                udtTempCompareResults.strFeatureVal = strFeatureVal;
                                udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc;
                                udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc;
                                udtCompareResults.Add(udtTempCompareResults);
                            }
                        }
                        catch (Exception exp)
                        { }

                        // intboardId is advanced by hand in step with j, so it always equals j + 1
                        // when the next iteration builds its labels.
                        intboardId++;
                    }

                    // Secondary module addresses are compared only for Facp9200. They read
                    // secondaryaAnnAddress with the same one-based numbering, restarted at 1.
                    if (objFacp1 is Facp9200)
                    {
                        intboardId = 1;
                        for (int j = 0; j < 8; j++)
                        {

                            // Secondary module labels restart at 1, so a secondary row is told
                            // apart from a primary one only by its "Secondary" prefix.
                            strFeatureVal = "Secondary ANN Module " + intboardId.ToString() + " Type";
                            if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddresstype.strFeatureValueDesc != objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddresstype.strFeatureValueDesc)
                            {
                                udtTempCompareResults = new SystemInformationV4();
                                udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                udtTempCompareResults.strFeatureVal = strFeatureVal;
                                udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddresstype.strFeatureValueDesc;
                                udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddresstype.strFeatureValueDesc;
                                udtCompareResults.Add(udtTempCompareResults);
                            }

                            try
                            {
                                strFeatureVal = "Secondary ANN Module " + intboardId.ToString() + " Status";
                                // As on the primary bus, a failure reading a secondary status is
                                // swallowed and only that status row is lost.
                                if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc != objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc)
                                {
                                    udtTempCompareResults = new SystemInformationV4();
                                    udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                                    udtTempCompareResults.strFeatureVal = strFeatureVal;
                                    udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc;
                                    udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intboardId - 1].annAddressStatus.strFeatureValueDesc;
                                    udtCompareResults.Add(udtTempCompareResults);
                                }
                            }
                            catch (Exception exp)
                            { }

                            intboardId++;
                        }
                    }
                    // The ANN-80 option labels are built from strAnn80 plus an item suffix, for
                    // example "Ann 80 Options - Lock Enable".
                    strFeatureVal = strAnn80 + " - Lock Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The piezo option here belongs to the ANN-80 group. A separate piezo item
                    // under the LED options is compared later and labelled with the LED prefix.
                    strFeatureVal = strAnn80 + " - Piezo Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // For Facp9200 and Facp9050 the label names the Canadian alternate, and other
                    // models get the plain name. Only the label changes, and the compared member
                    // is ackEnable either way.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                        strFeatureVal = strAnn80 + " - Ack/Step(Canadian)Enable";
                    else
                        strFeatureVal = strAnn80 + " - Ack Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The same model-dependent label choice applies to the reset item, and
                    // resetEnable is compared in both cases.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                        strFeatureVal = strAnn80 + " - Reset/Lamp(Canadian)Enable";
                    else
                        strFeatureVal = strAnn80 + " - Reset Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The silence enable label has no model-dependent variant.
                    strFeatureVal = strAnn80 + " - Silence Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The drill item switches its label between the Canadian form and the plain
                    // form by model, and always compares drillEnable.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                        strFeatureVal = strAnn80 + " - Drill/Sounder(Canadian)Enable";
                    else
                        strFeatureVal = strAnn80 + " - Drill Enable";
                    if (objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // S/PG options are read from annSGPG and use the strSPG prefix in their
                    // labels.
                    strFeatureVal = strSPG + " - Printer Port";
                    if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // Printer supervision is compared apart from the printer port, so the two can
                    // produce separate rows.
                    strFeatureVal = strSPG + " - Printer Supervision";
                    if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;

                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);

                    }
                    // The serial baud is compared as display text, like the printer baud in the
                    // general settings.
                    strFeatureVal = strSPG + " - Baud Rate";
                    if (objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;

                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);

                    }
                    // Parity, data bits and stop bits are separate items. A serial format
                    // difference can add up to three rows.
                    strFeatureVal = strSPG + " - Parity Bits";
                    if (objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The data bits label reads "Data Bits" although the member read is
                    // serialBits.
                    strFeatureVal = strSPG + " - Data Bits";
                    if (objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The offline timer is compared as display text without parsing.
                    strFeatureVal = strSPG + " - Offline Timer";
                    if (objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // Stop bits is the last S/PG item before the LED options.
                    strFeatureVal = strSPG + " - Stop Bits";
                    if (objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // LED annunciator options use the strAnnLED prefix and are the last ANN bus
                    // items.
                    strFeatureVal = strAnnLED + " - Lamp Test Enable";
                    if (objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The silence button item is compared as display text like the other LED
                    // options.
                    strFeatureVal = strAnnLED + " - Silence Button Enable";
                    if (objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // This piezo row is labelled with the LED prefix, which keeps it distinct from
                    // the ANN-80 piezo row.
                    strFeatureVal = strAnnLED + " - Piezo Enable";
                    if (objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                }
                #endregion

                // Lite Connect settings are compared only when the first panel is Facp9050. None
                // of these checks has a local catch.
                if (objFacp1 is Facp9050)
                {
                    #region  "Lite Connect"

                    intRowNumber = 0;
                    strFeatureDesc = "Lite Connect";

                    // The Lite Connect enable flag is compared first, and the remaining items are
                    // compared whether or not it is enabled.
                    strFeatureVal = "Lite Connect Enable";
                    if (objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // Hub mode enable is compared before the per-address hub entries.
                    strFeatureVal = "Hub Mode Enable";
                    if (objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }

                    // The loop covers all but the last two hubNodeAddress entries of the first
                    // panel, and labels entry j as address j + 2. With a length of 10, entries 0
                    // to 7 are compared as addresses 2 to 9. An array of fewer than three entries
                    // makes the bound zero or negative, and the loop adds nothing.
                    for (int j = 0; j < objFacp1.systemConfigData.liteConnect.hubNodeAddress.Length - 2; j++)
                    {
                        strFeatureVal = "Hub Mode Address " + (j + 2) + " Type";
                        // The second panel is read at the same index j. A shorter hub array on
                        // that panel throws and ends the call as Failed.
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        // Each hub address can add up to three rows: panel type and the two
                        // central station account codes. The labels are stored exactly as written
                        // here.
                        strFeatureVal = "Hub Mode Address " + (j + 2) + " - Cenral Station 1 Account Code";
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }
                        strFeatureVal = "Hub Mode Address " + (j + 2) + " - Cenral Station 2 Account Code";
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc)
                        {
                            udtTempCompareResults = new SystemInformationV4();
                            udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                            udtTempCompareResults.strFeatureVal = strFeatureVal;
                            udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc;
                            udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc;
                            udtCompareResults.Add(udtTempCompareResults);
                        }

                    }
                    // Node mode items come after the hub address loop and are each compared once.
                    strFeatureVal = "Node Mode Enable";
                    if (objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }
                    // The node mode address is compared as display text.
                    strFeatureVal = "Node Mode Address";
                    if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc)
                    {
                        udtTempCompareResults = new SystemInformationV4();
                        udtTempCompareResults.strFeatureDesc = strFeatureDesc;
                        udtTempCompareResults.strFeatureVal = strFeatureVal;
                        udtTempCompareResults.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        udtTempCompareResults.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        udtCompareResults.Add(udtTempCompareResults);
                    }

                    #endregion
                }

                // Success means the walk reached the end. Items skipped by local catches add no
                // row, so Success with an empty list means no differences among the items that
                // could be read.
                return (int)FuncCompareSystemConfigurationReturnValues.Success;
            }
            catch (Exception ex)
            {
                // Any exception not handled locally lands here and returns Failed. Rows added
                // before the exception stay in udtCompareResults, so after Failed the list may be
                // partial.
                return (int)FuncCompareSystemConfigurationReturnValues.Failed;
            }


        }
        #endregion
        #endregion


    }
}
