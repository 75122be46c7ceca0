/*
 * Copies a flat list of feature settings, held in the Manager field udtPropFeatureList, into the
 * nested configuration tree of a FACP panel object. The method first resolves the panel revision
 * from the object's revision text and records its ID. It then walks the list once, routing each
 * entry by its exact group description and then its exact feature description to one slot in
 * ConfigData. Indexed hardware such as zones, NACs, relays and Ann-Bus addresses is matched by
 * rebuilding each candidate label from a loop counter. Entries are stored by reference, so the
 * list and the panel object end up sharing the same FeatureMap instances; the result is 0 when the
 * walk finishes or -1 if anything throws.
 */
using System;
using System.Resources;
using System.Threading;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        #region Internal Methods


        /// <summary>
        /// Fills objPanelObject in place from udtPropFeatureList and returns a status code rather
        /// than a new object. The ref modifier lets member assignments reach the caller's variable
        /// even if FACP is a value type. Every object and array on the path to a slot must be
        /// reachable for any entry that targets it. A null link, or an array shorter than the index
        /// a matching label asks for, throws and the method returns -1. Those arrays are zone,
        /// nACs, relays, annBusAddr, secondaryAnnBusAddr and annBusRelay.
        /// </summary>
        internal int fillFACP(ref FACP objPanelObject) 
        {

            // One counter serves every indexed group below. Each for or while loop resets it
            // before use, so a value left over from one entry's scan never carries into the next
            // entry.
            int i = 0;

            // A single handler covers everything from the revision lookup to the last assignment.
            // A failure at any point stops the whole fill, and writes already made stay on
            // objPanelObject. A -1 result therefore means a partly filled object, not an untouched
            // one.
            try
            {
                // Resolves the panel's revision text through getPanelRevision and keeps the result
                // in the Manager field udtPanelRevision, so the lookup outlives this call and
                // other Manager members can see it. This happens before the feature walk: if the
                // lookup throws, no feature is copied at all and the method returns -1.
                udtPanelRevision = getPanelRevision(objPanelObject.strPanelRevisionText);

                // Copies the numeric revision ID from the lookup result back onto the panel
                // object. It is the only value taken from the revision record, and it is written
                // before any feature entry is read, so it survives even if a later entry makes the
                // fill fail.
                objPanelObject.intRevisionID = udtPanelRevision.lngPanelRevisionID;
                
                // Routing happens in two stages: strGroupDesc picks one branch of the outer chain,
                // then strFeatureDesc picks the slot inside it. Both use C# string equality, which
                // is ordinal and case sensitive, so a label that differs by one space or one
                // letter's case is skipped without any error. Entries matching nothing are
                // ignored. When two entries map to the same slot, the later one in list order
                // wins. An empty list leaves ConfigData untouched and still returns 0.
                foreach (FeatureMap udtSelectedGroup in udtPropFeatureList)
                {
                    //Input Output
                    if (udtSelectedGroup.strGroupDesc == "Input Output")
                    {
                        // Both the group label and the feature label must match. A 'Custom Noun'
                        // entry filed under any group other than 'Input Output' reaches none of
                        // these branches and is dropped.
                        if (udtSelectedGroup.strFeatureDesc == "Custom Noun")
                        {
                            // Stores the entry object itself, not a copy of its value. FeatureMap
                            // has to be a reference type, because members of the foreach variable
                            // are assigned further down, which C# allows only for classes. So this
                            // slot and the list element are one object, and later edits through
                            // either one show in both.
                            objPanelObject.ConfigData.inputOutput.customNoun = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Custom Adjective")
                        {
                            // The custom adjective goes into a sibling slot of the same
                            // inputOutput object. The two checks exclude each other, so one entry
                            // fills at most one of the two slots.
                            objPanelObject.ConfigData.inputOutput.customAdjective = udtSelectedGroup;
                        }                        
                    }

                    //IO Zones
                    else  if (udtSelectedGroup.strGroupDesc == "IO Zones")
                    {
                        // Ten IDC zones are matched. The counter runs from 1 to 10 to build labels
                        // with the zone number that appears in the text, and the array index is
                        // that number minus one. For example, 'IDC Zone 4 Function Select' matches
                        // when i is 4 and fills zone[3]. A label naming zone 0 or zone 11 matches
                        // no iteration and is dropped, so this loop never indexes past position 9.
                        for(i=1;i<=10;i++)
                        {
                            // Each pass rebuilds up to eight candidate labels by concatenation and
                            // compares them. Because equality is exact, 'IDC Zone 1 noun' can
                            // never match the label built for zone 10. The loop keeps running
                            // after a hit, but labels built for different i differ, so at most one
                            // iteration matches a given entry.
                            if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " Function Select")
                            {
                                // The function-select entry for zone i lands in zoneFunction. Each
                                // of the eight suffixes in this chain maps to its own field of the
                                // same zone element, so one zone is filled from up to eight
                                // separate list entries.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneFunction = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " enable/disable")
                            {
                                // The enable state is kept as the whole FeatureMap entry rather
                                // than a converted flag. Whatever value format the list uses
                                // passes unchanged into the configuration.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneEnabled = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " Freeze Supervision")
                            {
                                // The suffixes in this chain mix capitalised words ('Freeze
                                // Supervision', 'Function Select') with lower-case ones
                                // ('enable/disable', 'noun'). Each must be kept exactly as
                                // written, or the matching entry silently stops being stored.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneFreezeSupervision = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " immediate/pre-signal/pas/delay")
                            {
                                // One entry carries the zone's timing mode. All four options named
                                // in the label share this single zoneDelay slot; which one applies
                                // is decided by the entry's value, not by separate fields.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneDelay = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " detector verification")
                            {
                                // Like every zone field, detector verification is stored without
                                // touching strFeatureValueDesc. This differs from the central
                                // station event code groups further down, which overwrite that
                                // description.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneVerification = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " noun")
                            {
                                // The noun stored here is the object that the description check
                                // below may blank. So the relative order of a zone's noun and
                                // description entries in the list decides what text the noun
                                // finally holds.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneNoun = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " adjective")
                            {
                                // The adjective is stored the same way as the noun and is also a
                                // target of the description check below. The same ordering rule
                                // applies to it.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneAdjective = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " description")
                            {
                                 // Stores the description first, then inspects its value back
                                 // through the zone element. The check below reads the freshly
                                 // stored entry, so these two steps cannot be swapped.
                                 objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneDescription = udtSelectedGroup;
                                 // Compares against a fixed all-asterisk string. Only an exact
                                 // match triggers the blanking, so a string of a different length,
                                 // or one with surrounding spaces, leaves the noun and adjective
                                 // as they are.
                                 if (objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneDescription.strFeatureValue == "********************")
                                 {
                                     // Overwrites the value on the zone's existing noun entry with
                                     // a space-filled string instead of replacing the entry.
                                     // Because that entry is shared with the list, the list item
                                     // changes too. If the noun slot holds no entry at this point,
                                     // the write throws and the fill ends with -1. A noun entry
                                     // appearing later in the list replaces the slot and undoes
                                     // the blanking.
                                     objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneNoun.strFeatureValue = "          ";
                                     // Blanks the adjective in the same way. The two writes are
                                     // separate, so a failure on the adjective leaves the noun
                                     // already blanked on the panel object.
                                     objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneAdjective.strFeatureValue = "          ";
                                 }
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "IDC Zone " + i + " Message")
                            {
                                // Stores the zone message entry for zone i. The empty else after
                                // it means any other 'IDC Zone' label in this group is ignored
                                // without error.
                                objPanelObject.ConfigData.inputOutput.zone[i - 1].zoneMessages = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //IO NACs
                    else if (udtSelectedGroup.strGroupDesc == "IO NACs")
                    {
                        // Four notification appliance circuits, indexed by circuit number minus
                        // one. The labels do not share one pattern. Some put the number in the
                        // middle, as in 'Notification Appliance Circuit 2 Enable'. Others put it
                        // at the end, as in 'Auto Silence Notification Appliance Circuit 2'. Each
                        // must be built exactly as shown.
                        for (i = 1; i <= 4; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Notification Appliance Circuit " + i + " Enable")
                            {
                                // 'Notification Appliance Circuit 3 Enable' matches when i is 3
                                // and fills nACs[2].nACEnabled. A circuit 5 label matches no
                                // iteration and is ignored.
                                objPanelObject.ConfigData.inputOutput.nACs[i - 1].nACEnabled = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Notification Appliance Circuit " + i + " Silence")
                            {
                                // The silence setting uses the middle-number pattern.
                                // 'Notification Appliance Circuit 1 Silence' fills
                                // nACs[0].nACSilence.
                                objPanelObject.ConfigData.inputOutput.nACs[i - 1].nACSilence = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Silence Inhibit Notification Appliance Circuit " + i)
                            {
                                  // Here the number is the last part of the label. 'Silence
                                  // Inhibit Notification Appliance Circuit 4' therefore matches at
                                  // i = 4 and fills nACs[3].nACSilenceInhibit.
                                  objPanelObject.ConfigData.inputOutput.nACs[i - 1].nACSilenceInhibit= udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Auto Silence Notification Appliance Circuit " + i)
                            {
                                 // The auto silence label also ends with the circuit number. It is
                                 // stored beside the silence inhibit entry of the same circuit
                                 // element.
                                 objPanelObject.ConfigData.inputOutput.nACs[i - 1].nACAutoSilence= udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Notification Appliance Circuit " + i + " Coding")
                            {
                                // The coding entry completes the five slots that can be filled for
                                // each circuit. Any other label in the 'IO NACs' group falls
                                // through to the empty else.
                                objPanelObject.ConfigData.inputOutput.nACs[i - 1].nACCoding= udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //IO Relays
                    else if (udtSelectedGroup.strGroupDesc == "IO Relays")
                    {
                        // Three programmable relays. 'Programmable Relay 2' fills
                        // relays[1].relayFunction. A label with anything after the number, or a
                        // relay number above 3, is not matched.
                        for (i = 1; i <= 3; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Programmable Relay " + i)
                            {
                                objPanelObject.ConfigData.inputOutput.relays[i - 1].relayFunction = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //Primary Central Station Zone Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station Zone Event Codes")
                    {
                        // Zone event codes for the primary central station number. Labels take the
                        // form 'Primary # ZONE_', then the zone number, then an underscore suffix.
                        // For example, 'Primary # ZONE_7_FAULT' matches when i is 7 and fills
                        // zones[6].faultCode.
                        for (i = 1; i <= 10; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_ALARM")
                            {
                                // Before storing, each event-code entry has its description
                                // replaced by its raw value, so later readers of
                                // strFeatureValueDesc see the code itself. The write goes to the
                                // shared entry, so the list element changes as well. This copy
                                // happens in every branch of the central station event code
                                // groups, primary and secondary, and in no other group.
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i - 1].alarmCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_DISABLE")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The DISABLE suffix fills disableCode of the same zone element.
                                // The copy of the value into the description happens first,
                                // exactly as for the alarm code.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_FAULT")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The FAULT suffix fills faultCode. 'Primary # ZONE_10_FAULT'
                                // reaches zones[9], the last position this loop can touch.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_DIRTY")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The 'DIRTY' suffix is stored in zoneMaintenance, not in a field
                                // named after the label word. A search by label text will not find
                                // this slot.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i - 1].zoneMaintenance = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_ALARM RESTORAL")
                            {
                                // A ' RESTORAL' suffix, with a leading space, sends the entry to
                                // zonesRestoral, a parallel array with the same four field names
                                // as zones. 'Primary # ZONE_2_ALARM RESTORAL' is not equal to the
                                // plain alarm label, so it passes the first branch and fills
                                // zonesRestoral[1].alarmCode.
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i - 1].alarmCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_DISABLE RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The disable restoral code goes to zonesRestoral at the same
                                // index as its plain DISABLE twin, so the two codes for one zone
                                // sit at matching positions in the two arrays.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_FAULT RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The fault restoral follows the same pairing; 'Primary #
                                // ZONE_5_FAULT RESTORAL' fills zonesRestoral[4].faultCode.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # ZONE_" + i + "_DIRTY RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // DIRTY RESTORAL maps to zoneMaintenance in the restoral array,
                                // keeping the name mismatch of the plain DIRTY code.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i - 1].zoneMaintenance = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //Primary Central Station NAC Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station NAC Event Codes")
                    {
                        // Primary NAC event codes hold only fault and disable codes, each with a
                        // restoral twin. 'Primary # NAC_4_DISABLE RESTORAL' matches when i is 4
                        // and fills nACsRestoral[3].disableCode. NAC numbers above 4 are not
                        // matched.
                        for (i = 1; i <= 4; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Primary # NAC_" + i + "_FAULT")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The fault code for NAC i goes to nACs[i - 1] under eventCodes.
                                // This array is separate from the inputOutput.nACs array filled in
                                // the 'IO NACs' group, despite the shared name.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # NAC_" + i + "_DISABLE")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # NAC_" + i + "_FAULT RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The restoral fault code for NAC i fills the nACsRestoral element
                                // at the same index as its plain fault code.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Primary # NAC_" + i + "_DISABLE RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i - 1].disableCode = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //Primary Central Station System Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station System Event Codes")
                    {
                        // System event codes form a flat chain with no index loop. Each label maps
                        // to one named field of faults, or of faultsRestoral for the ' RESTORAL'
                        // forms. The checks run top to bottom and the first equal label is taken.
                        if (udtSelectedGroup.strFeatureDesc == "Primary # GROUND_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // GROUND_FAULT is stored in the field earth. The field names in this
                            // chain often do not repeat the label words, so the pairing must be
                            // checked here when adding or renaming a code.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TELCO_LINE_1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // TELCO_LINE_1 maps to telcoPrimaryLine. TELCO_LINE_2, further down,
                            // maps to telcoSecondaryLine.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # NO_BAT_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // NO_BAT_FAULT and LO_BAT_FAULT map to two separate fields, noBattery
                            // and lowBattery. The labels differ only in their prefix, and exact
                            // matching keeps them apart.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # LO_BAT_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # OPTION_CARD1_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // OPTION_CARD1_FAULT is stored in optionCard. The card number in the
                            // label does not appear in the field name.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # DRILL_ACTIVE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // DRILL_ACTIVE maps to drill.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # AC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // AC_FAULT maps to aCFault.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # COMM_FAULT_1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // Communication faults use three separate slots: commFault1 here,
                            // commFault2 next, and totalCommFault after that. Each is matched by
                            // its own exact label.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # COMM_FAULT_2")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TOTAL_COMM_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # FUTURE1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The FUTURE1 label fills the field future. It is copied and stored
                            // like any other code.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # MEMORY_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // PWR_SUPPLY_SYNC_FAULT is stored in powerSupplyFault.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # RESET_IN_SYS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // RESET_IN_SYS fills faults.reset. Because the first equal label in
                            // the chain wins, this branch takes every entry carrying that exact
                            // label.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // OFF_NORMAL_MESSAGE fills systemOffNormal.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # SYSTEM_RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // 'Primary # SYSTEM_RESTORAL' is a plain event code and goes into
                            // faults.systemOffNormalRestoral. Its own restoral twin is the label
                            // 'Primary # SYSTEM_RESTORAL RESTORAL' further down, which fills
                            // faultsRestoral.systemOffNormalRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Primary # 24_HOUR_TEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // Labels starting with a digit, such as 24_HOUR_TEST, are matched as
                            // plain text like the rest. This one fills twentyFourHrTest, and the
                            // abnormal variant below fills twentyFourHrAbnormalTest.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TELCO_LINE_2")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # CHARGER_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // CHARGER_FAULT maps to charger in the event codes. This is distinct
                            // from systemSetup.others.charger, which the 'Others' group fills from
                            // a 'Charger' entry.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # PRINTER_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // PRINTER_FAULT maps to printer.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # SBUS_FAULT")
                        {
                        udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // SBUS_FAULT is stored in a field named annBus under
                            // eventCodes.faults. This is a separate slot from the Ann-Bus option
                            // module object of the same name under optionModules.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # VOICE_EVAC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // VOICE_EVAC_FAULT maps to voiceEvac.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # ACKNOWLEDGE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // ACKNOWLEDGE maps to ack.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # RESET_IN_SYS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # GROUND_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // From here the chain fills faultsRestoral with the same field names
                            // as faults, each matched by its label with ' RESTORAL' appended. The
                            // restoral branches are listed in a different order from the fault
                            // branches. Order does not change which slot a label fills as long as
                            // the labels are distinct.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TELCO_LINE_1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # NO_BAT_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # LO_BAT_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery = udtSelectedGroup;
                        }
                      
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # VOICE_EVAC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // VOICE_EVAC_FAULT RESTORAL fills faultsRestoral.voiceEvac.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # ACKNOWLEDGE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # RESET_IN_SYS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # OPTION_CARD1_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // OPTION_CARD1_FAULT RESTORAL fills faultsRestoral.optionCard. The
                            // label keeps the card number, but the field does not.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # DRILL_ACTIVE RESTORAL")
                        
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // DRILL_ACTIVE RESTORAL maps to faultsRestoral.drill. The blank line
                            // between the condition and its block does not affect matching.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # AC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # COMM_FAULT_1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # COMM_FAULT_2 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The COMM_FAULT_2 restoral mirrors the plain code's slot in
                            // faultsRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TOTAL_COMM_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # FUTURE1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // FUTURE1 RESTORAL fills faultsRestoral.future, matching its plain
                            // twin's field name.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # MEMORY_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # SYSTEM_RESTORAL RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // A label ending in 'SYSTEM_RESTORAL RESTORAL' fills
                            // faultsRestoral.systemOffNormalRestoral. The doubled word is part of
                            // the expected text.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Primary # 24_HOUR_TEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The 24-hour abnormal test restoral fills
                            // faultsRestoral.twentyFourHrAbnormalTest.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # TELCO_LINE_2 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The TELCO_LINE_2 restoral goes to telcoSecondaryLine in
                            // faultsRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # CHARGER_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # PRINTER_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # SBUS_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // SBUS_FAULT RESTORAL fills faultsRestoral.annBus. It is the last
                            // restoral checked in this group; anything unmatched reaches the empty
                            // else.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Primary Central Station Upload Download Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station Upload Download Event Codes")
                    {
                        // Upload/download event codes: four events, each with a restoral twin,
                        // stored in uploadDownload and uploadDownloadRestoral. There is no loop
                        // because each label names exactly one event.
                        if (udtSelectedGroup.strFeatureDesc == "Primary # UPDOWN_REQUEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // UPDOWN_REQUEST maps to uploadDownloadRequest.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # UPLOAD_SUCCESS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // UPLOAD_SUCCESS and DOWNLOAD_SUCCESS fill separate slots,
                            // uploadSuccessful and downloadSuccessful.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # UPDOWN_FAILURE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // UPDOWN_FAILURE is stored in uploadDownloadFailed.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Primary # UPDOWN_REQUEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The restoral forms of the four upload/download events fill
                            // uploadDownloadRestoral with the same field names as the plain forms.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # UPLOAD_SUCCESS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary # UPDOWN_FAILURE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Secondary Central Station Zone Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station Zone Event Codes")
                    {
                        // Secondary zone event codes mirror the primary block, with 'Secondary # '
                        // in place of 'Primary # ' and secondaryPhone in place of primaryPhone. A
                        // change to one block's labels or fields needs the same change in the
                        // other for the two phone numbers to stay consistent.
                        for (i = 1; i <= 10; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_ALARM")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // 'Secondary # ZONE_3_ALARM' matches when i is 3 and fills
                                // secondaryPhone.eventCodes.zones[2].alarmCode, after its
                                // description has been set to its value.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i - 1].alarmCode= udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_DISABLE")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_FAULT")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_DIRTY")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // As on the primary side, the DIRTY suffix for the secondary
                                // number is stored in zoneMaintenance.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i - 1].zoneMaintenance = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_ALARM RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // Secondary restoral codes go to zonesRestoral under
                                // secondaryPhone, at the same index as their plain twins.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i - 1].alarmCode= udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_DISABLE RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_FAULT RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # ZONE_" + i + "_DIRTY RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i - 1].zoneMaintenance = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //Secondary Central Station NAC Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station NAC Event Codes")
                    {
                        // Secondary NAC codes repeat the primary pattern over four circuits.
                        // 'Secondary # NAC_2_FAULT' fills nACs[1].faultCode under secondaryPhone.
                        for (i = 1; i <= 4; i++)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Secondary # NAC_" + i + "_FAULT")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # NAC_" + i + "_DISABLE")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i - 1].disableCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # NAC_" + i + "_FAULT RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                // The secondary NAC fault restoral fills nACsRestoral under
                                // secondaryPhone at the circuit number minus one.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i - 1].faultCode = udtSelectedGroup;
                            }
                            else if (udtSelectedGroup.strFeatureDesc == "Secondary # NAC_" + i + "_DISABLE RESTORAL")
                            {
                                udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i - 1].disableCode = udtSelectedGroup;
                            }
                            else
                            {
                            }
                        }
                    }
                    //Secondary Central Station System Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station System Event Codes")
                    {
                        // The secondary system event codes repeat the primary chain label for
                        // label, with the field mapping unchanged: GROUND_FAULT to earth,
                        // TELCO_LINE_1 to telcoPrimaryLine, and so on.
                        if (udtSelectedGroup.strFeatureDesc == "Secondary # GROUND_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TELCO_LINE_1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // Under the secondary number, TELCO_LINE_1 still maps to
                            // telcoPrimaryLine. The primary/secondary in the field name refers to
                            // the line, not to which central station number is being filled.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # NO_BAT_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # LO_BAT_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # DRILL_ACTIVE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # AC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # COMM_FAULT_1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # COMM_FAULT_2")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # FUTURE1")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // FUTURE1 under the secondary number fills secondaryPhone's
                            // faults.future.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # MEMORY_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # RESET_IN_SYS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # SYSTEM_RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The plain SYSTEM_RESTORAL code for the secondary number fills
                            // faults.systemOffNormalRestoral, as on the primary side.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # 24_HOUR_TEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TELCO_LINE_2")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # CHARGER_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # PRINTER_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # SBUS_FAULT")
                        {
                        udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                        // SBUS_FAULT for the secondary number maps to faults.annBus under
                        // secondaryPhone. The indentation here differs, but the block belongs to
                        // the same else-if chain.
                        objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus = udtSelectedGroup;
                    }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # ACKNOWLEDGE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # RESET_IN_SYS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # GROUND_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The secondary restoral chain begins here and fills faultsRestoral
                            // under secondaryPhone. Its branch order is not the same as the
                            // primary restoral chain's.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TELCO_LINE_1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # NO_BAT_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # LO_BAT_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The OPTION_CARD1_FAULT restoral for the secondary number fills
                            // faultsRestoral.optionCard.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # DRILL_ACTIVE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # AC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # COMM_FAULT_1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # COMM_FAULT_2 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # FUTURE1 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # MEMORY_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # SYSTEM_RESTORAL RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // SYSTEM_RESTORAL RESTORAL for the secondary number fills
                            // faultsRestoral.systemOffNormalRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # 24_HOUR_TEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # TELCO_LINE_2 RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # CHARGER_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # PRINTER_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # SBUS_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // SBUS_FAULT RESTORAL for the secondary number fills
                            // faultsRestoral.annBus.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue; 
                            // VOICE_EVAC_FAULT RESTORAL for the secondary number fills
                            // faultsRestoral.voiceEvac.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # ACKNOWLEDGE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # RESET_IN_SYS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // RESET_IN_SYS RESTORAL for the secondary number fills
                            // faultsRestoral.reset; unmatched secondary system labels fall to the
                            // empty else below.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Secondary Central Station Upload Download Event Codes
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station Upload Download Event Codes")
                    {

                        // The secondary upload/download codes mirror the primary group and fill
                        // uploadDownload and uploadDownloadRestoral under secondaryPhone.
                        if (udtSelectedGroup.strFeatureDesc == "Secondary # UPDOWN_REQUEST")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # UPLOAD_SUCCESS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # UPDOWN_FAILURE")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # UPDOWN_REQUEST RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            // The secondary UPDOWN_REQUEST restoral fills
                            // uploadDownloadRestoral.uploadDownloadRequest.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # UPLOAD_SUCCESS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary # UPDOWN_FAILURE RESTORAL")
                        {
                            udtSelectedGroup.strFeatureValueDesc = udtSelectedGroup.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //DACT
                    else if (udtSelectedGroup.strGroupDesc == "DACT")
                    {
                        // Only the 'Dact Enabled' feature is read from the DACT group. It fills
                        // centralStationCommEnabled on the dact module, a field whose name differs
                        // from the label.
                        if (udtSelectedGroup.strFeatureDesc == "Dact Enabled")
                        {
                             objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Central Station
                    else if (udtSelectedGroup.strGroupDesc == "Central Station")
                    {
                        // Central station settings that apply to both numbers: backup reporting,
                        // trouble call limiting, the reporting flag and line two supervision.
                        // Unlike the event code groups, these entries keep their description
                        // untouched.
                        if (udtSelectedGroup.strFeatureDesc == "Backup Reporting")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.backupReporting = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Trouble Call Limiting")
                        {
                            // 'Trouble Call Limiting' is stored in troubleCallLimit.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.troubleCallLimit = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Reporting Disabled")
                        {
                            // The 'Reporting Disabled' entry is stored as it is in the field
                            // ReportingEnabled. No conversion or inversion of the value happens
                            // here.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.ReportingEnabled = udtSelectedGroup;
                        }

                        else if (udtSelectedGroup.strFeatureDesc == "Phone Line Two Supervision")
                        {
                            // 'Phone Line Two Supervision' is stored in PhoneLineSupervision. The
                            // line number from the label is not part of the field name.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }

                    //Primary Central Station
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station Phone")
                    {
                        // Settings of the primary central station number: phone number,
                        // communication format, account code, test time and test interval. Each
                        // label repeats 'Primary Central Station' and must match in full.
                        if (udtSelectedGroup.strFeatureDesc == "Primary Central Station Phone number")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary Central Station Number Communication Format")
                        {
                            // The label 'Primary Central Station Number Communication Format'
                            // fills the field communicationformat, written in lower case as it
                            // stands.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary Central Station Account Code")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary Central Station Number 24 Hour Test Time")
                        {
                            // The 24-hour test time entry fills hourTestTime. The interval below
                            // is a separate entry and a separate slot.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Primary Central Station Number 24/12/8/6 Hour Test")
                        {
                            // The '24/12/8/6 Hour Test' label is one feature stored in
                            // testTimeInterval. The slashes are part of the label text and must
                            // match exactly.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }

                    //Primary Central Station Phone Line
                    else if (udtSelectedGroup.strGroupDesc == "Primary Central Station Phone Line")
                    {
                        // Dialling settings for the primary number arrive in their own group,
                        // separate from the phone number group above, but they fill the same
                        // primaryPhone object.
                        if (udtSelectedGroup.strFeatureDesc == "Touch-tone/Rotary Select for Primary Phone")
                        {
                            // 'Touch-tone/Rotary Select for Primary Phone' is stored in
                            // phoneLineType.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Make/Break ratio for Primary Phone")
                        {
                            // The make/break ratio for the primary number fills makeBreakRatio.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Secondary Central Station
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station Phone")
                    {
                        // The secondary number's settings use the same five slots as the primary
                        // ones, on secondaryPhone, with 'Secondary' in every label.
                        if (udtSelectedGroup.strFeatureDesc == "Secondary Central Station Phone number")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary Central Station Number Communication Format")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary Central Station Account Code")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary Central Station Number 24 Hour Test Time")
                        {
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary Central Station Number 24/12/8/6 Hour Test")
                        {
                            // The secondary '24/12/8/6 Hour Test' entry fills
                            // secondaryPhone.testTimeInterval.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Secondary Central Station Phone Line
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Central Station Phone Line")
                    {
                        if (udtSelectedGroup.strFeatureDesc == "Touch-tone/Rotary Select for Secondary Phone")
                        {
                            // Touch-tone/rotary selection for the secondary number fills
                            // secondaryPhone.phoneLineType.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Make/Break ratio for Secondary Phone")
                        {
                            // The secondary make/break ratio fills secondaryPhone.makeBreakRatio.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio = udtSelectedGroup;
                        }
                        else
                        {
                        }


                    }
                    //Service Terminal
                    else if (udtSelectedGroup.strGroupDesc == "Service Terminal")
                    {

                        // Service terminal settings: two phone numbers, a ring count and a panel
                        // identification number, all under dact.serviceTerminal.
                        if (udtSelectedGroup.strFeatureDesc == "Service Terminal Number 1 Phone Number")
                        {
                            objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ring Count on Primary Phone Line")
                        {
                            // 'Ring Count on Primary Phone Line' belongs to the 'Service Terminal'
                            // group, not to the primary phone groups. An entry filed under a phone
                            // group would not reach this slot.
                            objPanelObject.ConfigData.optionModules.dact.serviceTerminal.ringCount = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Service Terminal Number 2 Phone Number")
                        {
                            objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2 = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Panel Identification No")
                        {
                            // 'Panel Identification No' fills panelIDNumber on the service
                            // terminal object.
                            objPanelObject.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Ann Bus
                    else if (udtSelectedGroup.strGroupDesc == "Ann Bus")
                    {
                        // Ann-Bus enable flags for the primary and secondary bus, plus the
                        // all-call setting, are all stored on the annBus option module.
                        if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusEnabled= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "ACC Zone All Call")
                        {
                            // The 'ACC Zone All Call' label is stored in annBusZPMZoneCall; the
                            // label and field name share no words.
                            objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Secondary Ann-Bus Enabled")
                        {
                            // The secondary bus enable flag lives beside the primary one on the
                            // same annBus object.
                            objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Ann Bus Address
                    else if (udtSelectedGroup.strGroupDesc == "Ann Bus Address")
                    {
                        // Scans the 32 primary Ann-Bus addresses with a while loop. i indexes
                        // annBusAddr from 0, and k runs one ahead so that it equals the address
                        // number written in the label.
                        i = 0;
                        int k = 1;
                        while (i < 32)
                        {
                            // The label has no space between 'Type' and the number, so 'Ann-Bus
                            // Module Type5' matches when i is 4. Exact equality keeps 'Type1'
                            // apart from 'Type10' through 'Type19'.
                            if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Module Type" + (i + 1))
                            {
                                 // Writes the address as text before storing the module type. For
                                 // 'Ann-Bus Module Type5', i is 4 and k is 5, so
                                 // annBusAddr[4].address receives '5'. The address entry already
                                 // on that element is modified in place, not replaced. Only
                                 // addresses whose module type appears in the list are numbered
                                 // here.
                                 objPanelObject.ConfigData.optionModules.annBus.annBusAddr[i].address.strFeatureValue = k.ToString();
                                 // Stores the module type entry for that address. It is the same
                                 // shared FeatureMap object as the list element.
                                 objPanelObject.ConfigData.optionModules.annBus.annBusAddr[i].moduleType = udtSelectedGroup;
                            }
                            else
                            {
                            }
                            // Both counters advance on every pass, matched or not. So k stays
                            // equal to i + 1 throughout, and the loop ends after exactly 32
                            // passes.
                            i++;
                            k++;
                        }
                    }
                    //Secondary Ann Bus Address
                    else if (udtSelectedGroup.strGroupDesc == "Secondary Ann Bus Address")
                    {
                        // Same scan over 32 positions for the secondary bus, with its own local k.
                        // It is separate from the k of the primary branch because each is declared
                        // inside its own block.
                        i = 0;
                        int k = 1;
                        while (i < 32)
                        {
                            if (udtSelectedGroup.strFeatureDesc == "Secondary Ann-Bus Module Type" + (i + 1))
                            {
                                // Same numbering for the secondary bus: 'Secondary Ann-Bus Module
                                // Type12' gives i = 11 and writes '12' into
                                // secondaryAnnBusAddr[11].address before storing the module type.
                                objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[i].address.strFeatureValue = k.ToString();
                                objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[i].moduleType = udtSelectedGroup;
                            }
                            else
                            {
                            }
                            i++;
                            k++;
                        }
                    }
                    //80 Module
                    else if (udtSelectedGroup.strGroupDesc == "80 Module")
                    {
                        // LCD annunciator options: piezo, lock, and the acknowledge, silence,
                        // reset and drill buttons. Each fills its own flag on annBus80Module.
                        if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD piezo enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD lock enabled")
                        {
                             objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD ACK button enabled")
                        {
                            // The ACK button flag fills annBusLCDAckEnabled. The silence, reset
                            // and drill flags below drop 'LCD' from their field names.
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD Silence button enabled")
                        {
                            
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD Reset button enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus LCD Drill button enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //ANN IO LED
                    else if (udtSelectedGroup.strGroupDesc == "ANN IO LED")
                    {
                        // The single I/O LED piezo flag is stored under annBus80Module, beside the
                        // LCD flags, even though it arrives in its own 'ANN IO LED' group.
                        if (udtSelectedGroup.strFeatureDesc == "Ann-Bus I/O LED piezo enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Ann Bus Relays
                    else if (udtSelectedGroup.strGroupDesc == "Ann Bus Relays")
                    {
                        // Ten Ann-Bus relays, scanned from index 0. No second counter is needed
                        // because the relay type is the only value stored.
                        i = 0;
                        while (i < 10)
                        {
                            // 'Ann-Bus Relay Type3', with no space before the number, fills
                            // annBusRelay[2].relayType. Relay numbers 0 or above 10 are not
                            // matched.
                            if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Relay Type" + (i + 1))
                            {
                                 objPanelObject.ConfigData.optionModules.annBus.annBusRelay[i].relayType= udtSelectedGroup;
                            }
                            else
                            {
                            }
                            // The counter advances whether or not the label matched, so every
                            // entry costs exactly ten comparisons in this group.
                            i++;
                        }
                    }
                    //Ann Bus Printer
                    else if (udtSelectedGroup.strGroupDesc == "Ann Bus Printer")
                    {
                        // Printer port settings: port type, supervision, baud rate, parity, data
                        // bits, stop bits and offline timer, each stored whole on annBusPrinter.
                        if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer Port Type")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer supervision")
                        {
                            // Printer supervision here is a separate slot from
                            // systemSetup.others.printerSupervisory, which the 'Others' group
                            // fills.
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision=udtSelectedGroup ;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer baud rate")
                        {
                             objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer parity")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer data bits")
                        {
                              objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits=udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer stop bits")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits =udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Ann-Bus Printer offline timer")
                        {
                             objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer= udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                
                    //Clock Format
                    else if (udtSelectedGroup.strGroupDesc == "Clock Format")
                    {
                        // The clock format group and feature share the same label. The entry must
                        // carry 'Clock Format' in both fields to be stored.
                        if (udtSelectedGroup.strFeatureDesc == "Clock Format")
                        {
                            objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }

                    //Banner
                    else if (udtSelectedGroup.strGroupDesc == "Banner")
                    {
                        // Banner display mode and the user banner text arrive as two entries and
                        // fill two slots on systemSetup.banner.
                        if (udtSelectedGroup.strFeatureDesc == "Banner Display")
                        {
                             
                            objPanelObject.ConfigData.systemSetup.banner.bannerDisplay = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "User Programmable Banner text")
                        {
                            objPanelObject.ConfigData.systemSetup.banner.bannerText = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Timers
                    else if (udtSelectedGroup.strGroupDesc == "Timers")
                    {
                        // System timers: positive alarm sequence delay, presignal delay, waterflow
                        // retard and AC loss reporting delay, each in its own slot on
                        // systemSetup.timer.
                        if (udtSelectedGroup.strFeatureDesc == "Positive Alarm Sequence Delay Timer")
                        {
                            objPanelObject.ConfigData.systemSetup.timer.pASDelay = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Alarm Presignal Delay Timer")
                        {
                            // The 'Alarm Presignal Delay Timer' entry fills the field presignal.
                            objPanelObject.ConfigData.systemSetup.timer.presignal= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Waterflow Retard timer")
                        {
                            // The 'Waterflow Retard timer' entry, with lower-case 'timer', fills
                            // waterFlow.
                            objPanelObject.ConfigData.systemSetup.timer.waterFlow = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "AC Loss Reporting Delay")
                        {
                            objPanelObject.ConfigData.systemSetup.timer.aCLossDelay = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Day Light Savings
                    else if (udtSelectedGroup.strGroupDesc == "Day Light Savings")
                    {
                        // Daylight saving settings: an enable flag plus start and end month and
                        // week. Each is stored whole, with no check that the start comes before
                        // the end.
                        if (udtSelectedGroup.strFeatureDesc == "Daylight Savings Enable")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.enable = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Daylight Savings Start Month")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.startMonth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Daylight Savings Start Week")
                        {
                             objPanelObject.ConfigData.systemSetup.dayLightSavings.startWeek= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Daylight Savings End Month")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.endMonth = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Daylight Savings End Week")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.endWeek = udtSelectedGroup;
                        }
                        else
                        {
                        }
                    }
                    //Others
                    else if (udtSelectedGroup.strGroupDesc == "Others")
                    {
                        // Miscellaneous settings, including the firmware entry, which alone among
                        // all branches writes to a plain property of the panel object instead of a
                        // ConfigData slot.
                        if (udtSelectedGroup.strFeatureDesc == "Trouble Reminder")
                        {
                            objPanelObject.ConfigData.systemSetup.others.troubleReminder = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Charger")
                        {
                            objPanelObject.ConfigData.systemSetup.others.charger= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Printer Supervisory")
                        {
                            objPanelObject.ConfigData.systemSetup.others.printerSupervisory= udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Canadian Option")
                        {
                            // 'Canadian Option' is stored in the field CandianOption, used as it
                            // stands.
                            objPanelObject.ConfigData.systemSetup.others.CandianOption = udtSelectedGroup;
                        }
                        else if (udtSelectedGroup.strFeatureDesc == "Panel Firmware")
                        {
                            // Only the exact value '01.01' is treated specially. Any other text,
                            // including the same digits with extra spaces, is copied as the
                            // firmware string.
                            if (udtSelectedGroup.strFeatureValue == "01.01")
                            {
                                // With the value '01.01', the firmware string is cleared to null
                                // rather than kept. Code reading strPanelFirmwareString must
                                // therefore handle null.
                                objPanelObject.strPanelFirmwareString = null;
                            }
                            else
                            {
                                // Any other firmware value is copied as a string reference. It is
                                // not a FeatureMap entry, so later edits to the list item do not
                                // change it.
                                objPanelObject.strPanelFirmwareString = udtSelectedGroup.strFeatureValue;
                            }                            
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }

                // Reached once every entry has been visited. 0 means the walk finished, not that
                // any entry matched, since unmatched entries are skipped without error.
                return 0;

            }
            catch (Exception objException)
            {
                // Any exception ends up here: one from the revision lookup, a null link on a slot
                // path, or a matched label whose target array is too short. The message is read
                // into a local only.
                string strMsg = objException.Message;
                // The caller receives just -1, and objPanelObject keeps whatever was assigned
                // before the failure, including the revision ID if that step succeeded.
                return -1;
            }
        }

        #endregion

    }
}
