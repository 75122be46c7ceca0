/*
 * Fills the shared feature list `udtPropFeatureList` with the settings currently held by the panel
 * object passed in. For each list entry, the group description picks a section of the panel's
 * `ConfigData` and the feature description picks one field in it. The value and value description
 * of that field are copied into the entry, and numbered features such as zones, circuits, relays
 * and bus addresses are mapped onto array slots by their number. The entry's own table of defaults
 * then turns the value into display text, and the entry is written back at the same index. The
 * panel object is written to only once: for the secondary Ann-Bus enable setting, when the panel
 * has no such setting yet. The method returns 0 once the whole list has been walked, and -1 as
 * soon as any step throws.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using FACPNFPA;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Feature list that needs to be updated.
        /// </summary>
        internal int updateFeatureValFromFACP(ref FACP objPanelObject)
        {

            // Shared counter for every numbered case below, and each such case resets it before
            // use. The IO and central station cases count from 1 and subtract one to index their
            // arrays. The Ann Bus address and relay cases count from 0 and add one only when
            // building the text to compare.
            int iCount = 0;

            // One try block covers the whole pass, so a single exception stops the processing of
            // every entry after it. Entries already handled keep the values they were given, and
            // later entries stay as they were. The caller learns of the failure only through the
            // -1 return.
            try
            {
                // The list is walked by index rather than by enumerator because each entry is
                // removed and reinserted at the end of its pass. Modifying the list during a
                // foreach would fail, while the remove-and-insert pair leaves `Count` and every
                // other index unchanged. An empty list skips the loop, and the method returns 0 at
                // once.
                for (int i = 0; i < udtPropFeatureList.Count; i++)
                {
                    // Each element is cast to `FeatureMap`. An element of any other type throws
                    // here, and the method then returns -1 through the catch block. Entries before
                    // that element are updated; the failing one and all after it are not.
                    FeatureMap item = (FeatureMap)udtPropFeatureList[i];
                    // The switch compares the group text by exact, case-sensitive string equality.
                    // A group that matches no case, including a null group, has no default branch,
                    // so nothing is copied. Such an entry still goes through the default-value
                    // translation below.
                    switch (item.strGroupDesc)
                    {
                        // Ten input zones, each with nine settings (function, enable, delay type,
                        // verification, noun, adjective, description, freeze supervision,
                        // message). Together they form up to ninety feature descriptions, all
                        // routed through the one loop below.
                        case "IO Zones":
                            // Resets the counter because earlier entries leave it at whatever
                            // value their case stopped on.
                            iCount = 1;
                            // Tries zone numbers 1 to 10 in turn. On each pass it builds the nine
                            // candidate descriptions for that number and compares them with the
                            // entry's description. The first exact match ends the loop.
                            while (iCount <= 10)
                            {

                                // The text is built as text plus int plus text, so iCount 3 gives
                                // "IDC Zone 3 Function Select". Because equality is exact, "IDC
                                // Zone 1 ..." never matches an entry for zone 10.
                                if (item.strFeatureDesc == "IDC Zone " + iCount + " Function Select")
                                {
                                    // Zone numbers start at 1 in the text, while the panel array
                                    // starts at 0. So "IDC Zone 1 Function Select" reads
                                    // `zone[0]`, and "IDC Zone 10 Function Select" reads
                                    // `zone[9]`. The panel chain is dereferenced only after a
                                    // match, so a missing section fails only for entries that name
                                    // it.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneFunction.strFeatureValue;
                                    // The description is copied alongside the value so the two
                                    // stay a matched pair. The default-table lookup after the
                                    // switch may still replace this description.
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneFunction.strFeatureValueDesc;
                                    // This break leaves the while loop, not the switch. Control
                                    // then reaches the case's own break after the loop, which ends
                                    // the switch section. C# needs that second break because
                                    // switch sections cannot fall through.
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " enable/disable")
                                {
                                    // The enable/disable flag of the matched zone, read from
                                    // `zoneEnabled` at index iCount - 1.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneEnabled.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneEnabled.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " immediate/pre-signal/pas/delay")
                                {
                                    // The text "immediate/pre-signal/pas/delay" must match
                                    // exactly, slashes and lower case included. It maps to
                                    // `zoneDelay`, so "IDC Zone 4 immediate/pre-signal/pas/delay"
                                    // reads `zone[3].zoneDelay`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneDelay.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneDelay.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " detector verification")
                                {
                                    // Detector verification reads `zoneVerification`. For example,
                                    // "IDC Zone 2 detector verification" copies from `zone[1]`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneVerification.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneVerification.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " noun")
                                {
                                    // Worked example: for "IDC Zone 6 noun", the loop fails the
                                    // nine comparisons for zones 1 to 5. At iCount 6 this branch
                                    // matches, and the entry receives `zone[5].zoneNoun`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneNoun.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneNoun.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " adjective")
                                {
                                    // The adjective text is copied from `zoneAdjective` of the
                                    // same zone slot.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneAdjective.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneAdjective.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " description")
                                {
                                    // The free-text zone description. Both the value and its
                                    // description come straight from `zoneDescription`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneDescription.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneDescription.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " Freeze Supervision")
                                {
                                    // Capital letters in "Freeze Supervision" are part of the key.
                                    // A lower-case "freeze supervision" entry would fall through
                                    // all ten numbers unchanged.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneFreezeSupervision.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneFreezeSupervision.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "IDC Zone " + iCount + " Message")
                                {
                                    // The description ends in the singular "Message", while the
                                    // panel field is `zoneMessages`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneMessages.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.zone[iCount - 1].zoneMessages.strFeatureValueDesc;
                                    break;
                                }
                                // Moves on to the next zone number. If none of the ten numbers
                                // matches, the loop ends with iCount at 11 and the entry keeps its
                                // earlier value.
                                iCount = iCount + 1;
                            }
                            // Ends the IO Zones section; the translation step below runs next for
                            // this entry.
                            break;

                        // Four notification appliance circuits, each with enable, silence, silence
                        // inhibit, auto silence and coding settings, all read from the panel's
                        // `nACs` array.
                        case "IO NACs":
                            // Restarts the count at 1 for circuit numbers.
                            iCount = 1;
                            // Circuit numbers 1 to 4 are tried. A description naming circuit 5 or
                            // higher leaves the loop with iCount at 5 and copies nothing.
                            while (iCount <= 4)
                            {

                                // For example, "Notification Appliance Circuit 2 Enable" matches
                                // at iCount 2 and reads `nACs[1].nACEnabled`.
                                if (item.strFeatureDesc == "Notification Appliance Circuit " + iCount + " Enable")
                                {
                                    // The value is read at index iCount - 1 to turn the 1-based
                                    // circuit number into an array slot.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACEnabled.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACEnabled.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Notification Appliance Circuit " + iCount + " Silence")
                                {
                                    // Same pattern for the silence setting: the circuit number
                                    // sits in the middle of the text, before " Silence".
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACSilence.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACSilence.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Silence Inhibit Notification Appliance Circuit " + iCount)
                                {
                                    // Here the number sits at the end of the text. "Silence
                                    // Inhibit Notification Appliance Circuit 4" therefore matches
                                    // at iCount 4 and reads `nACs[3].nACSilenceInhibit`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACSilenceInhibit.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACSilenceInhibit.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Auto Silence Notification Appliance Circuit " + iCount)
                                {
                                    // Auto silence also puts the number last. "Auto Silence
                                    // Notification Appliance Circuit 1" reads `nACs[0]`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACAutoSilence.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACAutoSilence.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Notification Appliance Circuit " + iCount + " Coding")
                                {
                                    // The coding setting of the matched circuit is read from
                                    // `nACCoding`.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACCoding.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.nACs[iCount - 1].nACCoding.strFeatureValueDesc;
                                    break;
                                }
                                // Tries the next circuit number. The while loop's exit condition,
                                // not a match, ends the search when nothing fits.
                                iCount = iCount + 1;
                            }
                            // Leaves the NAC section of the switch.
                            break;
                        // Three programmable relays. Each has a single feature, the relay
                        // function.
                        case "IO Relays":
                            // Starts the relay count at 1.
                            iCount = 1;
                            // Relay numbers 1 to 3 only. "Programmable Relay 4" would reach iCount
                            // 4, end the loop and copy nothing.
                            while (iCount <= 3)
                            {

                                // The description is exactly "Programmable Relay " followed by the
                                // number, with nothing after it.
                                if (item.strFeatureDesc == "Programmable Relay " + iCount)
                                {
                                    // "Programmable Relay 2" reads `relays[1].relayFunction` for
                                    // both the value and the description.
                                    item.strFeatureValue = objPanelObject.ConfigData.inputOutput.relays[iCount - 1].relayFunction.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.inputOutput.relays[iCount - 1].relayFunction.strFeatureValueDesc;
                                    // Leaves the search loop once the relay is found; the case
                                    // break below ends the switch section.
                                    break;
                                }
                                // Advances to the next relay number.
                                iCount = iCount + 1;
                            }
                            // Ends the IO Relays section.
                            break;
                        // Zone event codes reported to the primary central station. For each of
                        // ten zones there are four event kinds, each with a restoral counterpart.
                        // That gives up to eighty descriptions, all under the primary phone's
                        // `eventCodes`.
                        case "Primary Central Station Zone Event Codes":
                            // Zone numbers for event codes also start at 1.
                            iCount = 1;
                            // Tries zones 1 to 10. The underscore format means "ZONE_1_ALARM" and
                            // "ZONE_10_ALARM" are different strings, so no prefix clash can occur.
                            while (iCount <= 10)
                            {

                                // "Primary # ZONE_7_ALARM" matches at iCount 7 and reads
                                // `zones[6].alarmCode`. Restoral descriptions add " RESTORAL"
                                // after the event name, so the non-restoral comparison fails for
                                // them.
                                if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_ALARM")
                                {
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].alarmCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].alarmCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_DISABLE")
                                {
                                    // The disable event code of the matched zone, from
                                    // `disableCode`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_FAULT")
                                {
                                    // The fault event code of the matched zone, from `faultCode`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_DIRTY")
                                {
                                    // The event named DIRTY maps to the `zoneMaintenance` field,
                                    // not to a field named after the event.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].zoneMaintenance.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iCount - 1].zoneMaintenance.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_ALARM RESTORAL")
                                {
                                    // Restoral descriptions read from `zonesRestoral`, a separate
                                    // array from `zones` with the same field names. "Primary #
                                    // ZONE_7_ALARM RESTORAL" reads `zonesRestoral[6].alarmCode`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].alarmCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].alarmCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_DISABLE RESTORAL")
                                {
                                    // The disable restoral code for the zone, from the restoral
                                    // array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_FAULT RESTORAL")
                                {
                                    // The fault restoral code for the zone, from the restoral
                                    // array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # ZONE_" + iCount + "_DIRTY RESTORAL")
                                {
                                    // The DIRTY RESTORAL event again maps to `zoneMaintenance`,
                                    // this time in the restoral array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].zoneMaintenance.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iCount - 1].zoneMaintenance.strFeatureValueDesc;
                                    break;
                                }
                                // Moves to the next zone. With no match, all ten zones are tried
                                // and the entry is left unchanged.
                                iCount = iCount + 1;
                            }
                            // Ends the primary zone event code section.
                            break;
                        // Circuit event codes for the primary central station. Four circuits, each
                        // with fault and disable codes and their restorals.
                        case "Primary Central Station NAC Event Codes":
                            // Resets the counter to the first circuit.
                            iCount = 1;
                            // Tries circuits 1 to 4.
                            while (iCount <= 4)
                            {
                                // "Primary # NAC_4_FAULT" matches at iCount 4 and reads
                                // `nACs[3].faultCode` under the primary phone's event codes.
                                if (item.strFeatureDesc == "Primary # NAC_" + iCount + "_FAULT")
                                {
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # NAC_" + iCount + "_DISABLE")
                                {
                                    // The disable code for the circuit, from the non-restoral
                                    // `nACs` array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # NAC_" + iCount + "_FAULT RESTORAL")
                                {
                                    // Restoral codes come from `nACsRestoral`. For example,
                                    // "Primary # NAC_1_FAULT RESTORAL" reads
                                    // `nACsRestoral[0].faultCode`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Primary # NAC_" + iCount + "_DISABLE RESTORAL")
                                {
                                    // The disable restoral code, from the same restoral array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                // Next circuit number. If none matches, the loop ends at iCount 5.
                                iCount = iCount + 1;
                            }
                            // Ends the primary NAC event code section.
                            break;
                        // System event codes have no numbered part, so a plain if/else chain of
                        // exact comparisons replaces the loop. The first half reads `faults`; the
                        // second half reads `faultsRestoral`, which has the same field names. An
                        // unmatched description copies nothing.
                        case "Primary Central Station System Event Codes":
                            // The GROUND_FAULT description maps to the `earth` field.
                            if (item.strFeatureDesc == "Primary # GROUND_FAULT")
                            {
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TELCO_LINE_1")
                            {
                                // TELCO_LINE_1 reads `telcoPrimaryLine`; TELCO_LINE_2, further
                                // down, reads `telcoSecondaryLine`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # NO_BAT_FAULT")
                            {
                                // NO_BAT_FAULT reads `noBattery`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # LO_BAT_FAULT")
                            {
                                // LO_BAT_FAULT reads `lowBattery`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # OPTION_CARD1_FAULT")
                            {
                                // OPTION_CARD1_FAULT reads the single `optionCard` field.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # DRILL_ACTIVE")
                            {
                                // DRILL_ACTIVE reads `drill`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # AC_FAULT")
                            {
                                // AC_FAULT reads `aCFault`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # COMM_FAULT_1")
                            {
                                // COMM_FAULT_1 and COMM_FAULT_2 map to two separate fields,
                                // `commFault1` and `commFault2`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # COMM_FAULT_2")
                            {
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TOTAL_COMM_FAULT")
                            {
                                // TOTAL_COMM_FAULT reads its own field, kept apart from the two
                                // numbered comm faults.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # FUTURE1")
                            {
                                // FUTURE1 reads the field `future`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # MEMORY_FAULT")
                            {
                                // MEMORY_FAULT reads `memoryFault`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT")
                            {
                                // PWR_SUPPLY_SYNC_FAULT reads `powerSupplyFault`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # RESET_IN_SYS")
                            {
                                // RESET_IN_SYS reads `reset`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # VOICE_EVAC_FAULT")
                            {
                                // VOICE_EVAC_FAULT reads `voiceEvac`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # ACKNOWLEDGE")
                            {
                                // ACKNOWLEDGE reads `ack`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE")
                            {
                                // OFF_NORMAL_MESSAGE reads `systemOffNormal`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # SYSTEM_RESTORAL")
                            {
                                // SYSTEM_RESTORAL without a RESTORAL suffix still belongs to the
                                // non-restoral block and reads `faults.systemOffNormalRestoral`.
                                // Its restoral twin further down reads
                                // `faultsRestoral.systemOffNormalRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # 24_HOUR_TEST")
                            {
                                // 24_HOUR_TEST reads `twentyFourHrTest`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST")
                            {
                                // 24_HOUR_ABNORMAL_TEST is a different string from 24_HOUR_TEST.
                                // Exact equality keeps the two apart.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TELCO_LINE_2")
                            {
                                // The second phone line's event, read from `telcoSecondaryLine`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # CHARGER_FAULT")
                            {
                                // CHARGER_FAULT reads `charger`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # PRINTER_FAULT")
                            {
                                // PRINTER_FAULT reads `printer`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # SBUS_FAULT")
                            {
                                // SBUS_FAULT reads the `annBus` field.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # GROUND_FAULT RESTORAL")
                            {
                                // Start of the restoral half. Each description here is a
                                // first-half description plus " RESTORAL" and reads the same-named
                                // field of `faultsRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TELCO_LINE_1 RESTORAL")
                            {
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # NO_BAT_FAULT RESTORAL")
                            {
                                // The restoral for NO_BAT_FAULT, from `faultsRestoral.noBattery`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # LO_BAT_FAULT RESTORAL")
                            {
                                // The restoral for LO_BAT_FAULT, from `faultsRestoral.lowBattery`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # OPTION_CARD1_FAULT RESTORAL")
                            {
                                // The restoral for the option card fault.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # DRILL_ACTIVE RESTORAL")
                            {
                                // The restoral for DRILL_ACTIVE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # AC_FAULT RESTORAL")
                            {
                                // The restoral for AC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # COMM_FAULT_1 RESTORAL")
                            {
                                // The restoral for COMM_FAULT_1.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # COMM_FAULT_2 RESTORAL")
                            {
                                // The restoral for COMM_FAULT_2.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TOTAL_COMM_FAULT RESTORAL")
                            {
                                // The restoral for TOTAL_COMM_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # FUTURE1 RESTORAL")
                            {
                                // The restoral for FUTURE1, read from `faultsRestoral.future`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # MEMORY_FAULT RESTORAL")
                            {
                                // The restoral for MEMORY_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                            {
                                // The restoral for PWR_SUPPLY_SYNC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # RESET_IN_SYS RESTORAL")
                            {
                                // The restoral for RESET_IN_SYS.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # VOICE_EVAC_FAULT RESTORAL")
                            {
                                // The restoral for VOICE_EVAC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # ACKNOWLEDGE RESTORAL")
                            {
                                // The restoral for ACKNOWLEDGE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE RESTORAL")
                            {
                                // The restoral for OFF_NORMAL_MESSAGE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # SYSTEM_RESTORAL RESTORAL")
                            {
                                // The description reads "SYSTEM_RESTORAL RESTORAL", with the word
                                // doubled, and must be matched exactly that way. It selects
                                // `faultsRestoral.systemOffNormalRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # 24_HOUR_TEST RESTORAL")
                            {
                                // The restoral for 24_HOUR_TEST.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                            {
                                // The restoral for 24_HOUR_ABNORMAL_TEST.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # TELCO_LINE_2 RESTORAL")
                            {
                                // The restoral for TELCO_LINE_2.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # CHARGER_FAULT RESTORAL")
                            {
                                // The restoral for CHARGER_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # PRINTER_FAULT RESTORAL")
                            {
                                // The restoral for PRINTER_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # SBUS_FAULT RESTORAL")
                            {
                                // The restoral for SBUS_FAULT, the last pair in the primary system
                                // chain.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                            }
                            // Ends the primary system event code section.
                            break;
                        // Upload and download event codes for the primary station. Four events
                        // read `uploadDownload`, and their RESTORAL variants read
                        // `uploadDownloadRestoral`.
                        case "Primary Central Station Upload Download Event Codes":
                            if (item.strFeatureDesc == "Primary # UPLOAD_SUCCESS")
                            {
                                // UPLOAD_SUCCESS reads `uploadSuccessful`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS")
                            {
                                // DOWNLOAD_SUCCESS reads `downloadSuccessful`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # UPDOWN_FAILURE")
                            {
                                // UPDOWN_FAILURE reads `uploadDownloadFailed`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # UPDOWN_REQUEST")
                            {
                                // UPDOWN_REQUEST reads `uploadDownloadRequest`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # UPDOWN_REQUEST RESTORAL")
                            {
                                // In this chain the request restoral is tested before the other
                                // restorals. Each comparison is exact, so the order of the
                                // branches does not change which field is read.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # UPLOAD_SUCCESS RESTORAL")
                            {
                                // The upload success restoral, from the restoral group.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS RESTORAL")
                            {
                                // The download success restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary # UPDOWN_FAILURE RESTORAL")
                            {
                                // The failure restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                            }
                            // Ends the primary upload/download section.
                            break;

                        // Same layout as the primary zone event codes, but every read goes through
                        // `secondaryPhone` and every description begins "Secondary # ".
                        case "Secondary Central Station Zone Event Codes":
                            // Resets the counter for the secondary zone numbers.
                            iCount = 1;
                            // Tries zones 1 to 10 for the secondary station.
                            while (iCount <= 10)
                            {

                                // "Secondary # ZONE_10_ALARM" fails nine times and matches at
                                // iCount 10, reading `zones[9].alarmCode` of the secondary phone.
                                if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_ALARM")
                                {
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].alarmCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].alarmCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_DISABLE")
                                {
                                    // The secondary disable code for the zone.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_FAULT")
                                {
                                    // The secondary fault code for the zone.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_DIRTY")
                                {
                                    // DIRTY maps to `zoneMaintenance` here as well.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].zoneMaintenance.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iCount - 1].zoneMaintenance.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_ALARM RESTORAL")
                                {
                                    // Secondary restoral codes come from `zonesRestoral`, parallel
                                    // to the `zones` array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].alarmCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].alarmCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_DISABLE RESTORAL")
                                {
                                    // The secondary disable restoral code.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_FAULT RESTORAL")
                                {
                                    // The secondary fault restoral code.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # ZONE_" + iCount + "_DIRTY RESTORAL")
                                {
                                    // The secondary DIRTY RESTORAL code, also read from
                                    // `zoneMaintenance`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].zoneMaintenance.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iCount - 1].zoneMaintenance.strFeatureValueDesc;
                                    break;
                                }
                                // Next zone. If none matches, iCount ends at 11 with no change.
                                iCount = iCount + 1;
                            }
                            // Ends the secondary zone event code section.
                            break;
                        // Secondary circuit event codes, the mirror of the primary NAC codes.
                        case "Secondary Central Station NAC Event Codes":
                            // Resets the counter for circuit numbers.
                            iCount = 1;
                            // Tries circuits 1 to 4.
                            while (iCount <= 4)
                            {
                                // "Secondary # NAC_3_FAULT" reads `nACs[2].faultCode` under the
                                // secondary phone.
                                if (item.strFeatureDesc == "Secondary # NAC_" + iCount + "_FAULT")
                                {
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # NAC_" + iCount + "_DISABLE")
                                {
                                    // The secondary disable code for the circuit.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # NAC_" + iCount + "_FAULT RESTORAL")
                                {
                                    // Restoral entries read the secondary `nACsRestoral` array.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iCount - 1].faultCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iCount - 1].faultCode.strFeatureValueDesc;
                                    break;
                                }
                                else if (item.strFeatureDesc == "Secondary # NAC_" + iCount + "_DISABLE RESTORAL")
                                {
                                    // The secondary disable restoral code for the circuit.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iCount - 1].disableCode.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iCount - 1].disableCode.strFeatureValueDesc;
                                    break;
                                }
                                // Next circuit number.
                                iCount = iCount + 1;
                            }
                            // Ends the secondary NAC event code section.
                            break;
                        // The secondary copy of the system event chain. Field for field it matches
                        // the primary chain, reading `secondaryPhone.eventCodes.faults` for the
                        // plain events and `faultsRestoral` for the RESTORAL ones.
                        case "Secondary Central Station System Event Codes":
                            // GROUND_FAULT maps to `earth` here as well.
                            if (item.strFeatureDesc == "Secondary # GROUND_FAULT")
                            {
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                            }

                            else if (item.strFeatureDesc == "Secondary # TELCO_LINE_1")
                            {
                                // The secondary TELCO_LINE_1 reads `telcoPrimaryLine`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # NO_BAT_FAULT")
                            {
                                // The secondary NO_BAT_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # LO_BAT_FAULT")
                            {
                                // The secondary LO_BAT_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT")
                            {
                                // The secondary OPTION_CARD1_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # DRILL_ACTIVE")
                            {
                                // The secondary DRILL_ACTIVE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # AC_FAULT")
                            {
                                // The secondary AC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # COMM_FAULT_1")
                            {
                                // The secondary COMM_FAULT_1.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # COMM_FAULT_2")
                            {
                                // The secondary COMM_FAULT_2.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT")
                            {
                                // The secondary TOTAL_COMM_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # FUTURE1")
                            {
                                // The secondary FUTURE1, read from `future`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # MEMORY_FAULT")
                            {
                                // The secondary MEMORY_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT")
                            {
                                // The secondary PWR_SUPPLY_SYNC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # RESET_IN_SYS")
                            {
                                // The secondary RESET_IN_SYS.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT")
                            {
                                // The secondary VOICE_EVAC_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                            }

                            else if (item.strFeatureDesc == "Secondary # ACKNOWLEDGE")
                            {
                                // The secondary ACKNOWLEDGE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE")
                            {
                                // The secondary OFF_NORMAL_MESSAGE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # SYSTEM_RESTORAL")
                            {
                                // As in the primary chain, plain SYSTEM_RESTORAL reads
                                // `faults.systemOffNormalRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # 24_HOUR_TEST")
                            {
                                // The secondary 24_HOUR_TEST.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST")
                            {
                                // The secondary 24_HOUR_ABNORMAL_TEST.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # TELCO_LINE_2")
                            {
                                // The secondary TELCO_LINE_2 reads `telcoSecondaryLine`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # CHARGER_FAULT")
                            {
                                // The secondary CHARGER_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # PRINTER_FAULT")
                            {
                                // The secondary PRINTER_FAULT.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # SBUS_FAULT")
                            {
                                // The secondary SBUS_FAULT reads `annBus`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # GROUND_FAULT RESTORAL")
                            {
                                // Start of the secondary restoral half, read from
                                // `faultsRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # TELCO_LINE_1 RESTORAL")
                            {
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # NO_BAT_FAULT RESTORAL")
                            {
                                // The secondary NO_BAT_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # LO_BAT_FAULT RESTORAL")
                            {
                                // The secondary LO_BAT_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT RESTORAL")
                            {
                                // The secondary option card restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # DRILL_ACTIVE RESTORAL")
                            {
                                // The secondary DRILL_ACTIVE restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # AC_FAULT RESTORAL")
                            {
                                // The secondary AC_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # COMM_FAULT_1 RESTORAL")
                            {
                                // The secondary COMM_FAULT_1 restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # COMM_FAULT_2 RESTORAL")
                            {
                                // The secondary COMM_FAULT_2 restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT RESTORAL")
                            {
                                // The secondary TOTAL_COMM_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # FUTURE1 RESTORAL")
                            {
                                // The secondary FUTURE1 restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # MEMORY_FAULT RESTORAL")
                            {
                                // The secondary MEMORY_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                            {
                                // The secondary PWR_SUPPLY_SYNC_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # RESET_IN_SYS RESTORAL")
                            {
                                // The secondary RESET_IN_SYS restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT RESTORAL")
                            {
                                // The secondary VOICE_EVAC_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # ACKNOWLEDGE RESTORAL")
                            {
                                // The secondary ACKNOWLEDGE restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE RESTORAL")
                            {
                                // The secondary OFF_NORMAL_MESSAGE restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # SYSTEM_RESTORAL RESTORAL")
                            {
                                // "Secondary # SYSTEM_RESTORAL RESTORAL" has the doubled word,
                                // just like the primary key.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # 24_HOUR_TEST RESTORAL")
                            {
                                // The secondary 24_HOUR_TEST restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                            {
                                // The secondary 24_HOUR_ABNORMAL_TEST restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # TELCO_LINE_2 RESTORAL")
                            {
                                // The secondary TELCO_LINE_2 restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # CHARGER_FAULT RESTORAL")
                            {
                                // The secondary CHARGER_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # PRINTER_FAULT RESTORAL")
                            {
                                // The secondary PRINTER_FAULT restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # SBUS_FAULT RESTORAL")
                            {
                                // The secondary SBUS_FAULT restoral, the last pair in this chain.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                            }
                            // Ends the secondary system event code section.
                            break;

                        // The secondary upload/download codes, the mirror of the primary group
                        // under `secondaryPhone`.
                        case "Secondary Central Station Upload Download Event Codes":
                            if (item.strFeatureDesc == "Secondary # UPLOAD_SUCCESS")
                            {
                                // Secondary UPLOAD_SUCCESS.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS")
                            {
                                // Secondary DOWNLOAD_SUCCESS.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # UPDOWN_FAILURE")
                            {
                                // Secondary UPDOWN_FAILURE.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # UPDOWN_REQUEST")
                            {
                                // Secondary UPDOWN_REQUEST.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # UPDOWN_REQUEST RESTORAL")
                            {
                                // The secondary request restoral, read from
                                // `uploadDownloadRestoral`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # UPLOAD_SUCCESS RESTORAL")
                            {
                                // The secondary upload success restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS RESTORAL")
                            {
                                // The secondary download success restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary # UPDOWN_FAILURE RESTORAL")
                            {
                                // The secondary failure restoral.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                            }
                            // Ends the secondary upload/download section.
                            break;

                        // This group holds a single feature.
                        case "DACT":
                            if (item.strFeatureDesc == "Dact Enabled")
                            {
                                // This flag hangs directly off `dact`, one level above
                                // `centralStation`, unlike the other communicator settings.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValueDesc;

                            }
                            // Ends the DACT section.
                            break;

                        // Settings shared by both stations, read from `dact.centralStation` itself
                        // rather than from a phone.
                        case "Central Station":
                            if (item.strFeatureDesc == "Trouble Call Limiting")
                            {
                                // "Trouble Call Limiting" copies `troubleCallLimit`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Backup Reporting")
                            {
                                // "Backup Reporting" copies `backupReporting`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;

                            }
                            else if (item.strFeatureDesc == "Reporting Disabled")
                            {
                                // The entry named "Reporting Disabled" is filled from the field
                                // `ReportingEnabled`, and the value is copied as stored. How it is
                                // shown depends on the entry's own default table below.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;

                            }
                            else if (item.strFeatureDesc == "Phone Line Two Supervision")
                            {
                                // "Phone Line Two Supervision" copies `PhoneLineSupervision`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc;

                            }
                            // Ends the Central Station section.
                            break;

                        // Dialing settings for the primary station, read from `primaryPhone`.
                        case "Primary Central Station Phone":
                            if (item.strFeatureDesc == "Primary Central Station Phone number")
                            {
                                // The phone number is copied as both value and description from
                                // the panel field.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary Central Station Number Communication Format")
                            {
                                // The communication format read from `communicationformat`. Its
                                // display text may come from the default table below.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary Central Station Account Code")
                            {
                                // The account code of the primary station.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary Central Station Number 24 Hour Test Time")
                            {
                                // The time of day for the periodic test, from `hourTestTime`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Primary Central Station Number 24/12/8/6 Hour Test")
                            {
                                // The test interval, from `testTimeInterval`. The description
                                // string carries slashes and must match exactly.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                            }
                            // Ends the primary phone section.
                            break;

                        // Line signalling settings for the primary phone.
                        case "Primary Central Station Phone Line":
                            if (item.strFeatureDesc == "Touch-tone/Rotary Select for Primary Phone")
                            {
                                // The touch-tone or rotary choice, from `phoneLineType`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Make/Break ratio for Primary Phone")
                            {
                                // The make/break ratio of the primary phone.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;
                            }
                            // Ends the primary phone line section.
                            break;


                        // The same five settings as the primary phone, read from `secondaryPhone`.
                        case "Secondary Central Station Phone":
                            if (item.strFeatureDesc == "Secondary Central Station Phone number")
                            {
                                // The secondary phone number.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary Central Station Number Communication Format")
                            {
                                // The secondary communication format.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary Central Station Account Code")
                            {
                                // The secondary account code.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary Central Station Number 24 Hour Test Time")
                            {
                                // The secondary test time of day.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Secondary Central Station Number 24/12/8/6 Hour Test")
                            {
                                // The secondary test interval.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                            }
                            // Ends the secondary phone section.
                            break;
                        // The line signalling settings of the secondary phone.
                        case "Secondary Central Station Phone Line":
                            if (item.strFeatureDesc == "Touch-tone/Rotary Select for Secondary Phone")
                            {
                                // The secondary touch-tone/rotary choice.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Make/Break ratio for Secondary Phone")
                            {
                                // The secondary make/break ratio.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;
                            }
                            // Ends the secondary phone line section.
                            break;

                        // Settings read from `dact.serviceTerminal`.
                        case "Service Terminal":
                            if (item.strFeatureDesc == "Ring Count on Primary Phone Line")
                            {
                                // The ring count for the primary line comes from `ringCount`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Service Terminal Number 1 Phone Number")
                            {
                                // The first service terminal number, from `phoneNumber1`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1.strFeatureValueDesc;

                            }
                            else if (item.strFeatureDesc == "Service Terminal Number 2 Phone Number")
                            {
                                // The second service terminal number, from `phoneNumber2`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Panel Identification No")
                            {
                                // "Panel Identification No" copies `panelIDNumber`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber.strFeatureValueDesc;

                            }
                            // Ends the Service Terminal section.
                            break;

                        // Bus-level flags read from `optionModules.annBus`. Here the secondary
                        // enable setting is the one feature that can write into the panel object
                        // instead of reading from it.
                        case "Ann Bus":
                            if (item.strFeatureDesc == "Ann-Bus Enabled")
                            {
                                // The primary bus enable flag.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "ACC Zone All Call")
                            {
                                // "ACC Zone All Call" copies `annBusZPMZoneCall`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;

                            }
                            else if (item.strFeatureDesc == "Secondary Ann-Bus Enabled")
                            {
                                // The panel may lack a secondary bus enable setting altogether.
                                // This null check tells that case apart from a normal read.
                                if (objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled == null)
                                {
                                    // With no panel setting, the panel object takes the list entry
                                    // itself. The entry's value and description stay as they were.
                                    // On any later pass the field is non-null, so the else branch
                                    // copies from it. The method never reassigns the `ref`
                                    // parameter; it changes only this field.
                                    objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled = item;
                                }
                                else
                                {
                                    // Normal path: the panel already holds the setting, so it is
                                    // copied into the entry like any other.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                                }
                            }
                            // Ends the Ann Bus section.
                            break;

                        // Thirty-two bus addresses, each with a module type. This loop counts from
                        // 0 to match the array index directly.
                        case "Ann Bus Address":
                        // Starting at 0 is needed because `annBusAddr` is indexed with iCount
                        // itself.
                        iCount = 0;
                        // Tries indexes 0 to 31, which are addresses 1 to 32 in the text.
                        while (iCount < 32)
                        {
                            // The parentheses make iCount + 1 an integer sum before it is
                            // appended. Without them, iCount 0 would give "Ann-Bus Module Type01"
                            // instead of "Ann-Bus Module Type1". There is no space before the
                            // number.
                            if (item.strFeatureDesc == "Ann-Bus Module Type" + (iCount + 1))
                            {
                                // "Ann-Bus Module Type32" matches at iCount 31 and reads
                                // `annBusAddr[31].moduleType`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusAddr[iCount].moduleType.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusAddr[iCount].moduleType.strFeatureValueDesc;
                                // Leaves the address loop on the first match.
                                break;
                            }
                            // Next address. With no match, iCount ends at 32 and the entry is
                            // unchanged.
                            iCount = iCount + 1;
                        }
                            // Ends the bus address section.
                            break;

                        // The same scheme for the secondary bus, read from `secondaryAnnBusAddr`.
                        case "Secondary Ann Bus Address":
                           // Resets the counter to index 0.
                           iCount = 0;
                           // Covers indexes 0 to 31.
                           while (iCount < 32)
                            {
                                // "Secondary Ann-Bus Module Type5" matches at iCount 4, since the
                                // text uses iCount + 1.
                                if (item.strFeatureDesc == "Secondary Ann-Bus Module Type" + (iCount + 1))
                                {
                                    // Reads `secondaryAnnBusAddr[iCount]` without subtracting one.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[iCount].moduleType.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[iCount].moduleType.strFeatureValueDesc;
                                    // Stops on the first match.
                                    break;
                                }
                                // Next secondary address.
                                iCount = iCount + 1;
                            }
                            // Ends the secondary bus address section.
                            break;


                        // Keypad options, all read from `annBus.annBus80Module`.
                        case "80 Module":
                            if (item.strFeatureDesc == "Ann-Bus LCD piezo enabled")
                            {
                                // The piezo enable flag for the LCD.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus LCD lock enabled")
                            {
                                // The lock enable flag for the LCD.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus LCD ACK button enabled")
                            {
                                // The ACK button enable flag.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus LCD Silence button enabled")
                            {
                                // The Silence button enable flag reads `annBusSilenceEnabled`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus LCD Reset button enabled")
                            {
                                // The Reset button enable flag.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus LCD Drill button enabled")
                            {
                                // The Drill button enable flag.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                            }
                            // Ends the 80 Module section.
                            break;

                        // The I/O LED piezo flag is also stored in `annBus80Module`, although it
                        // forms its own group.
                        case "ANN IO LED":
                            if (item.strFeatureDesc == "Ann-Bus I/O LED piezo enabled")
                            {
                                // Copies `annBusIOPiezoEnabled`.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc;
                            }
                            // Ends the ANN IO LED section.
                            break;

                        // Ten bus relays, each with a type. Counted from 0 like the address cases.
                        case "Ann Bus Relays":
                            // Resets to index 0.
                            iCount = 0;
                            // Indexes 0 to 9 cover relays 1 to 10.
                            while (iCount < 10)
                            {
                                // "Ann-Bus Relay Type10" matches at iCount 9. The parentheses keep
                                // the number from becoming "91" in the text.
                                if (item.strFeatureDesc == "Ann-Bus Relay Type" + (iCount + 1))
                                {
                                    // Reads `annBusRelay[iCount].relayType`.
                                    item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusRelay[iCount].relayType.strFeatureValue;
                                    item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusRelay[iCount].relayType.strFeatureValueDesc;
                                    // Leaves the relay loop on a match.
                                    break;
                                }
                                // Next relay index.
                                iCount = iCount + 1;
                            }
                            // Ends the bus relay section.
                            break;

                        // Serial printer settings, all under `annBus.annBusPrinter`.
                        case "Ann Bus Printer":
                            if (item.strFeatureDesc == "Ann-Bus Printer Port Type")
                            {
                                // The port type.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer supervision")
                            {
                                // The printer supervision flag.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer baud rate")
                            {
                                // The baud rate. Its display text may come from the default table
                                // below.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer parity")
                            {
                                // The parity setting.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer data bits")
                            {
                                // The data bits setting.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer stop bits")
                            {
                                // The stop bits setting.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Ann-Bus Printer offline timer")
                            {
                                // The offline timer setting.
                                item.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc;
                            }
                            // Ends the printer section.
                            break;

                        // The group and the feature share one name. The value sits one level down,
                        // in `clockFormat.clockFormat`.
                        case "Clock Format":
                            if (item.strFeatureDesc == "Clock Format")
                            {
                                // Copies the panel's clock format pair.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                            }
                            // Ends the Clock Format section.
                            break;


                        // Banner settings from `systemSetup.banner`.
                        case "Banner":
                            if (item.strFeatureDesc == "User Programmable Banner text")
                            {
                                // The banner text typed by the user.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Banner Display")
                            {
                                // Whether the banner is displayed.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                            }
                            // Ends the Banner section.
                            break;

                        // Timer settings from `systemSetup.timer`.
                        case "Timers":
                            if (item.strFeatureDesc == "Alarm Presignal Delay Timer")
                            {
                                // The presignal delay timer.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Positive Alarm Sequence Delay Timer")
                            {
                                // The positive alarm sequence delay, from `pASDelay`.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Waterflow Retard timer")
                            {
                                // The waterflow retard timer.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "AC Loss Reporting Delay")
                            {
                                // The reporting delay after AC loss.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc;
                            }
                            // Ends the Timers section.
                            break;

                        // Daylight savings settings from `systemSetup.dayLightSavings`.
                        case "Day Light Savings":
                            if (item.strFeatureDesc == "Daylight Savings Enable")
                            {
                                // The enable flag.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Daylight Savings Start Month")
                            {
                                // The start month.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Daylight Savings Start Week")
                            {
                                // The start week.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Daylight Savings End Month")
                            {
                                // The end month.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Daylight Savings End Week")
                            {
                                // The end week.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                            }
                            // Ends the daylight savings section.
                            break;

                        // Miscellaneous settings from `systemSetup.others`, plus the firmware
                        // string.
                        case "Others":
                            if (item.strFeatureDesc == "Trouble Reminder")
                            {
                                // The trouble reminder setting.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.others.troubleReminder.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Charger")
                            {
                                // The charger setting.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.others.charger.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Printer Supervisory")
                            {
                                // The printer supervisory setting.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.others.printerSupervisory.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.others.printerSupervisory.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Canadian Option")
                            {
                                // "Canadian Option" copies the field `CandianOption`, spelled that
                                // way on the panel type.
                                item.strFeatureValue = objPanelObject.ConfigData.systemSetup.others.CandianOption.strFeatureValue;
                                item.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                            }
                            else if (item.strFeatureDesc == "Panel Firmware")
                            {
                                // The firmware text is a plain string on the panel object, not a
                                // pair in `ConfigData`. So the same string fills both value and
                                // description.
                                item.strFeatureValue = objPanelObject.strPanelFirmwareString;
                                // The default lookup below can still replace this description if
                                // one of the entry's defaults has the firmware string as its
                                // value.
                                item.strFeatureValueDesc = objPanelObject.strPanelFirmwareString;
                            }
                            // Ends the Others section, the last group handled.
                            break;
                    }    //end of case

                    //This is for converting numeric drop down feature value and desc to
                    //user displayable desc
                    if (item.udtDefault.Length > 0)
                    {
                        // Runs for every entry, matched or not. A null `udtDefault` throws on the
                        // length check just above, and the whole pass then returns -1.
                        for (int j = 0; j < item.udtDefault.Length; j++)
                        {
                            // The current value is compared as text with each default's value. A
                            // null value never equals a non-null `strVal`, so no translation
                            // happens.
                            if (item.udtDefault[j].strVal == item.strFeatureValue)
                            {
                                // No break follows, so if two defaults share a value, the later
                                // one wins. For example, defaults ("0","Disabled") and
                                // ("1","Enabled") with a value of "1" set the description to
                                // "Enabled". With no match, the description copied from the panel
                                // remains.
                                item.strFeatureValueDesc = item.udtDefault[j].strDesc;
                            }
                        }
                    }
                    // Removing and reinserting at index i keeps the list's order and count, so the
                    // loop index stays valid. If the element is held by value, this write-back is
                    // what makes the changes above visible in the list.
                    udtPropFeatureList.RemoveAt(i);
                    // Puts the updated entry back in its original slot.
                    udtPropFeatureList.Insert(i, item);
                } //end of for loop
                // Reached only after every entry has been processed without an exception.
                return 0;

            }
            catch (Exception ex)
            {
                // The exception message is stored in a local and goes no further. The caller sees
                // only the return code.
                string strErrMessage = ex.Message;           
                // -1 tells the caller the pass stopped partway. Entries before the failing one
                // hold panel values, and the rest hold their earlier contents.
                return -1;
            }
        }
    }
}
