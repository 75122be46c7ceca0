/*
 * Decodes a block of received event-code bytes into the event-code settings of either the primary
 * or the secondary central-station phone of a FACP passed by reference. GetEventCodesStringArray
 * first turns the bytes into a string array, and one cursor, intPosition, then walks that array
 * through a fixed order of 76 slots: zone codes, single faults, NAC codes, test, acknowledge and
 * reset codes, and upload/download codes. When intCommFormat is 2, each entry minus its first
 * character is copied straight into a feature value. For any other format the phone's codes are
 * first set through mgr.fillFACPwithEventCodes, and then only the two-character halves of each
 * entry that read "00" zero the matching event or restoral code. The method returns 0 on success;
 * any exception inside the try stores its message in strErrorMessage and returns -1, keeping every
 * write made before the failure.
 */
using System;
using System.Resources;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        
        /// <summary>
        /// strCSType picks the phone: only the exact string "primary" selects the primary phone,
        /// and every other value, null included, falls to the secondary branch. EventCodeData is
        /// handed whole to GetEventCodesStringArray. intCommFormat chooses between the direct-copy
        /// layout (2) and the zero-mask layout (any other number). facp is changed in place through
        /// the ref parameter. The return value is 0 once every slot of the chosen branch has been
        /// handled, or -1 when an exception is caught inside the try.
        /// </summary>
        public int ParseEventCodes(string strCSType , Byte[] EventCodeData, int intCommFormat , ref FACP facp)
        {
            // Sized at half the byte count, e.g. 152 bytes give 76 slots and an odd 153 also gives
            // 76, because integer division drops the remainder. Each branch below replaces this
            // array with the one GetEventCodesStringArray returns, so intPosition indexes that
            // returned array. This line runs before the try, so a null EventCodeData throws here
            // and reaches the caller as an exception rather than as -1.
            string[] strReceivedEventCodesArray = new string[EventCodeData.Length / 2];
            // Shared cursor into the decoded array. Every read written as intPosition++ consumes
            // one slot, so inserting, removing or reordering a single statement below shifts every
            // later field onto the wrong entry. After a full pass through either layout it stands
            // at 76.
            int intPosition = 0;
            // Everything that can fail on short or malformed data sits inside this block, so
            // index, substring and null-reference errors become a -1 return instead of escaping.
            // Nothing is rolled back: fields written before the failing slot keep their new values
            // in the caller's facp.
            try
            {
                // String == is an ordinal, case-sensitive comparison, so "Primary" or " primary"
                // go to the secondary branch. Both branches consume the same 76-slot layout and
                // differ only in which phone's eventCodes they write and in how the non-2 format
                // is prepared.
                if (strCSType == "primary")
                {
                    // In this format the decoded strings are the code values themselves; every
                    // other format treats each entry as a pair of masks laid over codes prepared
                    // before the masking starts.
                    if (intCommFormat == 2)   //SIA/ContactID
                    {
                        // The length now is whatever GetEventCodesStringArray returns. The
                        // assignments below need at least 76 entries; with fewer, the read past
                        // the end throws, the catch returns -1, and the fields written up to that
                        // point stay changed.
                        strReceivedEventCodesArray = GetEventCodesStringArray(EventCodeData);

                        // Strips the first character of each non-null entry in place, over the
                        // whole array rather than only the 76 slots read below. An entry "1234"
                        // becomes "234", and a one-character entry becomes the empty string. An
                        // empty entry makes Substring(1) throw, because its start index is past
                        // the end, and the method returns -1 before any field is written.
                        for (int i = 0; i < strReceivedEventCodesArray.Length; i++)
                        {
                            // A null entry is left null here and is still copied below, so that
                            // feature value is set to null rather than to a stripped string.
                            if (strReceivedEventCodesArray[i] == null)
                                continue;
                            strReceivedEventCodesArray[i] = strReceivedEventCodesArray[i].Substring(1); //in case of contactID removed the qualifier and are considered here as alarmcodes.
                        }

                        // Indices 0 to 9: zone i takes entry i as its alarm code, so zone 0 reads
                        // entry 0 and zone 9 reads entry 9. The zones array needs at least ten
                        // elements. Only strFeatureValue is set in this branch, so each
                        // strFeatureValueDesc keeps whatever it held before, and no restoral group
                        // is touched.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Index 10 is the drill code and index 11, on the next line, the AC fault
                        // code. They sit between the zone alarm block and the zone fault block,
                        // and the other layouts read the same two indices for the same two fields.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 12 to 21 are the zone fault codes: zone 0 reads entry 12 and
                        // zone 9 reads entry 21, i.e. entry 12 + i for zone i.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 22 to 31 are the per-zone maintenance codes, entry 22 + i for
                        // zone i.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 32 to 35 are four single fault codes in a row: earth 32, low
                        // battery 33, no battery 34 and charger 35.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 36 to 39: the two telephone-line faults, then the two
                        // communication faults, each reading one entry.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 40 to 43, one NAC fault code each, entry 40 + i for NAC i. The
                        // nACs array needs at least four elements or the write throws and the
                        // method returns -1.
                        for (int i = 0; i < 4; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Index 44 is the voiceEvac code. Only the format-2 branches read it; the
                        // other-format branches step over the same index with a bare
                        // intPosition++, so both layouts name the same field at every index from
                        // 45 on.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 45 and 46: total communication fault, then the annunciator-bus
                        // fault.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 47 to 50: NAC disable codes, entry 47 + i for NAC i, using the
                        // same four nACs elements as the fault codes at 40 to 43.
                        for (int i = 0; i < 4; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 51 to 60: zone disable codes, entry 51 + i for zone i.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 61 to 66 are six single fault codes: memory 61, power supply 62,
                        // option card 63, printer 64, future 65 and system off-normal 66.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 67 and 68: the two 24-hour test codes.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 69 and 70: acknowledge, then reset.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Index 71. In this format the value lands only in
                        // faults.systemOffNormalRestoral; the faultsRestoral group is not touched
                        // anywhere in the format-2 branches.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 72 to 75 close the layout, so after the fourth line intPosition
                        // is 76. Entries past index 75 are not read, so a longer array passes
                        // without error and its extra entries are ignored.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = strReceivedEventCodesArray[intPosition++];                        
                    }
                    else if (intCommFormat != 2)
                    {
                        // Decodes the same bytes into the same 76-slot layout, but here each entry
                        // must hold at least four characters: characters 0-1 and 2-3 are tested on
                        // their own, so a shorter or null entry throws and the method returns -1,
                        // leaving every earlier change in place. Unlike format 2, no first
                        // character is stripped.
                        strReceivedEventCodesArray = GetEventCodesStringArray(EventCodeData);
                        // The format's codes are loaded into a fresh FACP rather than into facp.
                        // Whatever the call writes into that fresh object, only its primary-phone
                        // eventCodes are carried over below, so the rest of the caller's facp is
                        // not changed by this call.
                        FACP newFACPWithEventCodes = new FACP();
                        // The format number goes in as text, e.g. 3 becomes "3", together with the
                        // label "Primary" to match the primary branch.
                        int intRetValue = mgr.fillFACPwithEventCodes(ref newFACPWithEventCodes , intCommFormat.ToString(), 1, "Primary");
                        EventCode tempEventCode = new EventCode();
                        tempEventCode = newFACPWithEventCodes.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                        // Replaces the primary phone's eventCodes with the set from the fresh FACP
                        // before any masking. The zeroing below is then applied on top of those
                        // values, and every slot whose halves are not "00" keeps what that set
                        // held, so a mask can only clear codes and never supply new digits.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes = tempEventCode;
                        
                        // Each entry is read as two two-character halves: characters 0-1 govern
                        // the restoral code and characters 2-3 the event code. A half equal to
                        // "00" sets both strFeatureValue and strFeatureValueDesc of its field to
                        // "00000". For example, entry "0012" zeroes zonesRestoral[i].alarmCode and
                        // leaves zones[i].alarmCode as loaded, "1200" does the reverse, and "0000"
                        // zeroes both.
                        for (int i = 0; i < 10; i++)
                        {
                            // The first test reads intPosition without advancing it, and only the
                            // second test's intPosition++ moves the cursor, so each iteration
                            // consumes exactly one entry for both the event and its restoral. Zone
                            // i uses entry i here, as in the format-2 layout.
                            if (strReceivedEventCodesArray[intPosition].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = "00000";
                            }

                        }
                        
                        // Drill, index 10. This block and the zone-alarm loop test the restoral
                        // half first, while later blocks test the event half first; the order does
                        // not change the result because the two tests write different fields.
                        if (strReceivedEventCodesArray[intPosition].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = "00000";
                        }

                        // AC fault, index 11: characters 2-3 of entry 11 govern faults.aCFault,
                        // characters 0-1 govern faultsRestoral.aCFault.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = "00000";
                        }

                        // Indices 12 to 21, zone fault codes and their restorals, entry 12 + i for
                        // zone i. With entry "0000" at index 15, both zones[3].faultCode and
                        // zonesRestoral[3].faultCode become "00000".
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Indices 22 to 31: zone maintenance and its restoral, entry 22 + i for
                        // zone i. The zonesRestoral array, like zones, needs at least ten
                        // elements.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                        }

                        // Earth fault, index 32. From here to index 39 each single fault has a
                        // matching field in faultsRestoral with the same name.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = "00000";
                        }

                        // Low battery, index 33.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = "00000";
                        }

                        // No battery, index 34.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = "00000";
                        }

                        // Charger, index 35.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = "00000";
                        }

                        // Primary telephone line, index 36.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }

                        // Secondary telephone line, index 37.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }

                        // Communication fault 1, index 38.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = "00000";
                        }

                        // Communication fault 2, index 39; after this block intPosition is 40.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = "00000";
                        }

                        // Indices 40 to 43: NAC fault codes and their restorals. Both nACs and
                        // nACsRestoral need at least four elements.
                        for (int i = 0; i < 4; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Steps over index 44 without reading it, the slot format 2 uses for
                        // voiceEvac, so voiceEvac and any restoral counterpart keep the values
                        // taken from the fresh FACP. Removing this step would shift totalCommFault
                        // and every later field one entry back, and the last field would then read
                        // index 74 instead of 75.
                        intPosition++;

                        // Total communication fault, index 45.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = "00000";
                        }

                        // Annunciator-bus fault, index 46.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = "00000";
                        }

                        // Indices 47 to 50: NAC disable codes and their restorals, entry 47 + i
                        // for NAC i.
                        for (int i = 0; i < 4; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Indices 51 to 60: zone disable codes and their restorals, entry 51 + i
                        // for zone i.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Memory fault, index 61.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = "00000";
                        }

                        // Power-supply fault, index 62.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = "00000";
                        }

                        // Option card, index 63.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = "00000";
                        }

                        // Printer, index 64.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = "00000";
                        }

                        // The field named future, index 65; it is masked by the same rule as every
                        // other slot.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = "00000";
                        }

                        // System off-normal, index 66.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = "00000";
                        }

                        // 24-hour test, index 67.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }

                        // 24-hour abnormal test, index 68.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }

                        // Acknowledge, index 69.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = "00000";
                        }

                        // Reset, index 70.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = "00000";
                        }

                        // Index 71. Here systemOffNormalRestoral is masked in both faults and
                        // faultsRestoral, each by its own half of the entry.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }

                        // Index 72, first of four upload/download slots, which use the
                        // uploadDownload and uploadDownloadRestoral groups instead of faults.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }

                        // Upload successful, index 73.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = "00000";
                        }

                        // Download successful, index 74.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = "00000";
                        }

                        // Upload/download failed, index 75, the last slot; after this block
                        // intPosition is 76 and the primary branch is done.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                    }             
                }
                else
                {
                    // Mirror of the primary format-2 branch that writes secondaryPhone instead;
                    // the indices are identical, so a change to one layout must be made in all
                    // four branches to keep them aligned.
                    if (intCommFormat == 2)   //SIA/ContactID
                    {
                        // As in the primary branch, the returned array must have at least 76
                        // entries or the method returns -1 after a partial update of
                        // secondaryPhone.
                        strReceivedEventCodesArray = GetEventCodesStringArray(EventCodeData);

                        // Strips the first character of each non-null entry in place; an empty
                        // entry throws before any secondaryPhone field is written.
                        for (int i = 0; i < strReceivedEventCodesArray.Length; i++)
                        {
                            // A null entry is kept and later written as a null feature value.
                            if (strReceivedEventCodesArray[i] == null)
                                continue;
                            strReceivedEventCodesArray[i] = strReceivedEventCodesArray[i].Substring(1); //in case of contactID removed the qualifier and are considered as alarmcodes.
                        }

                        // Indices 0 to 9: zone alarm codes, entry i for zone i. Only
                        // strFeatureValue is set, and no restoral group is touched.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 10 and 11: drill and AC fault.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 12 to 21: zone fault codes.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 22 to 31: zone maintenance codes.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 32 to 39: eight single faults in the same order as the primary
                        // branch, earth first and communication fault 2 last.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 40 to 43: NAC fault codes.
                        for (int i = 0; i < 4; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Index 44, voiceEvac, read only in the format-2 branches.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 45 and 46.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 47 to 50: NAC disable codes.
                        for (int i = 0; i < 4; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 51 to 60: zone disable codes.
                        for (int i = 0; i < 10; i++)
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 61 to 66: six single fault codes.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 67 and 68: the 24-hour tests.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 69 and 70: acknowledge and reset.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Index 71, written only to faults.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = strReceivedEventCodesArray[intPosition++];

                        // Indices 72 to 75 end the layout with intPosition at 76.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = strReceivedEventCodesArray[intPosition++];
                    }
                    else if (intCommFormat != 2)
                    {
                        // Same four-character requirement as the primary non-2 branch: a null
                        // entry or one shorter than four characters throws and returns -1, with
                        // earlier writes kept.
                        strReceivedEventCodesArray = GetEventCodesStringArray(EventCodeData);

                        // Unlike the primary branch, mgr.fillFACPwithEventCodes runs on facp
                        // itself with "Secondary", so no eventCodes object is swapped in; whatever
                        // the call writes lands directly on the caller's FACP before the masking
                        // below.
                        int intRetValue = mgr.fillFACPwithEventCodes(ref facp, intCommFormat.ToString(), 1, "Secondary");

                        // Indices 0 to 9. In this loop the event half, characters 2-3, is tested
                        // first and the restoral half second, the reverse of the primary loop; the
                        // result is the same because each half writes its own field.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Drill, index 10: characters 2-3 govern faults.drill, characters 0-1
                        // faultsRestoral.drill.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = "00000";
                        }

                        // AC fault, index 11.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = "00000";
                        }

                        // Indices 12 to 21: zone fault codes and their restorals, entry 12 + i for
                        // zone i.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Indices 22 to 31: zone maintenance and its restoral.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                        }

                        // Earth fault, index 32.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = "00000";
                        }

                        // Low battery, index 33.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = "00000";
                        }

                        // No battery, index 34.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = "00000";
                        }

                        // Charger, index 35.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = "00000";
                        }

                        // Primary telephone line, index 36.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }

                        // Secondary telephone line, index 37.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }

                        // Communication fault 1, index 38.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = "00000";
                        }

                        // Communication fault 2, index 39.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = "00000";
                        }

                        // Indices 40 to 43: NAC fault codes and restorals; nACs and nACsRestoral
                        // need four elements.
                        for (int i = 0; i < 4; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Steps over index 44, the voiceEvac slot of format 2, so totalCommFault
                        // reads index 45 as in every other layout; the secondary voiceEvac keeps
                        // whatever the fill call left.
                        intPosition++;

                        // Total communication fault, index 45.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = "00000";
                        }

                        // Annunciator-bus fault, index 46.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = "00000";
                        }

                        // Indices 47 to 50: NAC disable codes and restorals.
                        for (int i = 0; i < 4; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Indices 51 to 60: zone disable codes and restorals.
                        for (int i = 0; i < 10; i++)
                        {
                            if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Memory fault, index 61.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = "00000";
                        }

                        // Power-supply fault, index 62.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = "00000";
                        }

                        // Option card, index 63.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = "00000";
                        }

                        // Printer, index 64.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = "00000";
                        }

                        // The field named future, index 65.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = "00000";
                        }

                        // System off-normal, index 66.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = "00000";
                        }

                        // 24-hour test, index 67.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }

                        // 24-hour abnormal test, index 68.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }

                        // Acknowledge, index 69.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = "00000";
                        }

                        // Reset, index 70.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = "00000";
                        }

                        // Index 71, masked in both faults and faultsRestoral.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }

                        // Index 72, first of the upload/download slots.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }

                        // Upload successful, index 73.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = "00000";
                        }

                        // Download successful, index 74.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = "00000";
                        }

                        // Upload/download failed, index 75, the last slot read.
                        if (strReceivedEventCodesArray[intPosition].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                        if (strReceivedEventCodesArray[intPosition++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                    }
                }

                // Reached only when every read in the chosen branch succeeded. Nothing checks that
                // the array held exactly 76 entries, so extra trailing entries go unread and still
                // yield 0.
                return 0;
            }
            catch (Exception Ex)
            {
                // Keeps only the message text in strErrorMessage for the caller to read after a
                // -1. The exception is not rethrown, and fields already written stay written.
                strErrorMessage = Ex.Message.ToString();
                // -1 is the only failure value, so the caller cannot tell from it which slot or
                // which kind of error stopped the parse.
                return -1;
            }  
        }
    }
}
