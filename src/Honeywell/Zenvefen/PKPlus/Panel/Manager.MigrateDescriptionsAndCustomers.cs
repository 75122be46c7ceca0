/*
 * Fills the readable description of each configured panel setting by matching its stored value
 * against that setting's table of allowed value/description pairs, and also reads adjective/noun
 * word lists, customer rows and feature rows from OLE DB databases. FillDescriptionSystemDefaults
 * works through the communicator, general, optional-module, NAC, relay and zone settings of one
 * FACP in place, skipping some settings when the panel is a Facp9050 and adding one when it is a
 * Facp9600. FillAdjectiveNoun and getCustomerInfoFromPKDatabase both build a connection string
 * from the ConnectionString app setting plus a file path, store the data access object in the
 * shared dataAccessDBMigration field and then run a fixed query. getDataTest uses the
 * strConnectionStringFixedDB and dataAccessFixed fields instead.
 */
using System;
using System.Linq;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Data;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Populates FACP object with the all the strings description corresponding to the string values
        /// </summary>
        /// <param name="objFACP"></param>
        public void FillDescriptionSystemDefaults(ref FACP objFACP)
        {
            // Any exception raised inside is swallowed by the empty catch, for example from a null
            // settings object, a null udtDefault array, or a nacs or relays array shorter than the
            // loop bounds. The remaining lookups are then skipped without notice. Descriptions set
            // before the failure stay filled, and all later ones keep whatever they held before
            // the call. The caller gets no return value or exception that tells the two outcomes
            // apart.
            try
            {
                // One counter is shared by every lookup loop below. Each for statement resets it
                // to 0, so its value after a loop is never carried into the next lookup. That
                // value is either the matching index or, when nothing matched, the array length.
                int i = 0;

                // Each lookup scans udtDefault in order, copies strDesc from the first entry whose
                // strVal equals strFeatureValue, then breaks. String == compares by content, so a
                // stored "2" matches an entry with strVal "2" but not "02" or " 2". If no entry
                // matches, strFeatureValueDesc is left as it was; an empty udtDefault means the
                // body never runs. A null strFeatureValue matches only an entry whose strVal is
                // also null.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The communicator description is looked up from the raw stored value first,
                // before the normalisation just below rewrites that value.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strDesc;
                        break;
                    }
                }
                // A stored "01" becomes "1" with the fixed description "True". Because this runs
                // after the lookup, "True" replaces whatever the table held for "01". Any other
                // value, including an already normalised "1", keeps the description found in the
                // table.
                if (objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == "01")
                {
                    objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = "1";
                    objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = "True";
                }

                // The backup reporting and ring count settings use the same first-match lookup.
                // None of these central station blocks reads another's output, so their order only
                // matters for how far the method gets if one of them throws.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The is test is also true for any type derived from Facp9050, so such panels skip
                // the panel ID lookup too and keep their existing panelId description. The same
                // test guards several later blocks.
                if (!(objFACP is Facp9050))
                {

                    for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // Reporting style and trouble call limit are looked up for every panel type,
                // Facp9050 included.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The primary central station's format, test start time, interval and phone line
                // are each resolved on their own from that setting's udtDefault table.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The secondary central station is handled the same way but starts with the phone
                // line. The order within the group has no effect on the result, because no lookup
                // depends on another.
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The general system settings start here. As with the communicator settings, a
                // setting whose stored value is absent from its table keeps its previous
                // description rather than being cleared.
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The daylight saving start and end month and week values and the enable flag are
                // looked up independently. Nothing here checks that start and end fit together,
                // only that each value has a matching table entry.
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[i].strDesc;
                        break;
                    }
                }
                // loop1style is filled for every panel. The second loop style that follows is
                // filled only for Facp9600.
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault[i].strDesc;
                        break;
                    }
                }
                // Only a Facp9600, or a type derived from it, gets loop2style described. For every
                // other panel type that description is left untouched, whatever its stored value.
                if (objFACP is Facp9600)
                {
                    for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // The printer settings, PCorPrinterInstalled here and printerBaud below, are
                // skipped for Facp9050. positiveAlarmSequence, between them, is filled for every
                // panel.
                if (!(objFACP is Facp9050))
                {
                    for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault[i].strDesc;
                        break;
                    }
                }
                if (!(objFACP is Facp9050))
                {
                    for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // troubleReminderEnabled, waterflowdevicesSilenceable and waterflowRetard are
                // resolved for all panel types without any type check.
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (i = 0; i < objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault.Length; i++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault[i].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The three optional module flags, acsModeEnabled, terminalModeEnabled and
                // udactCommunicatorEnabled, are each wrapped in their own Facp9050 check. For that
                // panel type all three keep their existing descriptions.
                if (!(objFACP is Facp9050))
                {
                    for (i = 0; i < objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                if (!(objFACP is Facp9050))
                {
                    for (i = 0; i < objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                if (!(objFACP is Facp9050))
                {
                    for (i = 0; i < objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length; i++)
                    {
                        if (objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[i].strVal)
                        {
                            objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }

                // Four NACs are described on panels other than Facp9050. The loop indexes nacs
                // directly, so the array must hold at least four entries, or two on a Facp9050. A
                // shorter array throws IndexOutOfRangeException, which the outer catch swallows,
                // so the remaining NACs, the relays and the zone settings are skipped.
                for (int iNAC = 0; iNAC < 4; ++iNAC)
                {
                    // On a Facp9050 only nacs[0] and nacs[1] are processed. For iNAC = 0 and 1 the
                    // check fails and the lookups run; at iNAC = 2 the break ends the whole NAC
                    // loop, not just this pass.
                    if ((objFACP is Facp9050) && (iNAC == 2))
                    {
                        break;
                    }
                    
                    // Seven settings per NAC each get the usual first-match lookup against that
                    // NAC's own udtDefault tables: auto silence, coding, enabled, one-minute
                    // silence inhibit, silenceable, synchronization type and type code.
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].autoSilence.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].autoSilence.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].autoSilence.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].autoSilence.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].autoSilence.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].coding.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].coding.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].coding.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].coding.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].coding.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].nACEnabled.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].nACEnabled.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].nACEnabled.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].nACEnabled.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].nACEnabled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].oneminuteSilenceInhibit.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].oneminuteSilenceInhibit.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].oneminuteSilenceInhibit.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].oneminuteSilenceInhibit.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].oneminuteSilenceInhibit.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].silenceable.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].silenceable.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].silenceable.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].silenceable.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].silenceable.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].synchronizationType.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].synchronizationType.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].synchronizationType.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].synchronizationType.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].synchronizationType.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.nacs[iNAC].typeCode.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.nacs[iNAC].typeCode.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[iNAC].typeCode.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.nacs[iNAC].typeCode.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[iNAC].typeCode.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }

                // Exactly three relays are described for every panel type, Facp9050 included, so
                // relays needs at least three entries. Only relayType is resolved for each relay.
                for(int iRelay =0; iRelay < 3; ++iRelay)
                {
                    for (i = 0; i < objFACP.systemConfigData.inputOutput.relays[iRelay].relayType.udtDefault.Length; i++)
                    {
                        if ((objFACP.systemConfigData.inputOutput.relays[iRelay].relayType.strFeatureValue == objFACP.systemConfigData.inputOutput.relays[iRelay].relayType.udtDefault[i].strVal))
                        {
                            objFACP.systemConfigData.inputOutput.relays[iRelay].relayType.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.relays[iRelay].relayType.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // Unlike the lookups above, the zone 97, 98 and 99 loops have no break and scan
                // the whole table. If several entries share the stored value, the description of
                // the last one is kept. With a single match the result equals a first-match
                // lookup.
                for (i = 0; i < objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault.Length; i++)
                {
                    if ((objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strVal == objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue))
                    {
                        objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strDesc;
                    }
                }
                // Zone 98 pre-signal follows the same full-scan rule. The comparison operands are
                // swapped relative to the earlier lookups, which does not change the result
                // because string equality is symmetric.
                for (i = 0; i < objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault.Length; i++)
                {
                    if ((objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strVal == objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue))
                    {
                        objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strDesc;
                    }
                }
                // Zone 99 two-stage is the last setting filled. Its description is set only if no
                // earlier step in the method threw.
                for (i = 0; i < objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault.Length; i++)
                {
                    if ((objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strVal == objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue))
                    {
                        objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strDesc;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public int Extract9050EventCodes(EventCodes[] primaryEventCodes, EventCodes[] secondaryEventCodes)
        {
            return 0;
        }

        /// <summary>
        /// Reads the Custom_Adjective_Noun table of the database file at strFileName and appends
        /// each word to the FACP's adjective or noun list, chosen by its Type column. There is no
        /// try/catch, so connection or query failures and a missing column propagate to the caller.
        /// Every path that returns gives 0.
        /// </summary>
        public int FillAdjectiveNoun(ref FACP objFACP, string strFileName)
        {
            string strQuery = "Select * from Custom_Adjective_Noun";

            // The ConnectionString app setting supplies everything except the data source, so it
            // must end with a separator. A setting of "Provider=X;" and a file "a.mdb" give
            // "Provider=X;Data Source=a.mdb". A missing setting reads as null, which string
            // concatenation treats as empty, leaving only "Data Source=...".
            string strConnectionstring = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            
            // The OLE DB data access object is stored in the shared dataAccessDBMigration field.
            // It replaces whatever getCustomerInfoFromPKDatabase or an earlier call left there.
            dataAccessDBMigration = 
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.
            DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oledb, strConnectionstring);
            // The result is kept in the dsAdjectiveNoun field, so it stays readable after the
            // method returns. Only Tables[0] is used below.
            dsAdjectiveNoun = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);

            // Rows are handled in the order the query returns them, and a SELECT without ORDER BY
            // does not fix that order, so list order follows the provider.
            foreach (System.Data.DataRow dr in dsAdjectiveNoun.Tables[0].Rows)
            {
                // An empty Adjective/Noun cell ends the whole import; a database null counts,
                // since DBNull converts to an empty string. Words in earlier rows are already
                // added, and words in later rows are not. An empty table returns 0 with both lists
                // unchanged.
                if (dr["Adjective/Noun"].ToString() == "")
                {
                    return 0;
                }
                // Type "0" selects the adjective list and "1" the noun list. Any other Type value,
                // such as "2" or an empty cell, skips the row without stopping the loop.
                if (dr["Type"].ToString() == "0")
                {
                    // Words are added exactly as read, without trimming. The code makes no
                    // duplicate check of its own, so running it twice on the same file adds each
                    // word again.
                    objFACP.deviceConfigData.adjectives.Add(dr["Adjective/Noun"].ToString());                    
                }
                else if (dr["Type"].ToString() == "1")
                {
                    objFACP.deviceConfigData.nouns.Add(dr["Adjective/Noun"].ToString());
                }
            }

            return 0;
        }

        /// <summary>
        /// Loads every row of the Customer table from the database file at strFileName into
        /// dsCustomer. Returns 0 on success and -1 if building the connection or running the query
        /// throws. In that case dsCustomer still refers to the DataSet the caller passed in,
        /// because it is only assigned after ExecuteDataSet returns.
        /// </summary>
        public int getCustomerInfoFromPKDatabase(ref DataSet dsCustomer, string strFileName)
        {
            try
            {
                string strQuery = "Select * from Customer";
                // The connection string is built as in FillAdjectiveNoun, so the ConnectionString
                // setting must end with its own separator before "Data Source=" is appended.
                string strConnectionstring = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;

                // This also overwrites the shared dataAccessDBMigration field, so after this call
                // it points at this customer database file rather than any earlier one.
                dataAccessDBMigration = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oledb, strConnectionstring);
                // Through ref, the caller's DataSet variable is replaced by the new DataSet from
                // ExecuteDataSet; the object passed in is not filled.
                dsCustomer = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);
            }
            catch (Exception)
            {
                // The exception itself is discarded, so -1 is the only failure signal.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Test method to access new master db
        /// </summary>
        /// <returns></returns>
        public int getDataTest()
        {
            // Runs a SELECT on the Features table of the fixed database, using the
            // strConnectionStringFixedDB field. Returns 0 when the query succeeds, whether or not
            // any rows come back.
            int iRtnValue = 0;
            try
            {
                string strQuery = "Select * from Features";                               
                // A new data access object is created on every call and stored in the
                // dataAccessFixed field, replacing the previous one. Unlike the other methods
                // here, this one takes its connection from a field, not from a file path argument.
                dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oledb, strConnectionStringFixedDB);                
                DataSet ds = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);

                // Only Tables[0] is read. When it has no rows the loop is skipped and the method
                // still returns 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string strFeatureName = row["FeatureName"].ToString();                        
                    }
                }
            }
            catch (Exception ex)
            {
                iRtnValue = -1;

                // Before the exception is passed on, its message is written to the console after a
                // newline, so the failure shows both there and in the exception that reaches the
                // caller.
                Console.Write("\n" + ex.Message);

                throw ex;
            }
            return iRtnValue;
        }
    }
}
