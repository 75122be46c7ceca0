/*
 * Copies feature defaults from the Manager's cached feature list onto a panel configuration
 * object, then derives display text for its devices and annunciator addresses.
 * FillFacpWithDefaults loads that list through getFeatureValueMap only when it is empty. It then
 * walks each FeatureMap entry and routes it, by its group description and feature name strings, to
 * the matching setting on objPanelObject. Most settings receive only the entry's udtDefault, but
 * some adopt the whole entry when the panel holds no value for them yet. Several groups apply only
 * to certain PanelRevision values or to Facp9050 or Facp9200 panels. The same loop pass also fills
 * description strings for detectors, modules and the first eight primary and secondary annunciator
 * addresses, and the method returns 0, -2 or 1 to report the outcome.
 */
using System;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Global Object for maintainig main instances of objects.
    /// </summary>
    public partial class Manager
    {

        /// <summary>
        /// This function fills all the default values of the panel
        /// </summary>
        /// <param name="objPanelObject"></param>
        /// <returns></returns>
        public int FillFacpWithDefaults(ref FACP objPanelObject)
        {
            //INIT
            int intResult = 0;
            // Holds only the loader's return value; the check below treats any negative result as
            // a failed load, while zero or a positive count lets the fill go ahead.
            int intFeatureMapCount = 0;
            // The try spans loading and filling. Any exception thrown while walking the nested
            // settings ends in the catch that returns 1. Writes already made to objPanelObject
            // remain, because the method changes that object directly rather than a working copy.
            try
            {
                // arlFeatureValueList is state on the Manager that outlives this call. It is
                // loaded only while it is empty, so a later call reuses whatever list is already
                // held, whatever revision the panel passed in carries. A caller that needs a
                // different revision's features must make sure the list is empty before calling.
                if (arlFeatureValueList.Count == 0)
                {
                    // The loader is keyed by the panel's intRevisionID. Its result is not used as
                    // a list; the loop below reads arlFeatureValueList, so this call is expected
                    // to populate that field as a side effect.
                    intFeatureMapCount = getFeatureValueMap(objPanelObject.intRevisionID);
                    // A negative count stops the method before any setting is touched, so the
                    // panel object comes back unchanged when the map cannot be loaded.
                    if (intFeatureMapCount < 0)
                    {
                        // -2 is distinct from the 1 returned by the catch block. Callers can tell
                        // a failed feature-map load apart from an exception during the fill.
                        return -2;
                    }
                }
                //get count
                int arlCount = arlFeatureValueList.Count;

                //Build Feature Objects
                FeatureMap featureObj;
                // The list holds plain Object values, and each one is cast. An element that is not
                // a FeatureMap raises InvalidCastException, which the outer catch turns into a
                // return of 1. An empty list skips the whole body, so no defaults and no device or
                // annunciator descriptions are produced, yet the method still returns 0.
                foreach (Object obj in arlFeatureValueList)
                {
                    // featureObj is the single entry being routed in this pass. Every branch below
                    // reads its strGroupDesc, strFeatureName and udtDefault, and some branches
                    // store the entry itself on the panel.
                    featureObj = (FeatureMap)obj;
                    // Group and feature names are matched by exact, case-sensitive string
                    // equality, so a spelling or case difference in the feature data leaves the
                    // setting untouched without any error. A matched entry in this group ends with
                    // continue, which also skips the device and annunciator description code
                    // further down for that entry.
                    if (featureObj.strGroupDesc == "CentralStation")
                    {
                        // Backup reporting is handled for every panel revision. The revision guard
                        // below applies only to the secondary phone line supervision entry.
                        if (featureObj.strFeatureName == "Central station Backup reporting")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // The secondary phone line supervision default is applied only for the
                        // P2UL and P2NL revisions. For other revisions that entry matches nothing
                        // in this group, so no continue runs and the entry falls through to the
                        // later blocks, including the description code.
                        if (objPanelObject.intRevisionID == PanelRevision.P2UL || objPanelObject.intRevisionID == PanelRevision.P2NL)
                        {
                            if (featureObj.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault = featureObj.udtDefault;
                                continue;
                            }
                        }
                        // The remaining central-station names each map one-to-one onto a field of
                        // centralStation. Only udtDefault is written here, so any current value
                        // and descriptive fields the panel already holds for these settings are
                        // left as they are.
                        if (featureObj.strFeatureName == "Communicator enabled")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Trouble Call Limit")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Reporting Style")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Central Station reporting enabled")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Panel Identification Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Number of Rings To answer Online")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Service Terminal 1 Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Service Terminal 2 Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }
                    // The primary, secondary and third central-station groups use the same feature
                    // names, such as "Phone number", "Account code" and "Test start time". Only
                    // strGroupDesc decides which station object receives the default, so this
                    // group test must stay ahead of the name tests.
                    if (featureObj.strGroupDesc == "PrimaryCentralStation")
                    {
                        if (featureObj.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // The target field is spelled communictaionFormat on the station object,
                        // while the feature name is "communication format". The code matches the
                        // feature name and writes to that field.
                        if (featureObj.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Phone Line 1")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.lineShared.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }
                    // Mirrors the primary station block field for field, writing into
                    // secondaryCentralStation instead.
                    if (featureObj.strGroupDesc == "SecondaryCentralStation")
                    {
                        if (featureObj.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Phone Line 2")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }
                    if (featureObj.strGroupDesc == "ThirdCentralStation")
                    {
                        if (featureObj.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Phone Line 3")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.lineShared.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                    }
                    // Relay names map to fixed indices: "Relay 1 Type" goes to relays[0], "Relay 3
                    // Type" to relays[2]. The relays array must therefore hold at least three
                    // elements, or the write throws and the method returns 1.
                    if (featureObj.strGroupDesc == "Relays")
                    {
                        if (featureObj.strFeatureName == "Relay 1 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[0].relayType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Relay 2 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[1].relayType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Relay 3 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[2].relayType.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                    }
                    // Each NAC group writes into a fixed slot of nacs: NAC1 to index 0, through
                    // NAC4 to index 3. The feature names repeat the NAC number, so the group and
                    // the name prefix must agree for a match. The MNS override and activate
                    // entries for these groups are not matched here; they fall through and are
                    // handled near the end of the loop body.
                    if (featureObj.strGroupDesc == "NAC1")
                    {
                        if (featureObj.strFeatureName == "NAC1Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // The feature name says SilenceInhibit, while the panel field is named
                        // oneminuteSilenceInhibit. Only the default is set.
                        if (featureObj.strFeatureName == "NAC1SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                        // Auto-silence, coding, the five zone slots and the sync type follow the
                        // same pattern. Each name maps to one field on nacs[0] and ends processing
                        // of the entry with continue.
                        if (featureObj.strFeatureName == "NAC1AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].coding.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone3.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone4.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone5.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC1SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }


                    // Same mapping as NAC1 with every name prefixed "NAC2" and the target fixed at
                    // nacs[1].
                    if (featureObj.strGroupDesc == "NAC2")
                    {
                        if (featureObj.strFeatureName == "NAC2Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACEnabled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].silenceable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                        if (featureObj.strFeatureName == "NAC2AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].coding.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone3.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone4.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone5.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC2SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].synchronizationType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }

                    // Same mapping with prefix "NAC3", targeting nacs[2].
                    if (featureObj.strGroupDesc == "NAC3")
                    {
                        if (featureObj.strFeatureName == "NAC3Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACEnabled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].silenceable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                        if (featureObj.strFeatureName == "NAC3AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].autoSilence.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].coding.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone3.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone4.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone5.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC3SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].synchronizationType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }

                    // Same mapping with prefix "NAC4", targeting nacs[3]. The nacs array must have
                    // at least four elements for any entry in this group to be written.
                    if (featureObj.strGroupDesc == "NAC4")
                    {
                        if (featureObj.strFeatureName == "NAC4Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACEnabled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].silenceable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.udtDefault = featureObj.udtDefault;
                            continue;
                        }

                        if (featureObj.strFeatureName == "NAC4AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].autoSilence.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].coding.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone3.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone4.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone5.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "NAC4SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].synchronizationType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                    }
                    // General system settings map each feature name onto one field of
                    // generalSystemSettings. Most take only udtDefault; the loop protocol and MNS
                    // override entries further down also adopt the whole entry when the panel has
                    // no value.
                    if (featureObj.strGroupDesc == "GeneralSystemSetting")
                    {
                        if (featureObj.strFeatureName == "PCPrinterInstalled")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Canadian Option")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.canadianOption.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Banner Display")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerType.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Banner Text1")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText1.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Banner Text2")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText2.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Printer Baud")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.printerBaud.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Trouble Reminder")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Water Flow Device Silenceable")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "PAS Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "PRE Signal Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Water Flow Retard Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // Entry names here don't always match the field names: "ACLoss Delay"
                        // feeds acLossDelay, and the daylight-saving entries feed the DayLight
                        // fields. A renamed entry in the data has to be updated here by its exact
                        // text.
                        if (featureObj.strFeatureName == "ACLoss Delay")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.acLossDelay.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Clock Format")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.clockFormat.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Day Light EnableDisable")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Day Light Saving Start Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Day Light Savings Start Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Day Light Savings End Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Day Light Savings End Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Loop1Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop1style.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Loop2Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2style.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Master Password")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.masterPassword.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Programming Password")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.programmingPassword.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // When strFeatureValue is null the panel has no stored value for this
                        // setting. The field is then replaced by the entry itself, so it takes the
                        // entry's default and whatever value and descriptive fields the entry
                        // carries. When a value exists, only the default changes and the stored
                        // value is kept.
                        if (featureObj.strFeatureName == "Loop1Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault = featureObj.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = featureObj;
                            }
                            continue;
                        }
                        // Same adopt-when-empty rule as Loop1Protocol, applied to the second
                        // loop's protocol setting.
                        if (featureObj.strFeatureName == "Loop2Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault = featureObj.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == null)
                            {

                                objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = featureObj;
                            }
                            continue;
                        }
                        // MNS Override uses the adopt-when-empty rule too. The per-NAC MNS
                        // override entries are separate settings handled later, only for P2UL and
                        // P2NL.
                        if (featureObj.strFeatureName == "MNS Override")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.udtDefault = featureObj.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = featureObj;
                            }
                            continue;
                        }
                    }

                    // Zone entries come in two kinds. The three special zone entries set one field
                    // each. The per-zone description, status and message entries spread the same
                    // default across every element of the zone array.
                    if (featureObj.strGroupDesc == "Zones")
                    {
                        if (featureObj.strFeatureName == "Zone 97 PAS")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone97PAS.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Zone 98 Pre")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone98PreSignal.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        if (featureObj.strFeatureName == "Special Zone 99 -Two-Stage")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone99TwoStage.udtDefault = featureObj.udtDefault;
                            continue;
                        }
                        // The loop bound is zone.Length, so every zone gets the same default type.
                        // With 99 zone elements, for example, all 99 zoneType fields receive the
                        // one udtDefault.
                        if (featureObj.strFeatureName == "ZoneTypeDescription")
                        {
                            for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intZoneTypeCodeCount++)
                            {
                                objPanelObject.systemConfigData.inputOutput.zone[intZoneTypeCodeCount].zoneType.udtDefault = featureObj.udtDefault;
                            }
                            continue;
                        }
                        // Works like the zone type loop, setting the enabled-state default for
                        // every zone element.
                        if (featureObj.strFeatureName == "ZoneStatus")
                        {
                            for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intZoneTypeCodeCount++)
                            {
                                objPanelObject.systemConfigData.inputOutput.zone[intZoneTypeCodeCount].zoneEnabled.udtDefault = featureObj.udtDefault;
                            }
                            continue;
                        }
                        // Works like the zone type loop, setting the default message for every
                        // zone element.
                        if (featureObj.strFeatureName == "ZoneMessage")
                        {
                            for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intZoneTypeCodeCount++)
                            {
                                objPanelObject.systemConfigData.inputOutput.zone[intZoneTypeCodeCount].zoneMessage.udtDefault = featureObj.udtDefault;
                            }
                            continue;
                        }

                    }
                    // Unlike the groups above, these branches have no continue. After a match the
                    // entry still runs through every later block in the loop body, including the
                    // device and annunciator description code.
                    if (featureObj.strGroupDesc == "OptionalModules")
                    {
                        if (featureObj.strFeatureName == "UDACT Installed")
                        {
                            objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault = featureObj.udtDefault;
                        }

                        if (featureObj.strFeatureName == "ACS Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.acsModeEnabled.udtDefault = featureObj.udtDefault;
                        }

                        if (featureObj.strFeatureName == "Terminal Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.terminalModeEnabled.udtDefault = featureObj.udtDefault;
                        }

                    }
                    // The installed default is copied to exactly 32 annunciator slots, a fixed
                    // count rather than the array length. annunciators must hold at least 32
                    // elements, or the write throws and the method returns 1.
                    if (featureObj.strGroupDesc == "Annunciators")
                    {
                        if (featureObj.strFeatureName == "Installed")
                        {
                            for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                            {
                                objPanelObject.systemConfigData.optionalModules.annunciators[intZoneTypeCodeCount].installed.udtDefault = featureObj.udtDefault;
                            }
                        }

                        // The annunciator bus enable default applies to Facp9050 panels and to the
                        // P2NL and P2UL revisions. Other panels skip it even if the entry is
                        // present.
                        if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)
                        {
                            if (featureObj.strFeatureName == "Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.AnnBusEnable.udtDefault = featureObj.udtDefault;
                            }
                        }
                        // The secondary annunciator bus setting has a narrower gate than the
                        // primary one: P2UL or Facp9050 only, not P2NL.
                        if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject is Facp9050)
                        {
                            if (featureObj.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault = featureObj.udtDefault;
                                // Adopt-when-empty: with no stored value, the panel field becomes
                                // the feature entry itself; otherwise only its default was updated
                                // above.
                                if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = featureObj;
                                }
                            }
                        }
                    }

                    // Annunciator bus printer options share the Facp9050 / P2NL / P2UL gate. Each
                    // name writes one default onto annSGPG, and none of these branches uses
                    // continue.
                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)
                    {
                        if (featureObj.strGroupDesc == "ANN BUS Printer Options")
                        {
                            if (featureObj.strFeatureName == "Ann Serial Baud")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Serial Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBits.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Parity Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.parityBits.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Stop Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.stopBits.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann SPG Timer")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Printer Supervision")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault = featureObj.udtDefault;
                            }
                        }
                    }

                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)
                    {
                        // Options for the annunciator model with 80 points, under the same gate.
                        // "Piezo Enable" also appears in the "ANN LED Options" group further down,
                        // and only strGroupDesc decides which object receives it.
                        if (featureObj.strGroupDesc == "ANN 80 Options")
                        {
                            if (featureObj.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Lock Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Ack Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Silence Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Reset Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.udtDefault = featureObj.udtDefault;
                            }
                            if (featureObj.strFeatureName == "Drill Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.udtDefault = featureObj.udtDefault;
                            }
                        }
                    }

                    // Global annunciator settings copy one default into each of 32 fixed primary
                    // address slots, and into 32 secondary slots for the secondary entries.
                    // annAddress must have at least 32 elements.
                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)
                    {
                        if (featureObj.strGroupDesc == "ANN Global Settings")
                        {
                            if (featureObj.strFeatureName == "Primary Ann Address")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annAddresstype.udtDefault = featureObj.udtDefault;
                                }
                            }
                            // The relay number in the name selects annRelay[number - 1]: "Primary
                            // Ann Relay 1" writes annRelay[0] and "Primary Ann Relay 10" writes
                            // annRelay[9], so every address needs at least ten relay slots.
                            if (featureObj.strFeatureName == "Primary Ann Relay 1")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[0].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[1].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[2].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[3].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[4].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[5].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[6].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[7].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[8].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Primary Ann Relay 10")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annRelay[9].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            // The I/O options default lands on the nested annIO.annIO field of
                            // each address. The description code below later reads that same field
                            // to build the address status.
                            if (featureObj.strFeatureName == "Primary Ann IO Options")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annIO.annIO.udtDefault = featureObj.udtDefault;
                                }
                            }
                            // The LED default is set per address. For Facp9050 panels the
                            // description code below rewrites annLED's description when its value
                            // is "0" or "1".
                            if (featureObj.strFeatureName == "Primary Ann LED")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intZoneTypeCodeCount].annLED.udtDefault = featureObj.udtDefault;
                                }
                            }
                            // The secondary address array may be absent. The first "Secondary Ann
                            // Address" entry then allocates all 32 slots with new ANNAddress
                            // objects before any default is written into them.
                            if (featureObj.strFeatureName == "Secondary Ann Address")
                            {
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress == null)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                                    for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                    {
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount] = new ANNAddress();
                                    }

                                }
                                // Each of the 32 secondary slots gets the default. A slot with no
                                // stored address type adopts the whole entry, so after one pass
                                // every empty slot references this feature entry.
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annAddresstype.udtDefault = featureObj.udtDefault;
                                    if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annAddresstype.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annAddresstype = featureObj;
                                    }
                                }
                            }
                            // The secondary relay, I/O and LED branches index secondaryaAnnAddress
                            // without allocating it. They expect the array to exist already,
                            // either from the panel or from an earlier "Secondary Ann Address"
                            // entry. Otherwise the write throws and the method returns 1.
                            if (featureObj.strFeatureName == "Secondary Ann Relay 1")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[0].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[1].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[2].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[3].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[4].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[5].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[6].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[7].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[8].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annRelay[9].annStatus.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annIO.annIO.udtDefault = featureObj.udtDefault;
                                }
                            }
                            if (featureObj.strFeatureName == "Secondary Ann LED")
                            {
                                for (int intZoneTypeCodeCount = 0; intZoneTypeCodeCount < 32; intZoneTypeCodeCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intZoneTypeCodeCount].annLED.udtDefault = featureObj.udtDefault;
                                }
                            }
                        }
                    }
                    //Fill Type Code descriptions
                    int i_DetectorTypesLength = objPanelObject.deviceConfigData.detector.Length;
                    // This device pass sits inside the feature loop. It runs once for every entry
                    // that was not ended by a continue above, and its results depend only on the
                    // panel's device data, not on featureObj. Repeated runs give the same output,
                    // because the zone rewrite to "" is not matched again. If every entry is
                    // consumed by a continue, this pass never runs.
                    for (int nCount = 0; nCount < i_DetectorTypesLength; nCount++)
                    {

                        // Linear lookup of the detector's type code in udtDetectorTypes, skipping
                        // null slots. When several entries share the code, the last match wins.
                        // When none matches, the existing description is left as it is.
                        for (int g = 0; g < objPanelObject.deviceConfigData.udtDetectorTypes.Length; g++)
                        {
                            if (objPanelObject.deviceConfigData.udtDetectorTypes[g] != null)
                            {
                                if (objPanelObject.deviceConfigData.udtDetectorTypes[g].strVal == objPanelObject.deviceConfigData.detector[nCount].DeviceTypeDescription.strFeatureValue)
                                {
                                    objPanelObject.deviceConfigData.detector[nCount].DeviceTypeDescription.strFeatureValueDesc = objPanelObject.deviceConfigData.udtDetectorTypes[g].strDesc;
                                }
                            }
                        }

                        // The flag fields treat only the string "1" as true. Any other value,
                        // including null or an empty string, gets the description "False".
                        if (objPanelObject.deviceConfigData.detector[nCount].AlarmVerificationEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].AlarmVerificationEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.detector[nCount].AlarmVerificationEnabled.strFeatureValueDesc = "False";
                        }

                        if (objPanelObject.deviceConfigData.detector[nCount].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.detector[nCount].DeviceWalktestable.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.detector[nCount].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.detector[nCount].PreSignalEnabled.strFeatureValueDesc = "False";
                        }

                        if (objPanelObject.deviceConfigData.detector[nCount].PASEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.detector[nCount].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // Detector status is binary here: "1" reads "Enable" and every other value
                        // reads "Disable".
                        if (objPanelObject.deviceConfigData.detector[nCount].Status.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Status.strFeatureValueDesc = "Enable";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Status.strFeatureValueDesc = "Disable";
                        }

                        // A custom label has no coded form, so its description is simply its raw
                        // value.
                        objPanelObject.deviceConfigData.detector[nCount].CustomLabel.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].CustomLabel.strFeatureValue;

                        // "255" in a zone slot is rewritten to an empty string before the
                        // description is copied. The slot then shows blank, and the stored value
                        // itself changes, not only its display text. For example, Zone1 "255" ends
                        // with value "" and description "", while Zone1 "12" keeps "12" for both.
                        if (objPanelObject.deviceConfigData.detector[nCount].Zone1.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Zone1.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.detector[nCount].Zone1.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].Zone1.strFeatureValue;
                        if (objPanelObject.deviceConfigData.detector[nCount].Zone2.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Zone2.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.detector[nCount].Zone2.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].Zone2.strFeatureValue;
                        if (objPanelObject.deviceConfigData.detector[nCount].Zone3.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Zone3.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.detector[nCount].Zone3.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].Zone3.strFeatureValue;
                        if (objPanelObject.deviceConfigData.detector[nCount].Zone4.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Zone4.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.detector[nCount].Zone4.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].Zone4.strFeatureValue;
                        if (objPanelObject.deviceConfigData.detector[nCount].Zone5.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.detector[nCount].Zone5.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.detector[nCount].Zone5.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[nCount].Zone5.strFeatureValue;
                    }
                    // Modules get the same description pass as detectors, with different status
                    // handling.
                    int i_ModuleTypesLength = objPanelObject.deviceConfigData.module.Length;
                    for (int nCount = 0; nCount < i_ModuleTypesLength; nCount++)
                    {
                        // Module status differs from detectors: "1" gives "Enable" and "2" gives
                        // "Disable". Any other value leaves the existing description unchanged
                        // instead of defaulting to "Disable".
                        if (objPanelObject.deviceConfigData.module[nCount].Status.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Status.strFeatureValueDesc = "Enable";
                        }
                        else if (objPanelObject.deviceConfigData.module[nCount].Status.strFeatureValue == "2")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Status.strFeatureValueDesc = "Disable";
                        }

                        // Same type-code lookup as for detectors, against udtModuleTypes. Null
                        // slots are skipped and the last match wins.
                        for (int g = 0; g < objPanelObject.deviceConfigData.udtModuleTypes.Length; g++)
                        {
                            if (objPanelObject.deviceConfigData.udtModuleTypes[g] != null)
                            {
                                if (objPanelObject.deviceConfigData.udtModuleTypes[g].strVal == objPanelObject.deviceConfigData.module[nCount].DeviceTypeDescription.strFeatureValue)
                                {
                                    objPanelObject.deviceConfigData.module[nCount].DeviceTypeDescription.strFeatureValueDesc = objPanelObject.deviceConfigData.udtModuleTypes[g].strDesc;
                                }
                            }
                        }
                        // As with detectors, only "1" counts as true for the silenceable,
                        // walk-test, pre-signal and PAS flags; anything else becomes "False".
                        if (objPanelObject.deviceConfigData.module[nCount].DeviceSilenceable.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[nCount].DeviceSilenceable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[nCount].DeviceSilenceable.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.module[nCount].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[nCount].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[nCount].DeviceWalktestable.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.module[nCount].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[nCount].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[nCount].PreSignalEnabled.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.module[nCount].PASEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[nCount].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[nCount].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // Copies the module's raw label text into its description, as for
                        // detectors.
                        objPanelObject.deviceConfigData.module[nCount].CustomLabel.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].CustomLabel.strFeatureValue;

                        // The same "255" to empty rewrite as for detectors, applied to each of the
                        // module's five zone slots before their descriptions are set.
                        if (objPanelObject.deviceConfigData.module[nCount].Zone1.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Zone1.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.module[nCount].Zone1.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].Zone1.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[nCount].Zone2.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Zone2.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.module[nCount].Zone2.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].Zone2.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[nCount].Zone3.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Zone3.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.module[nCount].Zone3.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].Zone3.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[nCount].Zone4.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Zone4.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.module[nCount].Zone4.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].Zone4.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[nCount].Zone5.strFeatureValue == "255")
                        {
                            objPanelObject.deviceConfigData.module[nCount].Zone5.strFeatureValue = "";
                        }
                        objPanelObject.deviceConfigData.module[nCount].Zone5.strFeatureValueDesc = objPanelObject.deviceConfigData.module[nCount].Zone5.strFeatureValue;

                    }

                    //fill Primary and secondary ANN descriptions
                    try
                    {
                        // Only addresses 0 through 7 of the primary annunciator array are
                        // described, although the defaults above fill 32. Each status takes its
                        // description and value from the field that matches the address's type
                        // description.
                        for (int Annaddress = 0; Annaddress < 8; Annaddress++)
                        {
                            // An address whose type reads "Not Installed" gets the status
                            // description "N/A". Its status value copies the type's value, so the
                            // coded value is kept even though the display text is fixed.
                            if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Not Installed")
                            {
                                objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = "N/A";
                                objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValue;
                            }
                            else if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-I/O" || objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-IO")
                            {
                                // An I/O address takes its status from the nested annIO.annIO
                                // field. Both spellings "Ann-I/O" and "Ann-IO" are accepted.
                                objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annIO.annIO.strFeatureValueDesc;
                                objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annIO.annIO.strFeatureValue;
                                // The short spelling is normalised to "Ann-I/O" after the status
                                // has been copied. On later passes the normalised text still
                                // matches this branch, so the result stays the same.
                                if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-IO")
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-I/O";
                                }
                            }
                            else if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-LED")
                            {
                                // Only Facp9050 panels relabel the LED option. Other panels copy
                                // the LED description into the status unchanged.
                                if (objPanelObject is Facp9050)
                                {
                                    // For Facp9050, an LED value "0" becomes "Zone 0-9 ATS" and
                                    // "1" becomes "Zone 10-19 ATS". The status then takes that
                                    // text. Any other value keeps its current LED description.
                                    if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValue == "0")
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc = "Zone 0-9 ATS";
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValue;
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc;
                                    }
                                    else if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValue == "1")
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc = "Zone 10-19 ATS";
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValue;
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc;
                                    }
                                    else
                                    {
                                        // LED values other than "0" and "1" pass their existing
                                        // description through to the status.
                                        objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc;
                                    }
                                }
                                else
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValueDesc;
                                }
                                // Runs for every LED address whatever the panel type, so the
                                // status value always ends equal to the LED value, including the
                                // "0" and "1" cases already set above.
                                objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annLED.strFeatureValue;
                            }
                            else
                            {

                                // "Ann-SPG" is normalised to "Ann-S/PG", and the status mirrors
                                // the type. On a repeat pass "Ann-S/PG" falls into the final else,
                                // which mirrors the type in the same way.
                                if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-SPG")
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-S/PG";
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValue;
                                }
                                else if (objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-Audio" || objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-ACC")
                                {
                                    // "Ann-Audio" and "Ann-ACC" both end as "Ann-ACC", and the
                                    // status mirrors the type's description and value.
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-ACC";
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValue;
                                }
                                else
                                {
                                    // Any other type description, including null, is mirrored
                                    // straight into the status description and value.
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[Annaddress].annAddresstype.strFeatureValue;

                                }
                            }
                        }
                        // The secondary array is described with the same rules for its first eight
                        // addresses, except that there is no Facp9050 LED relabelling. If
                        // secondaryaAnnAddress was never allocated, the first access throws and
                        // the catch below ends both loops for this pass.
                        for (int Annaddress = 0; Annaddress < 8; Annaddress++)
                        {
                            if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Not Installed")
                            {
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = "N/A";
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValue;
                            }
                            else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-I/O" || objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-IO")
                            {
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annIO.annIO.strFeatureValueDesc;
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annIO.annIO.strFeatureValue;
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-IO")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-I/O";
                                }
                            }
                            else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-LED")
                            {
                                // Secondary LED addresses always copy the LED description and
                                // value into the status, with no panel-type check.
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annLED.strFeatureValueDesc;
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annLED.strFeatureValue;
                            }
                            else
                            {
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-SPG")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-S/PG";
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValue;

                                }
                                else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-Audio" || objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc == "Ann-ACC")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc = "Ann-ACC";
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValue;
                                }
                                else
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[Annaddress].annAddresstype.strFeatureValue;

                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception in either annunciator loop is caught here, so the feature
                        // loop goes on with the remaining blocks for this entry. Statuses written
                        // before the failure stay, and the rest of the eight-address run is
                        // skipped for this pass.
                        string strTrace = e.StackTrace;
                    }
                    // LED annunciator options apply to P2UL, P2NL and also P1Flex. That is a wider
                    // set than the other annunciator blocks, which include P1Flex nowhere.
                    if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P1Flex || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
                    {
                        if (featureObj.strGroupDesc == "ANN LED Options")
                        {
                            if (featureObj.strFeatureName == "Lamp Test Enable")
                            {
                                // When annLedOptions is missing, FillAnnLedOptions is called with
                                // the panel by reference, and the next line expects annLedOptions
                                // to exist afterwards. The lamp test field is then set to this
                                // entry right away, so the null-value check below sees the entry's
                                // own value.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = featureObj;
                                }
                                // Adopt-when-empty: a stored lamp test setting with no value is
                                // replaced by the entry. The default is then copied in either
                                // case, so it tracks the feature data even when the panel keeps
                                // its stored value.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = featureObj;
                                }
                                // The default is assigned last, after any replacement, so
                                // whichever object the field now holds carries the entry's
                                // default.
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault = featureObj.udtDefault;
                            }
                            // Same create, adopt and set-default sequence for the silence button
                            // option. FillAnnLedOptions is called again only if annLedOptions is
                            // still null at this point.
                            if (featureObj.strFeatureName == "Silence Button Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = featureObj;
                                }
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = featureObj;
                                }
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault = featureObj.udtDefault;
                            }
                            // Same sequence for the piezo option in the LED options group. It is
                            // kept apart from the "Piezo Enable" entry of "ANN 80 Options" by the
                            // group test above.
                            if (featureObj.strFeatureName == "Piezo Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = featureObj;
                                }
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = featureObj;
                                }
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault = featureObj.udtDefault;
                            }
                        }
                    }
                    // The per-NAC MNS names are held in locals so the matching below reads each
                    // name once. The NAC number in each name must agree with the nacs index used
                    // in its branch.
                    string strNAC1MNSOverride = "NAC1MNSOverride";
                    string strNAC2MNSOverride = "NAC2MNSOverride";
                    string strNAC3MNSOverride = "NAC3MNSOverride";
                    string strNAC4MNSOverride = "NAC4MNSOverride";
                    string strNAC1MNSActivate = "NAC1MNSActivate";
                    string strNAC2MNSActivate = "NAC2MNSActivate";
                    string strNAC3MNSActivate = "NAC3MNSActivate";
                    string strNAC4MNSActivate = "NAC4MNSActivate";

                    // The MNS override and activate settings exist only for P2UL and P2NL. Their
                    // entries carry NAC group names but matched no name in the earlier NAC blocks,
                    // so they reach this point after the device and annunciator description code
                    // has run.
                    if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
                    {
                        if (featureObj.strGroupDesc == "NAC1")
                        {
                            // Sets the default, then adopts the whole entry when nacs[0] has no
                            // stored override value. The continue skips the Lite Connect block,
                            // which these names would not match anyway.
                            if (featureObj.strFeatureName == strNAC1MNSOverride)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride = featureObj;
                                }
                                continue;

                            }
                            // Same default-then-adopt rule for the activate setting of the first
                            // NAC.
                            if (featureObj.strFeatureName == strNAC1MNSActivate)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate = featureObj;
                                }
                                continue;
                            }
                        }
                        // Second NAC, index 1, with the same override and activate handling.
                        if (featureObj.strGroupDesc == "NAC2")
                        {
                            if (featureObj.strFeatureName == strNAC2MNSOverride)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride = featureObj;
                                }
                                continue;
                            }
                            if (featureObj.strFeatureName == strNAC2MNSActivate)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate = featureObj;
                                }
                                continue;
                            }
                        }
                        // Third NAC, index 2.
                        if (featureObj.strGroupDesc == "NAC3")
                        {
                            if (featureObj.strFeatureName == strNAC3MNSOverride)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride = featureObj;
                                }
                                continue;
                            }
                            if (featureObj.strFeatureName == strNAC3MNSActivate)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate = featureObj;
                                }
                                continue;
                            }
                        }
                        // Fourth NAC, index 3; nacs must hold at least four elements on these
                        // revisions.
                        if (featureObj.strGroupDesc == "NAC4")
                        {
                            if (featureObj.strFeatureName == strNAC4MNSOverride)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride = featureObj;
                                }
                                continue;
                            }
                            if (featureObj.strFeatureName == strNAC4MNSActivate)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate = featureObj;
                                }
                                continue;
                            }
                        }
                    }
                    // Names for the Lite Connect group and for the settings shared by both
                    // supported panel types. The hub-mode names used only by Facp9050 are declared
                    // inside the type check below.
                    string strLiteConnectGroupDesscription = "Lite Connect";
                    string strLiteConnectEnable = "LiteConnectEnable";
                    string strHubModeEnableDisable = "HubModeEnabled";
                    string strNodeModeAddress = "NodeModeAddress";
                    string strNodeModeEnable = "NodeModeEnable";
                    string strClassAEnable = "ClassAEnable";

                    // Lite Connect defaults apply only to Facp9050 and Facp9200 panels. Hub
                    // settings are further limited to Facp9050.
                    if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
                    {
                        string strHubModeAddress = "HubModeAddress";
                        string strHubModePanelType = "HubModePanelType";
                        string strHubModeCentralStation1AccountNumber = "HubModeCentralStation1AccountNumber";
                        string strHubModeCentralStation2AccountNumber = "HubModeCentralStation2AccountNumber";
                        string strHubModeAddressEnable = "HubModeAddressEnable";
                        if (featureObj.strGroupDesc == strLiteConnectGroupDesscription)
                        {
                            // The first Lite Connect entry seen creates the LiteConnect object.
                            // For Facp9050 panels, FillCorrectZoneTypeCodes runs once at that
                            // moment. Later entries find the object present and skip both steps.
                            if (objPanelObject.systemConfigData.liteConnect == null)
                            {
                                objPanelObject.systemConfigData.liteConnect = new LiteConnect();
                                if (objPanelObject is Facp9050) FillCorrectZoneTypeCodes(ref objPanelObject);
                            }
                            // The enable, node-mode enable and node address settings use the
                            // default-then-adopt rule. These branches have no continue, since no
                            // later code in the loop body depends on them.
                            if (featureObj.strFeatureName == strLiteConnectEnable)
                            {
                                objPanelObject.systemConfigData.liteConnect.liteConnectEnable.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.liteConnect.liteConnectEnable = featureObj;
                                }
                            }
                            if (featureObj.strFeatureName == strNodeModeEnable)
                            {
                                objPanelObject.systemConfigData.liteConnect.NodeModeEnable.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.liteConnect.NodeModeEnable = featureObj;
                                }
                            }
                            if (featureObj.strFeatureName == strNodeModeAddress)
                            {
                                objPanelObject.systemConfigData.liteConnect.NodeModeAddress.udtDefault = featureObj.udtDefault;
                                if (objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.liteConnect.NodeModeAddress = featureObj;
                                }
                            }
                            // Hub mode enable, class A enable and the per-hub-node settings are
                            // applied only for Facp9050; a Facp9200 panel ignores these entries.
                            if (objPanelObject is Facp9050)
                            {
                                if (featureObj.strFeatureName == strHubModeEnableDisable)
                                {
                                    objPanelObject.systemConfigData.liteConnect.hubModeEnable.udtDefault = featureObj.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubModeEnable = featureObj;
                                    }
                                }
                                if (featureObj.strFeatureName == strClassAEnable)
                                {
                                    objPanelObject.systemConfigData.liteConnect.classAEnable.udtDefault = featureObj.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.classAEnable = featureObj;
                                    }
                                }

                                // The loop covers all but the last two hub node slots. With a
                                // hubNodeAddress array of length 10, for example, indices 0
                                // through 7 receive each hub setting and slots 8 and 9 are left
                                // alone.
                                for (int count = 0; count < objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2; count++)
                                {
                                    if (featureObj.strFeatureName == strHubModeAddress)
                                    {
                                        // A missing HubMode slot is created only by the hub
                                        // address entry. The other hub settings below index the
                                        // slot directly, so they rely on the hub address entry
                                        // having already created it.
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count] == null) objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count] = new HubMode();
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddress.udtDefault = featureObj.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddress.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddress = featureObj;
                                        }
                                    }
                                    // Panel type, both central-station account numbers and the
                                    // address enable follow the default-then-adopt rule for each
                                    // covered hub slot. Every covered slot then either keeps its
                                    // stored value or references this one entry.
                                    if (featureObj.strFeatureName == strHubModePanelType)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].panelType.udtDefault = featureObj.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].panelType.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].panelType = featureObj;
                                        }
                                    }
                                    if (featureObj.strFeatureName == strHubModeCentralStation1AccountNumber)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode.udtDefault = featureObj.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode = featureObj;
                                        }
                                    }
                                    if (featureObj.strFeatureName == strHubModeCentralStation2AccountNumber)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode.udtDefault = featureObj.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode = featureObj;
                                        }
                                    }
                                    if (featureObj.strFeatureName == strHubModeAddressEnable)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddressEnable.udtDefault = featureObj.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddressEnable.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[count].HubModeAddressEnable = featureObj;
                                        }
                                    }

                                }
                            }
                        }

                    }

                }
                // Reached only after every entry has been processed without an uncaught exception;
                // 0 means the fill completed.
                intResult = 0;
            }
            catch (Exception ex)
            {
                // Any exception during loading or filling returns 1, and the exception itself is
                // not kept. Settings written before the failure remain on objPanelObject, so the
                // panel can be left partly filled.
                return 1;
            }


            // Returns 0 here. The other outcomes, -2 for a failed map load and 1 for an exception,
            // leave the method through their own return statements.
            return intResult;
        }
    }
}
