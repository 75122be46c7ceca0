/*
 * Completes an imported panel configuration in place by giving each setting a readable description
 * beside its stored value. Enumerated settings are matched against their own udtDefault table, and
 * the first matching entry's strDesc is copied into strFeatureValueDesc. Free-form settings copy
 * the value itself, and some missing or sentinel values are rewritten first. The concrete panel
 * class (Facp9050, Facp9200, Facp9600) and the revision fields decide which groups are visited,
 * and fillFacpWithFactoryDefaultsSecondaryAnnBus is called for certain null values. Annunciator
 * status is built from LED and I/O descriptions filled earlier in the same call, so the passes
 * must keep their order.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region fillFacpWithDescription
        // fill facp with description after importing from xml file
        public int FillUploadedFacpWithDescription(ref Panel.FACP objFacp)
        {
            // The whole body is one try block. The first exception, such as a null sub-object, a
            // null udtDefault array or an index past the end of an array, stops every remaining
            // step and returns -1. The FACP object is changed in place, so descriptions and value
            // rewrites made before the failure stay on it. A caller that gets -1 therefore holds a
            // partly described panel.
            try
            {
                // Index variable reused by many of the loops below, both top-level and nested.
                // Each for statement resets it to zero, so no loop depends on where an earlier one
                // stopped.
                int intDefaultCount = 0;
                // Every enumerated setting is described with the same linear scan. It walks the
                // setting's udtDefault entries in order, compares each strVal with
                // strFeatureValue, copies that entry's strDesc on the first match and breaks. With
                // entries "0","1","2" and value "1", index 0 misses, index 1 matches and its text
                // is copied. If nothing matches, or the table is empty, the description keeps
                // whatever it held before this call.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault.Length; intDefaultCount++)
                {
                    // String == compares text, not references, so a value parsed from the file
                    // matches a table entry holding the same characters. Case and spaces must
                    // agree exactly, and a null value matches only an entry whose strVal is also
                    // null.
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // Secondary phone supervision is described only for the P2UL and P2NL revisions,
                // tested here through intRevisionID. Every other revision leaves its description
                // exactly as imported, even when a value is present.
                if (objFacp.intRevisionID == PanelRevision.P2UL || objFacp.intRevisionID == PanelRevision.P2NL)
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault.Length; intDefaultCount++)
                    {
                        // When the uploaded value is null,
                        // fillFacpWithFactoryDefaultsSecondaryAnnBus is called with the same ref
                        // argument before the comparison, so the comparison reads the value as it
                        // stands after the call. The null test sits inside the loop, so it is
                        // repeated on each iteration for as long as the value stays null.
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                            fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);

                        // Keeping this comparison after the null test lets the first iteration
                        // already see the helper's value. Placed before it, index 0 would be
                        // compared against null and skipped even if the helper's value equals
                        // entry 0.
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }
                }

                // Unlike the neighbouring lookups, the communicator scan has a fallback in its
                // else branch. Every non-matching entry writes the description of udtDefault[0],
                // so a value that appears nowhere in the table is described as the first entry
                // instead of keeping its earlier description.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                    else
                    {
                        // Trace with entries "0","1","2". Value "2" writes entry 0's text at
                        // indices 0 and 1, then index 2 matches, overwrites it with entry 2's text
                        // and breaks. Value "9" never matches and finishes with entry 0's text. An
                        // empty table writes nothing, since the loop body never runs.
                        objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[0].strDesc;
                    }
                }

                // Backup reporting, like reporting style below, uses the plain scan with no
                // fallback. An unmatched value keeps the description from before, which may be
                // null; only the communicator setting in this group substitutes the first entry.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // Reporting style neither reads nor writes backup reporting's description, so the
                // order of these two scans is free. Both keep a stale description when the value
                // is missing from the table.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // Panel id and the two service terminal numbers are free text with no table, and
                // each is copied verbatim as its own description. For a Facp9050 all three are
                // left untouched, so their descriptions stay as imported, possibly null.
                if (!(objFacp is Facp9050))
                {
                    objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue;
                }

                // Trouble call limit and number of rings are copied for every panel class. The
                // copy is a plain assignment with no parsing or range check, so a null or
                // out-of-range value is carried into the description unchanged.
                objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;

                // In the primary central station group, communication format, phone line and test
                // interval are table lookups, each against its own udtDefault. Account code, phone
                // number and test start time are copied as text. None of these steps reads
                // another's result, so their order here is free.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // These three copies keep the text exactly as stored, so leading zeros in an
                // account code or separators in a phone number appear in the description just as
                // they were uploaded.
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;

                // Phone line and time interval each have their own table. A value is matched only
                // against the table of its own setting, so equal strings in the two tables never
                // interfere.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // Every event code entry gets both its Active and Restoral codes copied as
                // descriptions. No lookup is made, so the description is the code text itself. The
                // loop length comes from the array, so an empty array is skipped, while a null
                // element would throw and end the method with -1.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intDefaultCount++)
                {
                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intDefaultCount].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intDefaultCount].Active.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intDefaultCount].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intDefaultCount].Restoral.strFeatureValue;
                }

                // The secondary central station repeats the primary station's steps field for
                // field, against its own tables and event codes. Because the two blocks are
                // separate copies, a change to one, such as adding a field, has to be made in the
                // other to keep both stations described alike.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; intDefaultCount++)
                {
                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intDefaultCount].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intDefaultCount].Active.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intDefaultCount].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intDefaultCount].Restoral.strFeatureValue;
                }

                // Relays are described one by one. The outer index picks the relay and the inner
                // index walks that relay's own relayType table, so relays can carry different
                // tables. A relay whose type matches no entry keeps its earlier description, while
                // the remaining relays are still processed.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.inputOutput.relays.Length; intDefaultCount++)
                {
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.relays[intDefaultCount].relayType.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.relays[intDefaultCount].relayType.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.relays[intDefaultCount].relayType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.relays[intDefaultCount].relayType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.relays[intDefaultCount].relayType.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }
                }

                // The per-NAC pass runs seven table lookups: auto-silence, coding, enabled,
                // one-minute silence inhibit, silenceable, synchronization type and type code.
                // Then come the two MNS fields for non-9050 panels, then the five zone slots. No
                // step here reads another step's result, so their order within a NAC is free, and
                // every NAC in the array is handled the same way.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.inputOutput.nacs.Length; intDefaultCount++)
                {
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].autoSilence.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].autoSilence.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].autoSilence.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].autoSilence.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].autoSilence.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].coding.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].coding.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].coding.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].coding.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].coding.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACEnabled.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACEnabled.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACEnabled.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACEnabled.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACEnabled.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].oneminuteSilenceInhibit.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].oneminuteSilenceInhibit.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].oneminuteSilenceInhibit.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].oneminuteSilenceInhibit.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].oneminuteSilenceInhibit.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].silenceable.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].silenceable.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].silenceable.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].silenceable.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].silenceable.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].synchronizationType.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].synchronizationType.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].synchronizationType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].synchronizationType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].synchronizationType.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].typeCode.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].typeCode.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].typeCode.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].typeCode.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].typeCode.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }
                    // The MNS activate and override fields are handled only for panels other than
                    // Facp9050. For a 9050 they keep whatever value and description the import
                    // left, including null. Besides the zone rewrite below, these are the only NAC
                    // fields whose stored value this pass can change.
                    if (!(objFacp is Facp9050))
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.udtDefault.Length; intSubCount++)
                        {
                            // A missing value is filled from the table. The null test comes before
                            // the comparison, so on the first iteration it fires with intSubCount
                            // 0, copies value and description from udtDefault[0] and breaks. With
                            // an empty table the loop never runs and the value stays null.
                            if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.strFeatureValue = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.udtDefault[intSubCount].strVal;
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.udtDefault[intSubCount].strDesc;
                                break;
                            }
                            if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSActivate.udtDefault[intSubCount].strDesc;
                                break;
                            }
                        }

                        // Override follows the same null-to-first-entry rule as activate.
                        // Afterwards both fields hold a non-null value whenever their tables have
                        // at least one entry. A non-null value that matches no entry keeps its old
                        // description.
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.udtDefault.Length; intSubCount++)
                        {
                            if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.strFeatureValue = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.udtDefault[intSubCount].strVal;
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.udtDefault[intSubCount].strDesc;
                                break;
                            }
                            if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].nACMNSOverride.udtDefault[intSubCount].strDesc;
                                break;
                            }
                        }
                    }

                    // A zone slot whose value is "255" is rewritten to an empty string before it
                    // is copied, so both the stored value and its description become "" rather
                    // than "255". The rewrite changes the value itself, so anything that reads or
                    // saves this FACP afterwards sees the empty string. Other values, including
                    // null, are copied as they are.
                    if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone1.strFeatureValue == "255")
                    {
                        objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone1.strFeatureValue = "";
                    }
                    objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone1.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone1.strFeatureValue;
                    if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone2.strFeatureValue == "255")
                    {
                        objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone2.strFeatureValue = "";
                    }
                    objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone2.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone2.strFeatureValue;
                    if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone3.strFeatureValue == "255")
                    {
                        objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone3.strFeatureValue = "";
                    }
                    objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone3.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone3.strFeatureValue;
                    if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone4.strFeatureValue == "255")
                    {
                        objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone4.strFeatureValue = "";
                    }
                    objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone4.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone4.strFeatureValue;
                    if (objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone5.strFeatureValue == "255")
                    {
                        objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone5.strFeatureValue = "";
                    }
                    objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone5.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[intDefaultCount].zone5.strFeatureValue;

                }

                // In the zone pass, type and enabled flag are looked up for every panel class and
                // the message only for non-9050 panels. Each zone is then numbered by its position
                // in the array. Each zone carries its own tables, so the inner scans use that
                // zone's udtDefault.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.inputOutput.zone.Length; intDefaultCount++)
                {
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneType.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneType.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneType.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }
                    // For a Facp9050 the zone message lookup is skipped. The message description
                    // stays as imported, while type and enabled are still refreshed.
                    if (!(objFacp is Facp9050))
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneMessage.udtDefault.Length; intSubCount++)
                        {
                            if (objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneMessage.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneMessage.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneMessage.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneMessage.udtDefault[intSubCount].strDesc;
                                break;
                            }
                        }
                    }

                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneEnabled.udtDefault.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneEnabled.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneEnabled.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneEnabled.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneEnabled.udtDefault[intSubCount].strDesc;
                            break;
                        }
                    }

                    // zoneNumber is overwritten with the zero-based array index whatever the file
                    // held, so zone[0] gets 0 and zone[4] gets 4. Reordering or filtering the
                    // array before this call would change the numbers assigned.
                    objFacp.systemConfigData.inputOutput.zone[intDefaultCount].zoneNumber = intDefaultCount;

                }

                // zone97PAS, zone98PreSignal and zone99TwoStage are single settings, not arrays.
                // Each is matched against its own table with the plain scan, and an unmatched
                // value keeps its earlier description.
                for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault.Length; intSubCount++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[intSubCount].strDesc;
                        break;
                    }
                }

                for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault.Length; intSubCount++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[intSubCount].strDesc;
                        break;
                    }
                }

                for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault.Length; intSubCount++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[intSubCount].strVal == objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[intSubCount].strDesc;
                        break;
                    }
                }


                // Loop 1 style is looked up for every panel class, loop 2 style only when the
                // object is a Facp9600. Any other class, Facp9050 and Facp9200 included, keeps the
                // loop 2 style description as imported.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; intDefaultCount++)
                {

                    if (objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                if (objFacp is Facp9600)
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault.Length; intDefaultCount++)
                    {

                        if (objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }
                }

                // Banner type and clock format are looked up for every panel class. The banner
                // texts are free text and are copied further down, so the type and the texts are
                // described independently of each other.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }



                // The five daylight-saving settings (end month, end week, enable flag, start
                // month, start week) are independent scans, each against its own table. The enable
                // flag is not consulted, so the dates are described even when its value marks
                // saving as off.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // Printer settings and the global MNS override are described only for panels other
                // than Facp9050. A 9050 keeps their imported descriptions and values, including a
                // null MNS override value.
                if (!(objFacp is Facp9050))
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault.Length; intDefaultCount++)
                    {
                        // For a Facp9200, a PCorPrinterInstalled value of "5" is described with
                        // the literal "N/A" instead of a table text. The test sits at the top of
                        // the loop, so it fires on the first iteration before any entry can match.
                        // Other classes and other values fall through to the normal scan.
                        if (objFacp is Facp9200)
                        {
                            if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == "5")
                            {
                                // Only the description becomes "N/A"; the stored value stays "5".
                                objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = "N/A";
                                break;
                            }
                        }
                        if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }


                    // Printer baud is a plain lookup. Its table is separate from the annSGPG
                    // serial baud handled on the annunciator bus, so the two baud settings are
                    // described independently.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    if (!(objFacp is Facp9050))
                    {
                        // The global MNS override uses the same null rule as the per-NAC fields: a
                        // null value takes udtDefault[0]'s description and value on the first
                        // iteration and breaks. Otherwise the first entry whose strVal equals the
                        // value supplies the description. The order of the two assignments inside
                        // the null branch has no effect on the result.
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault.Length; intSubCount++)
                        {
                            if (objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[intSubCount].strDesc;
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[intSubCount].strVal;
                                break;
                            }
                            else if (objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[intSubCount].strVal == objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue)
                            {
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[intSubCount].strDesc;
                                break;
                            }
                        }
                    }
                }

                // Trouble reminder and waterflow silenceable are plain lookups for every panel
                // class; no panel type or revision test applies to them.
                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault.Length; intDefaultCount++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[intDefaultCount].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[intDefaultCount].strDesc;
                        break;
                    }
                }

                // From here the general settings are free values. Each description is set to the
                // stored text unchanged, so a null value gives a null description and no value is
                // rewritten.
                objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue;

                // Alarm presignal, general delay, waterflow retard and positive alarm sequence are
                // copied as text with no unit, parsing or range applied. The description shows
                // exactly the characters of the stored value.
                objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue;

                // Both banner lines are copied verbatim, spaces included, so their descriptions
                // show exactly the text stored for the panel.
                objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.generalDelay.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.generalDelay.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue;

                // The master and programming passwords are copied into their descriptions like any
                // other free value, so each description carries the same text as the stored
                // password.
                objFacp.systemConfigData.generalSystemSettings.masterPassword.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue;

                // The Canadian option is described for the P2NL, P2UL and P1Flex revisions, tested
                // through intRevisionID. Other revisions keep the imported description even if a
                // value is present.
                if (objFacp.intRevisionID == PanelRevision.P2NL || objFacp.intRevisionID == PanelRevision.P2UL || objFacp.intRevisionID == PanelRevision.P1Flex)
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                }

                // For a Facp9050 the uploaded loop protocols are not kept. The value and
                // description of both loops are overwritten with the first table entry, so any
                // protocol in the imported file is replaced. Each table must have at least one
                // entry here, or the [0] index throws and the method returns -1.
                if (objFacp is Facp9050)
                {
                    objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[0].strVal;
                    objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[0].strDesc;

                    objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[0].strVal;
                    objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[0].strDesc;
                }
                else
                {
                    // Every other class keeps its uploaded protocol values and only gains
                    // descriptions through the plain scan. An unknown protocol value keeps its
                    // previous description.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault.Length; intDefaultCount++)
                    {

                        if (objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }
                }


                // liteConnect settings are described in full only for a Facp9050. A Facp9200 gets
                // the node mode subset in the branch below, and every other class, such as
                // Facp9600, skips the whole group.
                if (objFacp is Facp9050)
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.classAEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    // Node mode address has a raw-value fallback: each non-matching entry sets the
                    // description to the stored value itself. For example, value "12" with entries
                    // "0" and "1" ends with description "12". Value "1" is overwritten by entry
                    // 1's strDesc at index 1, and the loop breaks. An empty table leaves the old
                    // description.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                        else
                        {
                            // This branch runs on each non-matching entry before the match, so the
                            // raw copy stays in place until a matching entry overwrites it.
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue;
                        }
                    }

                    // Only the first Length - 2 hub node entries are processed. With ten entries,
                    // indices 0 to 7 are described and the last two keep what the import gave
                    // them. With three entries only index 0 runs, and with two or fewer the loop
                    // does not run at all.
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.liteConnect.hubNodeAddress.Length - 2; intSubCount++)
                    {
                        // The three raw copies come first. The enable lookup below then replaces
                        // the enable description with its table text when the value matches, and
                        // leaves the raw copy when it does not. The account codes keep their raw
                        // copies.
                        objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.strFeatureValue;

                        objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].centralStation1AccountCode.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].centralStation1AccountCode.strFeatureValue;

                        objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].centralStation2AccountCode.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].centralStation2AccountCode.strFeatureValue;

                        // The inner scans reuse intDefaultCount while intSubCount picks the hub
                        // entry, so the two indices are not interchangeable here.
                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }

                        // When a hub entry is not enabled (its value is anything but "1", null
                        // included), its panel type value is forced to "0" before the lookup. Both
                        // the stored panel type and its description then reflect entry "0" rather
                        // than the imported type. This must come before the panel type scan.
                        if (objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].HubModeAddressEnable.strFeatureValue != "1")
                        {
                            objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.strFeatureValue = "0";
                        }

                        // The panel type scan runs for every processed hub entry, enabled or not,
                        // and reads the value that may just have been forced to "0".
                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.strFeatureValue == objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[intSubCount].panelType.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }
                    }
                }
                else if (objFacp is Facp9200)
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                        else
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue;
                        }
                    }
                }

                // Optional module settings are described for every class except Facp9050.
                // acsModeEnabled, terminalModeEnabled and udactCommunicatorEnabled are plain,
                // independent scans, and then each annunciator is processed. intCount holds only
                // the one-based address number built in that loop.
                if (!(objFacp is Facp9050))
                {
                    int intCount = 0;
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    // Each annunciator's installed flag is looked up in its own table. Its address
                    // description is then set from its position in the array, not from any stored
                    // value, so it is refreshed even when the installed lookup finds no match.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.optionalModules.annunciators.Length; intDefaultCount++)
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].installed.udtDefault.Length; intSubCount++)
                        {
                            if (objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].installed.strFeatureValue == objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].installed.udtDefault[intSubCount].strVal)
                            {
                                objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].installed.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].installed.udtDefault[intSubCount].strDesc;
                                break;
                            }
                        }

                        // Addresses are one-based: annunciators[0] is described as "1" and
                        // annunciators[7] as "8". Only the description is set; the annAddress
                        // value keeps whatever the import held.
                        intCount = intDefaultCount + 1;
                        objFacp.systemConfigData.optionalModules.annunciators[intDefaultCount].annAddress.strFeatureValueDesc = intCount.ToString();
                    }
                }

                // Everything from here to the end of the try block, including the annunciator bus,
                // the detector and module lists and the LED options, runs only for a Facp9050 or
                // when PanelRevisionId is P2NL or P2UL. For any other panel the method returns 0
                // without filling those descriptions. This test reads PanelRevisionId, where the
                // earlier tests read intRevisionID.
                if (objFacp is Facp9050 || ((objFacp.PanelRevisionId == PanelRevision.P2NL) || (objFacp.PanelRevisionId == PanelRevision.P2UL)))
                {
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; intDefaultCount++)
                    {
                        // A null bus enable value calls the same helper as the secondary phone
                        // supervision, placed the same way inside the loop. The comparison below
                        // reads whatever value the helper left, and while the value stays null the
                        // call repeats on each iteration.
                        if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == null)
                            fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);

                        // As in the secondary phone supervision scan, index 0 is compared only
                        // after the possible helper call, so it already sees the helper's value.
                        if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    // The secondary bus enable is handled only for the P2UL and P1Flex revisions.
                    // Because this sits inside the enclosing panel test, a P1Flex revision reaches
                    // it only when the panel is also a Facp9050.
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL || objFacp.PanelRevisionId == PanelRevision.P1Flex)
                    {
                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                                fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);

                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }
                    }




                    // The six ann80Options flags (piezo, acknowledge, drill, lock, reset, silence)
                    // are independent scans without fallback. An unmatched flag keeps its previous
                    // description, and the other flags are unaffected.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    // The annSGPG serial settings follow. Printer option, printer supervision,
                    // parity, baud, data bits and stop bits are table lookups, and the timer is
                    // copied as text.
                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault.Length; intDefaultCount++)
                    {
                        // On a Facp9050, a serial baud value of "8" is replaced by the Manager
                        // member strBaudRate before matching. The replaced value is kept on the
                        // FACP, not only used for the description. The test repeats each
                        // iteration, but after the first replacement the value is no longer "8"
                        // unless strBaudRate itself is.
                        if (objFacp is Facp9050)
                        {
                            if (objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == "8")
                                objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = strBaudRate;
                        }
                        // The usual first-match scan runs after the possible replacement. A
                        // strBaudRate that matches no entry leaves the serial baud description
                        // unchanged, while the new value stays stored.
                        if (objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }

                    for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault.Length; intDefaultCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[intDefaultCount].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[intDefaultCount].strDesc;
                            break;
                        }
                    }
                    objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue;


                    // This LED pass covers the primary annunciator addresses. An address with a
                    // null LED value is skipped by the empty statement, leaving its LED and status
                    // descriptions untouched. This pass must run before the address-type pass
                    // further down, which copies the LED description into the status for type "4".
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.strFeatureValue == null)
                            ;
                        else
                        {
                            for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.udtDefault.Length; intDefaultCount++)
                            {
                                // On a match only the LED description is set, and the LED value
                                // stays as uploaded. A non-null value that matches no entry leaves
                                // both the LED and the status descriptions unchanged.
                                if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.udtDefault[intDefaultCount].strVal)
                                {
                                    objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.udtDefault[intDefaultCount].strDesc;

                                    // For address type "4", the status description is set to the
                                    // LED description at once. The type pass later sets the status
                                    // again, with both value and description, for addresses whose
                                    // type matches its table.
                                    if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == "4")
                                    {
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.udtDefault[intDefaultCount].strDesc;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    // Secondary addresses are handled only for P2UL. The loop bound comes from
                    // annAddress while the body indexes secondaryaAnnAddress, so the secondary
                    // array must have at least as many entries; a shorter one throws and the
                    // method returns -1.
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL)
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                        {
                            // Unlike the primary pass, a null secondary LED value is not skipped.
                            // It is replaced with udtDefault[0]'s value and description, so each
                            // processed secondary address then holds a non-null LED value. The
                            // table needs at least one entry for the [0] index.
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault[0].strVal;
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault[0].strDesc;
                            }
                            else
                            {
                                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault.Length; intDefaultCount++)
                                {
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault[intDefaultCount].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault[intDefaultCount].strDesc;

                                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == "4")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.udtDefault[intDefaultCount].strDesc;
                                        }

                                        break;
                                    }
                                }
                            }
                        }

                    }

                    // This I/O pass over the primary addresses mirrors the LED pass: null values
                    // are skipped, and for address type "2" the status description takes the I/O
                    // description. The type pass below depends on these I/O descriptions being set
                    // first.
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.strFeatureValue == null)
                            ;
                        else
                        {
                            for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.udtDefault.Length; intDefaultCount++)
                            {
                                // An I/O value that matches no entry leaves the I/O description
                                // unchanged, and for type "2" also the status description.
                                if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strVal)
                                {
                                    objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strDesc;

                                    if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == "2")
                                    {
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strDesc;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    // In the P2UL secondary I/O pass, as in the secondary LED pass, a null value
                    // is filled from udtDefault[0] rather than skipped. The loop bound again comes
                    // from the primary address array.
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL)
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                        {

                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault[0].strVal;
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault[0].strDesc;
                            }
                            else
                            {
                                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault.Length; intDefaultCount++)
                                {
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strDesc;

                                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == "2")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.udtDefault[intDefaultCount].strDesc;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // This relay status pass covers each primary address. Every relay with a
                    // non-null status is looked up in its own table and null ones are skipped.
                    // Address type and address status are neither read nor changed here.
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                    {
                        for (int intCount = 0; intCount < objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay.Length; intCount++)
                        {
                            // The empty statement skips null statuses, so a relay without a value
                            // keeps its old description. Generated values exist only for the P2UL
                            // secondary relays below.
                            if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValue == null)
                                ;
                            else
                            {
                                for (int intCounter = 0; intCounter < objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.udtDefault.Length; intCounter++)
                                {
                                    if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.udtDefault[intCounter].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annRelay[intCount].annStatus.udtDefault[intCounter].strDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL)
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                        {
                            // For P2UL secondary relays a null status gets a generated value.
                            // intSubCounter restarts at 24 for each address and rises with the
                            // relay index, so relay 0 gets "24", relay 1 gets "25" and relay 3
                            // gets "27". The generated text is then matched like an uploaded value
                            // and is described only if the relay's table contains it.
                            for (int intCount = 0, intSubCounter = 24; intCount < objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay.Length; intCount++, intSubCounter++)
                            {
                                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValue == null)
                                {
                                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValue = intSubCounter.ToString();
                                }

                                // The scan reads the status after any generated value is set, so
                                // the null case and the uploaded case share one lookup.
                                for (int intCounter = 0; intCounter < objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.udtDefault.Length; intCounter++)
                                {
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.udtDefault[intCounter].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annRelay[intCount].annStatus.udtDefault[intCounter].strDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }


                    // This address-type pass covers the primary addresses. Each address's status
                    // is derived from its type and from the LED and I/O values and descriptions
                    // filled in the passes above, so it must stay after them. Addresses with a
                    // null type are skipped and keep any status set earlier.
                    for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == null)
                            ;
                        else
                        {
                            // The loop bound and the copied description come from address 0's type
                            // table, while the match is tested against this address's own table.
                            // The type tables of all addresses therefore have to line up entry for
                            // entry.
                            for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault.Length; intDefaultCount++)
                            {
                                // A null type never reaches this comparison, so the mapping below
                                // always works on a non-null type string.
                                if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.udtDefault[intDefaultCount].strVal)
                                {
                                    objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[intDefaultCount].strDesc;

                                    // Type "0" sets both the status value and description to the
                                    // literal "N/A", so for these addresses the status value holds
                                    // display text rather than a code.
                                    if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == "0")
                                    {
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = "N/A";
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValue = "N/A";
                                    }
                                    else if ((objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue != "4"))
                                    {
                                        // Any type other than "0", "2" or "4" uses the type's own
                                        // description for both the status value and description.
                                        // For example, a type "3" whose table text is T ends with
                                        // status value T and status description T.
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValueDesc;
                                    }
                                    else if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == "2")
                                    {
                                        // Type "2" copies the I/O value and description, so here
                                        // the status value is a code rather than display text. If
                                        // the I/O value was null and skipped above, the status
                                        // value becomes null too.
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[intSubCount].annIO.annIO.strFeatureValue;
                                    }
                                    else if (objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddresstype.strFeatureValue == "4")
                                    {
                                        // Type "4" copies the LED value and description the same
                                        // way, replacing the description-only copy the LED pass
                                        // made and adding the value.
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.annAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[intSubCount].annLED.strFeatureValue;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    // P2UL secondary address types go through the same mapping, with entry 0 of
                    // the secondary array supplying the bound and the descriptions. Null types are
                    // skipped.
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL)
                    {
                        for (int intSubCount = 0; intSubCount < objFacp.systemConfigData.annBus.annAddress.Length; intSubCount++)
                        {
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == null)
                                ;
                            else
                            {
                                // As in the primary pass, the bound and copied description come
                                // from secondary address 0's table, while the match uses this
                                // address's own table.
                                for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault.Length; intDefaultCount++)
                                {
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.udtDefault[intDefaultCount].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[intDefaultCount].strDesc;

                                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == "0")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = "N/A";
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValue = "N/A";
                                        }
                                        else if ((objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue != "4"))
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValueDesc;
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValueDesc;
                                        }
                                        else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == "2")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValueDesc;
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annIO.annIO.strFeatureValue;
                                        }
                                        else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddresstype.strFeatureValue == "4")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValueDesc;
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intSubCount].annLED.strFeatureValue;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For every revision except P2UL, the first eight secondary addresses are
                        // reset. The type is forced to "0" and matched against the address's own
                        // table, taking its description from secondary entry 0's table, and the
                        // status description is set to "N/A". The fixed count means the secondary
                        // array needs at least eight entries. Unlike the P2UL branch, the status
                        // value is not changed.
                        for (int intCount = 0; intCount < 8; intCount++)
                        {
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue = "0";
                            for (int intDefaultAddressType = 0; intDefaultAddressType < objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.udtDefault.Length; intDefaultAddressType++)
                            {
                                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.udtDefault[intDefaultAddressType].strVal)
                                {
                                    // As in the P2UL branch, the type description comes from
                                    // secondary entry 0's table rather than from this address's
                                    // table.
                                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[intDefaultAddressType].strDesc;
                                    if ((objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue != "4") && (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue != "0"))
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValueDesc;
                                    }
                                    else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype.strFeatureValue == "0")
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddressStatus.strFeatureValueDesc = "N/A";
                                    }
                                    break;
                                }
                            }
                        }
                    }


                    //Detector addressing

                    int intDetectorCount = objFacp.deviceConfigData.detector.Length;
                    // In the detector pass, each detector's type code is described from the shared
                    // udtDetectorTypes table, its flags become "True" or "False" and its status
                    // "Enable" or "Disable". The label is copied, and the five zone slots get the
                    // same "255" rewrite as the NACs.
                    for (int intCounter = 0; intCounter < intDetectorCount; intCounter++)
                    {
                        for (int intCount = 0; intCount < objFacp.deviceConfigData.udtDetectorTypes.Length; intCount++)
                        {
                            // The shared type table may contain null entries. These are skipped
                            // rather than dereferenced, and the first non-null entry whose strVal
                            // equals the detector's type value supplies the description. Without a
                            // match the type description stays as it was.
                            if (objFacp.deviceConfigData.udtDetectorTypes[intCount] != null)
                            {
                                if (objFacp.deviceConfigData.udtDetectorTypes[intCount].strVal == objFacp.deviceConfigData.detector[intCounter].DeviceTypeDescription.strFeatureValue)
                                {
                                    objFacp.deviceConfigData.detector[intCounter].DeviceTypeDescription.strFeatureValueDesc = objFacp.deviceConfigData.udtDetectorTypes[intCount].strDesc;
                                    break;
                                }
                            }
                        }

                        // Each flag treats only "1" as true. "0", any other text and null all
                        // produce "False", so an unrecognised value is shown as off instead of
                        // being left without a description.
                        if (objFacp.deviceConfigData.detector[intCounter].AlarmVerificationEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[intCounter].AlarmVerificationEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[intCounter].AlarmVerificationEnabled.strFeatureValueDesc = "False";
                        }

                        // Walktestable, presignal and PASEnabled follow the same "1"-only rule as
                        // alarm verification.
                        if (objFacp.deviceConfigData.detector[intCounter].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[intCounter].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[intCounter].DeviceWalktestable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.detector[intCounter].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[intCounter].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[intCounter].PreSignalEnabled.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.detector[intCounter].PASEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[intCounter].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[intCounter].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // Status maps "1" to "Enable" and every other value, null included, to
                        // "Disable". The stored status value itself is not changed.
                        if (objFacp.deviceConfigData.detector[intCounter].Status.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Status.strFeatureValueDesc = "Enable";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[intCounter].Status.strFeatureValueDesc = "Disable";
                        }

                        // The custom label is copied verbatim, null included, without trimming or
                        // checks, so the description equals the stored label text.
                        objFacp.deviceConfigData.detector[intCounter].CustomLabel.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].CustomLabel.strFeatureValue;

                        // Detector zones follow the NAC zone rule: "255" becomes an empty string
                        // in both value and description, and any other value is copied as is.
                        if (objFacp.deviceConfigData.detector[intCounter].Zone1.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Zone1.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.detector[intCounter].Zone1.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].Zone1.strFeatureValue;
                        if (objFacp.deviceConfigData.detector[intCounter].Zone2.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Zone2.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.detector[intCounter].Zone2.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].Zone2.strFeatureValue;
                        if (objFacp.deviceConfigData.detector[intCounter].Zone3.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Zone3.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.detector[intCounter].Zone3.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].Zone3.strFeatureValue;
                        if (objFacp.deviceConfigData.detector[intCounter].Zone4.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Zone4.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.detector[intCounter].Zone4.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].Zone4.strFeatureValue;
                        if (objFacp.deviceConfigData.detector[intCounter].Zone5.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.detector[intCounter].Zone5.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.detector[intCounter].Zone5.strFeatureValueDesc = objFacp.deviceConfigData.detector[intCounter].Zone5.strFeatureValue;
                    }

                    //Module addressing

                    int intModuleCount = objFacp.deviceConfigData.module.Length;
                    // The module pass parallels the detector pass but has its own status rule, a
                    // silenceable flag in place of alarm verification, and an MNS override flag
                    // for non-9050 panels. Type codes come from the shared udtModuleTypes table.
                    for (int iCounter = 0; iCounter < intModuleCount; iCounter++)
                    {
                        // Module status maps "1" to "Enable" and "2" to "Disable". Any other
                        // value, null included, leaves the description as it was, unlike
                        // detectors, where everything but "1" becomes "Disable".
                        if (objFacp.deviceConfigData.module[iCounter].Status.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[iCounter].Status.strFeatureValueDesc = "Enable";
                        }
                        else if (objFacp.deviceConfigData.module[iCounter].Status.strFeatureValue == "2")
                        {
                            objFacp.deviceConfigData.module[iCounter].Status.strFeatureValueDesc = "Disable";
                        }

                        // Module types use the same null-entry skip and first-match rule as
                        // detector types. A module whose type matches no entry keeps its previous
                        // type description.
                        for (int intCount = 0; intCount < objFacp.deviceConfigData.udtModuleTypes.Length; intCount++)
                        {
                            if (objFacp.deviceConfigData.udtModuleTypes[intCount] != null)
                            {
                                if (objFacp.deviceConfigData.udtModuleTypes[intCount].strVal == objFacp.deviceConfigData.module[iCounter].DeviceTypeDescription.strFeatureValue)
                                {
                                    objFacp.deviceConfigData.module[iCounter].DeviceTypeDescription.strFeatureValueDesc = objFacp.deviceConfigData.udtModuleTypes[intCount].strDesc;
                                    break;
                                }
                            }
                        }

                        // The four module flags use the same rule as the detector flags: "1" gives
                        // "True", and anything else gives "False".
                        if (objFacp.deviceConfigData.module[iCounter].DeviceSilenceable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[iCounter].DeviceSilenceable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[iCounter].DeviceSilenceable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[iCounter].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[iCounter].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[iCounter].DeviceWalktestable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[iCounter].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[iCounter].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[iCounter].PreSignalEnabled.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[iCounter].PASEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[iCounter].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[iCounter].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // Only a Facp9050 or a P2NL or P2UL panel reaches this section. The MNS
                        // override flag is therefore described for P2NL and P2UL panels that are
                        // not a Facp9050, and a 9050 keeps its imported description.
                        if (!(objFacp is Facp9050))
                        {
                            // As with the other flags, only "1" counts as true for the override.
                            if (objFacp.deviceConfigData.module[iCounter].MNSOverride.strFeatureValue == "1")
                            {
                                objFacp.deviceConfigData.module[iCounter].MNSOverride.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objFacp.deviceConfigData.module[iCounter].MNSOverride.strFeatureValueDesc = "False";
                            }
                        }


                        // Module labels are copied unchanged, null included, just like detector
                        // labels.
                        objFacp.deviceConfigData.module[iCounter].CustomLabel.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].CustomLabel.strFeatureValue;


                        // Module zones get the same "255" rewrite, so once the module pass
                        // completes, no module zone slot still holds "255".
                        if (objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValue;
                        if (objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValue;
                        if (objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValue;
                        if (objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValue;
                        if (objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValue == "255")
                        {
                            objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValue = "";
                        }
                        objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValueDesc = objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValue;
                    }
                    // The LED option flags (lamp test, silence button, piezo) are described for
                    // P2UL, P1Flex and P2NL. Within the enclosing test, a P1Flex revision gets
                    // here only if the panel is a Facp9050.
                    if (objFacp.PanelRevisionId == PanelRevision.P2UL || objFacp.PanelRevisionId == PanelRevision.P1Flex || objFacp.PanelRevisionId == PanelRevision.P2NL)
                    {
                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }

                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }

                        // This piezo flag belongs to annLedOptions and is separate from the
                        // ann80Options piezo flag described earlier; each is matched against its
                        // own table.
                        for (intDefaultCount = 0; intDefaultCount < objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault.Length; intDefaultCount++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[intDefaultCount].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[intDefaultCount].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception, of whatever type, becomes -1 with no message or logging, so the
                // caller cannot tell which setting failed. The FACP keeps the descriptions and
                // value rewrites made before the failure.
                return -1;
            }
            // 0 means only that no exception occurred. Settings whose values matched no table
            // entry are not reported and simply keep their previous descriptions.
            return 0;
        }


        #endregion
    }
}
