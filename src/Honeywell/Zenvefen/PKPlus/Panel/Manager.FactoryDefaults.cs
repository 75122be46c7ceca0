/*
 * Fills a FACP panel object with its factory-default settings by walking the manager's feature
 * list arlFeatureValueList once and attaching each FeatureMap entry to the matching setting slot,
 * chosen first by the entry's group description and then by its feature name. Matching is exact
 * string equality, and some groups or names are honoured only for certain panel types (Facp9050,
 * Facp9200) or revision IDs (P1Flex, P2UL, P2NL). Several entries fan out to every slot of an
 * array, such as all zones, 32 annunciators or the hub node addresses. After the loop, event type
 * codes for the central stations and the device types are loaded through getEventTypeCodesFromDB
 * and getDeviceTypesFromDB, with the same object passed by reference.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using PKPLUS = Honeywell.Zenvefen.PKPlus.Panel;


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Panel Object Methods
        /// <summary>
        /// This method used to fill facp with default values
        /// </summary>
        /// <param name="objPanelObject">Panel object</param>
        public bool fillFacpWithFactoryDefaults(ref FACP objPanelObject)
        {
            // Feature names for the per-NAC MNS override and MNS activate settings; each NAC group
            // below compares the entry's feature name against one of these, and the match is
            // stored only when the panel is not a Facp9050.
            const string nac1MNSOverride = "NAC1MNSOverride";
            const string nac2MNSOverride = "NAC2MNSOverride";
            const string nac3MNSOverride = "NAC3MNSOverride";
            const string nac4MNSOverride = "NAC4MNSOverride";
            const string nac1MNSActivate = "NAC1MNSActivate";
            const string nac2MNSActivate = "NAC2MNSActivate";
            const string nac3MNSActivate = "NAC3MNSActivate";
            const string nac4MNSActivate = "NAC4MNSActivate";

            // Result flag: it starts true and is cleared only in the catch block, which rethrows,
            // so a call that returns normally hands back true and a failure reaches the caller as
            // the exception.
            bool blnReturnValue = true;


            // Group name and feature names for the Lite Connect block near the end of the loop;
            // that block is entered only for Facp9050 and Facp9200 panels, and the class A and
            // hub-mode names are acted on only for Facp9050.
            const string f_liteConnect = "Lite Connect";
            const string liteConnectEnable = "LiteConnectEnable";
            const string hubModeEnable = "HubModeEnabled";
            const string hubModeAddress = "HubModeAddress";
            const string nodeModeAddress = "NodeModeAddress";
            const string nodeModeEnable = "NodeModeEnable";
            const string hubModePanelType = "HubModePanelType";
            const string hubModeCS_1_accountNumber = "HubModeCentralStation1AccountNumber";
            const string hubModeCS_2_accountNumber = "HubModeCentralStation2AccountNumber";
            const string hubModeAddressEnable = "HubModeAddressEnable";
            const string classAEnable = "ClassAEnable";
            



            // The try covers only the feature loop; the database lookups after it run outside, so
            // their exceptions reach the caller directly without passing through the catch.
            try
            {


                // One pass over the feature list, which this method reads but does not load, so it
                // has to hold the panel's feature maps before the call; an empty list leaves every
                // setting slot untouched and only the database lookups after the loop run. Each
                // entry is tested group by group, and most matches end with continue so no later
                // test sees the entry.
                foreach (FeatureMap currentFeatureMap in arlFeatureValueList)
                {

                    //This is central station structure.

                    if (currentFeatureMap.strGroupDesc == "CentralStation")
                    {
                        // The backup-reporting entry is checked before the revision gate below, so
                        // it is stored for every revision; like every test here, it needs an
                        // exact, case-sensitive match of the feature name.
                        if (currentFeatureMap.strFeatureName == "Central station Backup reporting")
                        {
                            // The whole feature map, not just its value, is stored in the settings
                            // slot, and continue skips every later test for this entry.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting = currentFeatureMap;
                            continue;
                        }

                        // Secondary phone line supervision is stored only for P2UL and P2NL
                        // revisions; for any other revision this entry misses every name in the
                        // chain that follows and is not stored anywhere.
                        if (objPanelObject.intRevisionID == PKPLUS.PanelRevision.P2UL ||
                            objPanelObject.intRevisionID == PKPLUS.PanelRevision.P2NL)
                        {
                            if (currentFeatureMap.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                // Stored in secondaryPhoneSupervision; continue keeps the entry
                                // from reaching the chain below.
                                objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = currentFeatureMap;
                                continue;
                            }

                        }


                        // The remaining central station names form one else-if chain; an entry
                        // whose name appears in none of them drops out of this group and is
                        // checked against the later groups, whose group descriptions will not
                        // match, so it is ignored.
                        if (currentFeatureMap.strFeatureName == "Communicator enabled")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator = currentFeatureMap;
                            continue;
                        }

                        else if (currentFeatureMap.strFeatureName == "Trouble Call Limit")
                        {
                            // Trouble Call Limit, Reporting Style, Central Station reporting
                            // enabled and the names below each fill a single member of the shared
                            // centralStation settings.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.troubleCallLimit = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Reporting Style")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reportingStyle = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Central Station reporting enabled")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.centralStationReporting = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Panel Identification Number")
                        {
                            // The panel identification number goes into the shared central station
                            // settings, not into the per-station structures that follow.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Number of Rings To answer Online")
                        {
                            // The rings-to-answer entry is stored in noOfRings.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.noOfRings = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Service Terminal 1 Number")
                        {
                            // The two service terminal numbers are kept in separate members,
                            // serviceTerminal1 and serviceTerminal2.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Service Terminal 2 Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2 = currentFeatureMap;
                            continue;
                        }
                    }

                    // Per-station settings for the first of three central stations; the second and
                    // third groups use the same feature names, so the group description alone
                    // decides which station structure receives the entry.
                    if (currentFeatureMap.strGroupDesc == "PrimaryCentralStation")
                    {
                        if (currentFeatureMap.strFeatureName == "Phone number")
                        {

                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "communication format")
                        {
                            // The target member is spelled communictaionFormat in all three
                            // station structures; the feature name it matches is lowercase and
                            // must match exactly.
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.accountCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test time interval")
                        {
                            // Test time interval is stored in timeInterval, next to the test start
                            // time.
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Phone Line 1")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Beeper Number")
                        {
                            // Beeper number and line-shared entries close the primary station
                            // group; a name outside this list is left for the later groups and
                            // ends up unstored.
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.lineShared = currentFeatureMap;
                            continue;
                        }
                    }

                    if (currentFeatureMap.strGroupDesc == "SecondaryCentralStation")
                    {
                        if (currentFeatureMap.strFeatureName == "Phone number")
                        {

                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Phone Line 2")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared = currentFeatureMap;
                            continue;
                        }

                    }

                    // Third station settings; its default maps are stored for any panel type,
                    // while the event type code lookup for this station after the loop is skipped
                    // for Facp9050 panels.
                    if (currentFeatureMap.strGroupDesc == "ThirdCentralStation")
                    {
                        if (currentFeatureMap.strFeatureName == "Phone number")
                        {

                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.accountCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Phone Line 1")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.lineShared = currentFeatureMap;
                            continue;
                        }

                    }

                    // Relay defaults are written by fixed index, so the relays array must already
                    // hold at least three entries; Relay 1 Type goes to index 0 and Relay 3 Type
                    // to index 2.
                    if (currentFeatureMap.strGroupDesc == "Relays")
                    {
                        if (currentFeatureMap.strFeatureName == "Relay 1 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[0].relayType = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Relay 2 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[1].relayType = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Relay 3 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[2].relayType = currentFeatureMap;
                            continue;
                        }

                    }

                    // NAC groups map one-to-one onto the nacs array, NAC1 to index 0 through NAC4
                    // to index 3, so the array needs four entries created before this call.
                    // Feature names carry the NAC number; for example NAC1Zone3 fills zone3 of
                    // nacs[0].
                    if (currentFeatureMap.strGroupDesc == "NAC1")
                    {
                        if (currentFeatureMap.strFeatureName == "NAC1Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACEnabled = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1SilenceInhibit")
                        {
                            // The SilenceInhibit entry is stored in the member named
                            // oneminuteSilenceInhibit.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].silenceable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Type")
                        {
                            // The NAC type entry is stored in typeCode.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].autoSilence = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Coding")
                        {
                            // Coding is stored in coding, and the later SyncType entry in
                            // synchronizationType.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].coding = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Zone1")
                        {
                            // Five zone links per NAC, NAC1Zone1 through NAC1Zone5, each stored in
                            // its own member.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone2 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone3 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone4 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone5 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC1SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].synchronizationType = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == nac1MNSOverride)
                        {
                            // For a Facp9050, or any type derived from it, the MNS override is not
                            // stored and no continue runs; the entry falls through the remaining
                            // group tests, none of which match NAC1, so the slot keeps whatever it
                            // held before.
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride = currentFeatureMap;
                                continue;
                            }
                        }
                        else if (currentFeatureMap.strFeatureName == nac1MNSActivate)
                        {
                            // The same Facp9050 exclusion applies to the MNS activate setting of
                            // NAC1.
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate = currentFeatureMap;
                                continue;
                            }
                        }

                    }

                    // NAC2 defaults go to nacs[1]; the branch layout, including the Facp9050
                    // exclusion for the MNS entries, mirrors NAC1.
                    if (currentFeatureMap.strGroupDesc == "NAC2")
                    {
                        if (currentFeatureMap.strFeatureName == "NAC2Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACEnabled = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].silenceable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].autoSilence = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].coding = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone2 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone3 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone4 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone5 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC2SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].synchronizationType = currentFeatureMap;
                            continue;
                        }

                        else if (currentFeatureMap.strFeatureName == nac2MNSOverride)
                        {
                            // Skipped for Facp9050 panels, so NAC2's MNS override default is not
                            // set on them.
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride = currentFeatureMap;
                                continue;
                            }
                        }
                        else if (currentFeatureMap.strFeatureName == nac2MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate = currentFeatureMap;
                                continue;
                            }
                        }

                    }

                    // NAC3 defaults go to nacs[2], with the same names as the other NAC groups
                    // apart from the digit.
                    if (currentFeatureMap.strGroupDesc == "NAC3")
                    {
                        if (currentFeatureMap.strFeatureName == "NAC3Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACEnabled = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit = currentFeatureMap;
                            continue;

                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].silenceable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].autoSilence = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].coding = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone2 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone3 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone4 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone5 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC3SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].synchronizationType = currentFeatureMap;
                            continue;
                        }

                        else if (currentFeatureMap.strFeatureName == nac3MNSOverride)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride = currentFeatureMap;
                                continue;
                            }
                        }
                        else if (currentFeatureMap.strFeatureName == nac3MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate = currentFeatureMap;
                                continue;
                            }
                        }

                    }

                    // NAC4 defaults go to nacs[3], the highest index this method writes in the
                    // nacs array.
                    if (currentFeatureMap.strGroupDesc == "NAC4")
                    {
                        if (currentFeatureMap.strFeatureName == "NAC4Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACEnabled = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit = currentFeatureMap;
                            continue;

                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].silenceable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].autoSilence = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].coding = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone2 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone3 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone4 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone5 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "NAC4SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].synchronizationType = currentFeatureMap;
                            continue;
                        }

                        else if (currentFeatureMap.strFeatureName == nac4MNSOverride)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride = currentFeatureMap;
                                continue;
                            }
                        }
                        else if (currentFeatureMap.strFeatureName == nac4MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate = currentFeatureMap;
                                continue;
                            }
                        }

                    }

                    // System-wide settings; each feature name maps to one member of
                    // generalSystemSettings, and several names differ from the member they fill,
                    // such as Banner Display into bannerType.
                    if (currentFeatureMap.strGroupDesc == "GeneralSystemSetting")
                    {
                        if (currentFeatureMap.strFeatureName == "PCPrinterInstalled")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.PCorPrinterInstalled = currentFeatureMap;
                            continue;
                        }
                        // This test starts a new if chain rather than continuing the else-if,
                        // which makes no difference to the result because the branch above ends
                        // with continue.
                        if (currentFeatureMap.strFeatureName == "Canadian Option")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.canadianOption = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Banner Display")
                        {
                            // Banner Display fills bannerType; the two banner text lines are
                            // separate entries.
                            objPanelObject.systemConfigData.generalSystemSettings.bannerType = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Banner Text1")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText1 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Banner Text2")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText2 = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Printer Baud")
                        {
                            // Printer Baud goes to printerBaud in the general settings, separate
                            // from the ann bus serial baud handled further down.
                            objPanelObject.systemConfigData.generalSystemSettings.printerBaud = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Trouble Reminder")
                        {
                            // Trouble Reminder is stored in troubleReminderEnabled.
                            objPanelObject.systemConfigData.generalSystemSettings.troubleReminderEnabled = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Water Flow Device Silenceable")
                        {
                            // Stored in waterflowdevicesSilenceable.
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "PAS Timer")
                        {
                            // The timer entries are stored under the feature they control: PAS
                            // Timer in positiveAlarmSequence, PRE Signal Timer in alarmPresignal
                            // and Water Flow Retard Timer in waterflowRetard.
                            objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "PRE Signal Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Water Flow Retard Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowRetard = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "ACLoss Delay")
                        {
                            // ACLoss Delay goes to acLossDelay; Clock Format follows into
                            // clockFormat.
                            objPanelObject.systemConfigData.generalSystemSettings.acLossDelay = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Clock Format")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.clockFormat = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Day Light EnableDisable")
                        {
                            // Daylight saving defaults are split into an enable switch plus start
                            // and end month and week entries, each a separate feature map.
                            objPanelObject.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Day Light Saving Start Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartMonth = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Day Light Savings Start Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartWeek = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Day Light Savings End Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndMonth = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Day Light Savings End Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndWeek = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Loop1Style")
                        {
                            // Loop style and, further down, loop protocol defaults are kept
                            // separately for loop 1 and loop 2.
                            objPanelObject.systemConfigData.generalSystemSettings.loop1style = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Loop2Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2style = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Master Password")
                        {
                            // The master and programming password defaults are stored as feature
                            // maps like every other setting in this group.
                            objPanelObject.systemConfigData.generalSystemSettings.masterPassword = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Programming Password")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.programmingPassword = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Loop1Protocol")
                        {
                            // Loop protocols are stored next to the loop styles but as their own
                            // entries, loop1Protocol and loop2Protocol.
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Loop2Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "MNS Override")
                        {
                            // The system-wide MNS override is not stored for Facp9050 panels; for
                            // them the entry falls through the later tests and is ignored.
                            if (!(objPanelObject is Facp9050))
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = currentFeatureMap;
                                continue;
                            }
                        }

                    }

                    // Zone defaults: three special zones get their own members, and three more
                    // entries are copied into every element of the zone array.
                    if (currentFeatureMap.strGroupDesc == "Zones")
                    {
                        if (currentFeatureMap.strFeatureName == "Zone 97 PAS")
                        {
                            // The three special zones, 97, 98 and 99, each get their own member in
                            // inputOutput rather than an element of the zone array.
                            objPanelObject.systemConfigData.inputOutput.zone97PAS = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Zone 98 Pre")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone98PreSignal = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "Special Zone 99 -Two-Stage")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone99TwoStage = currentFeatureMap;
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "ZoneTypeDescription")
                        {
                            // The zone type default is assigned to every zone, and this pass also
                            // numbers the zones from zero by array index, so a zone array of
                            // length 3 ends with zoneNumber 0, 1 and 2; an empty array leaves no
                            // zone touched.
                            for (int i = 0; i < objPanelObject.systemConfigData.inputOutput.zone.Length; i++)
                            {
                                objPanelObject.systemConfigData.inputOutput.zone[i].zoneNumber = i;
                                objPanelObject.systemConfigData.inputOutput.zone[i].zoneType = currentFeatureMap;
                            }
                            continue;
                        }

                        else if (currentFeatureMap.strFeatureName == "ZoneStatus")
                        {
                            // The enabled default is shared across all zones; the numbering is set
                            // only by the ZoneTypeDescription entry.
                            for (int i = 0; i < objPanelObject.systemConfigData.inputOutput.zone.Length; i++)
                            {
                                objPanelObject.systemConfigData.inputOutput.zone[i].zoneEnabled = currentFeatureMap;

                            }
                            continue;
                        }
                        else if (currentFeatureMap.strFeatureName == "ZoneMessage")
                        {
                            // The zone message default is likewise assigned to every zone in the
                            // array.
                            for (int i = 0; i < objPanelObject.systemConfigData.inputOutput.zone.Length; i++)
                            {

                                objPanelObject.systemConfigData.inputOutput.zone[i].zoneMessage = currentFeatureMap;

                            }
                            continue;
                        }
                    }

                    // ADJECTIVES & NOUNS

                    if (currentFeatureMap.strGroupDesc == "AdjectivesNouns")
                    {
                        // Unlike the groups above, this one takes the list of default values
                        // inside the map rather than the map itself: each element's strDesc is
                        // appended to the adjectives list, so a map with four defaults adds four
                        // words in order.
                        if (currentFeatureMap.strFeatureName == "Adjectives")
                        {
                            for (int i = 0; i < currentFeatureMap.udtDefault.Length; i++)
                            {
                                objPanelObject.deviceConfigData.adjectives.Add(currentFeatureMap.udtDefault[i].strDesc);
                            }
                        }
                        // Nouns are handled the same way into the nouns list; nothing here clears
                        // either list first, so existing entries stay in front of the appended
                        // ones.
                        if (currentFeatureMap.strFeatureName == "Nouns")
                        {
                            for (int i = 0; i < currentFeatureMap.udtDefault.Length; i++)
                            {
                                objPanelObject.deviceConfigData.nouns.Add(currentFeatureMap.udtDefault[i].strDesc);
                            }
                        }
                    }



                    // In this group and the annunciator and ann bus groups that follow, matching
                    // branches do not end with continue; the entry is still checked against the
                    // later groups, but their group descriptions differ, so no second store
                    // happens.
                    if (currentFeatureMap.strGroupDesc == "OptionalModules")
                    {
                        if (currentFeatureMap.strFeatureName == "UDACT Installed")
                        {
                            // UDACT Installed is stored in udactCommunicatorEnabled; ACS Mode and
                            // Terminal Mode follow into their own members.
                            objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled = currentFeatureMap;
                        }

                        if (currentFeatureMap.strFeatureName == "ACS Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.acsModeEnabled = currentFeatureMap;
                        }

                        if (currentFeatureMap.strFeatureName == "Terminal Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.terminalModeEnabled = currentFeatureMap;
                        }


                    }
                    // Annunciator group; the Installed entry fans out to 32 annunciators, and the
                    // ann bus switches are gated by panel type and revision.
                    if (currentFeatureMap.strGroupDesc == "Annunciators")
                    {
                        if (currentFeatureMap.strFeatureName == "Installed")
                        {
                            // The loop bound is a fixed 32, not the array length, so annunciators
                            // must hold at least 32 entries, each with an annAddress object.
                            for (int intCounter = 0; intCounter < 32; intCounter++)
                            {
                                // The same Installed feature map is assigned to each of the 32
                                // annunciators.
                                objPanelObject.systemConfigData.optionalModules.annunciators[intCounter].installed = currentFeatureMap;
                                // Annunciator addresses are one-based: index 0 gets the
                                // description 1 and index 31 gets 32.
                                int i = intCounter + 1;
                                objPanelObject.systemConfigData.optionalModules.annunciators[intCounter].annAddress.strFeatureValueDesc = i.ToString();
                            }
                        }
                        // The primary ann bus switch is stored for Facp9050 panels and for P2UL or
                        // P2NL revisions; other panels ignore this entry.
                        if (objPanelObject is Facp9050 ||
                            objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL ||
                            objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2NL)
                        {
                            if (currentFeatureMap.strFeatureName == "Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.AnnBusEnable = currentFeatureMap;
                            }
                        }
                        // The secondary ann bus switch has a narrower gate than the primary one,
                        // Facp9050 or P2UL only, so a P2NL panel that is not a Facp9050 does not
                        // store it.
                        if (objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL ||
                            objPanelObject is Facp9050)
                        {
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = currentFeatureMap;
                            }
                        }
                    }




                    // Ann bus printer, ANN 80 and ANN global settings all share this gate of
                    // Facp9050 or revision P2UL or P2NL; the group test sits inside it, so other
                    // panels skip these groups entirely.
                    if (objPanelObject is Facp9050 ||
                        (objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL ||
                        objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2NL))
                    {
                        if (currentFeatureMap.strGroupDesc == "ANN BUS Printer Options")
                        {

                            // Serial line settings for the annunciator printer port: baud, data
                            // bits, parity and stop bits, each its own feature map.
                            if (currentFeatureMap.strFeatureName == "Ann Serial Baud")
                            {
                                // The ann bus serial settings are written into annSGPG, one member
                                // per entry.
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBaud = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Ann Serial Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBits = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Ann Parity Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.parityBits = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Ann Stop Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.stopBits = currentFeatureMap;
                            }

                            // The SPG timer, printer supervision and printer options entries
                            // complete the annSGPG structure.
                            if (currentFeatureMap.strFeatureName == "Ann SPG Timer")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Ann Printer Supervision")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption = currentFeatureMap;
                            }
                        }
                    }

                    if (objPanelObject is Facp9050 ||
                        (objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL ||
                         objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2NL))
                    {
                        // Each ANN 80 option is a separate enable flag tested with independent if
                        // statements, so an entry that matches none is simply not stored.
                        if (currentFeatureMap.strGroupDesc == "ANN 80 Options")
                        {
                            if (currentFeatureMap.strFeatureName == "Piezo Enable")
                            {
                                // Piezo Enable in this group fills annPiezo; the ANN LED Options
                                // group stores its own Piezo Enable separately, and the group
                                // description keeps the two apart.
                                objPanelObject.systemConfigData.annBus.ann80Options.annPiezo = currentFeatureMap;
                            }
                            if (currentFeatureMap.strFeatureName == "Lock Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.lockEnable = currentFeatureMap;
                            }
                            if (currentFeatureMap.strFeatureName == "Ack Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.ackEnable = currentFeatureMap;
                            }
                            if (currentFeatureMap.strFeatureName == "Silence Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable = currentFeatureMap;
                            }
                            if (currentFeatureMap.strFeatureName == "Reset Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.resetEnable = currentFeatureMap;
                            }
                            if (currentFeatureMap.strFeatureName == "Drill Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.drillEnable = currentFeatureMap;
                            }
                        }
                    }

                    if (objPanelObject is Facp9050 ||
                       (objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL ||
                        objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2NL))
                    {
                        // Global annunciator defaults are copied to all 32 primary annunciator
                        // addresses and, for the Secondary names, to all 32 secondary addresses.
                        if (currentFeatureMap.strGroupDesc == "ANN Global Settings")
                        {
                            if (currentFeatureMap.strFeatureName == "Primary Ann Address")
                            {
                                // The primary annAddress array is not created here, so it must
                                // already hold 32 entries before the call.
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annAddresstype = currentFeatureMap;
                                }
                            }
                            // Relay entries are numbered from 1 while annRelay is indexed from 0:
                            // Primary Ann Relay 1 fills annRelay[0] and Primary Ann Relay 10 fills
                            // annRelay[9] on each of the 32 addresses, so every annRelay array
                            // needs ten entries.
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 1")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[0].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[1].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[2].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[3].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[4].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[5].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[6].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[7].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[8].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Primary Ann Relay 10")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annRelay[9].annStatus = currentFeatureMap;
                                }
                            }
                            // The IO option default goes into the annIO member of each address's
                            // annIO object.
                            if (currentFeatureMap.strFeatureName == "Primary Ann IO Options")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annIO.annIO = currentFeatureMap;
                                }
                            }
                            // The LED default is stored directly on each of the 32 primary
                            // addresses.
                            if (currentFeatureMap.strFeatureName == "Primary Ann LED")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCounter].annLED = currentFeatureMap;
                                }
                            }
                            // The secondary address array is created on demand, with 32 new
                            // ANNAddress objects, when it is still null; if it already exists it
                            // is reused as it is.
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Address")
                            {
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress == null)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                                    for (int intCounter = 0; intCounter < 32; intCounter++)
                                    {
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter] = new ANNAddress();
                                    }
                                }
                                // The address type default is then written into all 32 secondary
                                // entries.
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annAddresstype = currentFeatureMap;
                                }
                            }
                            // The secondary relay, IO and LED entries index secondaryaAnnAddress
                            // without the null check above, so the Secondary Ann Address entry has
                            // to come earlier in the feature list or the array must already exist.
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 1")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[0].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[1].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[2].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[3].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[4].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[5].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[6].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[7].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[8].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annRelay[9].annStatus = currentFeatureMap;
                                }
                            }
                            if (currentFeatureMap.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annIO.annIO = currentFeatureMap;
                                }
                            }

                            // Last of the secondary settings: the LED default, copied to all 32
                            // secondary addresses.
                            if (currentFeatureMap.strFeatureName == "Secondary Ann LED")
                            {
                                for (int intCounter = 0; intCounter < 32; intCounter++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCounter].annLED = currentFeatureMap;
                                }
                            }

                        }
                    }

                    // The ANN LED options use a different gate from the blocks above: revisions
                    // P2NL, P1Flex and P2UL, with no test of the panel type.
                    if (objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2NL ||
                        objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P1Flex ||
                        objPanelObject.PanelRevisionId == PKPLUS.PanelRevision.P2UL)
                    {
                        // Lamp test, silence button and piezo enables are each stored once in
                        // annLedOptions.
                        if (currentFeatureMap.strGroupDesc == "ANN LED Options")
                        {
                            if (currentFeatureMap.strFeatureName == "Lamp Test Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Silence Button Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = currentFeatureMap;
                            }

                            if (currentFeatureMap.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = currentFeatureMap;
                            }
                        }
                    }

                    // Lite Connect defaults apply only to Facp9050 and Facp9200 panels; entries of
                    // this group on any other panel fall through and are not stored.
                    if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
                    {
                        if (currentFeatureMap.strGroupDesc == f_liteConnect)
                        {
                            // The LiteConnect container is created on the first entry of the group
                            // when missing, so later entries of the group find it in place.
                            if (objPanelObject.systemConfigData.liteConnect == null)
                                objPanelObject.systemConfigData.liteConnect = new LiteConnect();

                            // Enable, node mode enable and node mode address are stored for both
                            // panel types; every other name goes on to the Facp9050-only branch.
                            if (currentFeatureMap.strFeatureName == liteConnectEnable)
                            {
                                objPanelObject.systemConfigData.liteConnect.liteConnectEnable = currentFeatureMap;
                            }
                            else if (currentFeatureMap.strFeatureName == nodeModeEnable)
                            {
                                // Node mode enable and address are stored once on the LiteConnect
                                // object, not per hub node.
                                objPanelObject.systemConfigData.liteConnect.NodeModeEnable = currentFeatureMap;
                                
                            }
                            else if (currentFeatureMap.strFeatureName == nodeModeAddress)
                            {
                                objPanelObject.systemConfigData.liteConnect.NodeModeAddress = currentFeatureMap;
                                

                            }
                            else if (objPanelObject is Facp9050)
                            {
                                // Class A and hub mode settings are stored only for a Facp9050;
                                // for a Facp9200 these names match nothing and the entry ends at
                                // the continue below.
                                if (currentFeatureMap.strFeatureName == classAEnable)
                                {
                                    objPanelObject.systemConfigData.liteConnect.classAEnable = currentFeatureMap;
                                    
                                }

                                else if (currentFeatureMap.strFeatureName == hubModeEnable)
                                {
                                    // Hub mode enable is stored once on LiteConnect; the per-node
                                    // hub settings are handled in the branch below.
                                    objPanelObject.systemConfigData.liteConnect.hubModeEnable = currentFeatureMap;
                                    
                
                                }
                                else
                                {
                                    // Any other Lite Connect name on a Facp9050 is treated as a
                                    // per-hub-node setting and written to the hub node slots.
                                    int Counter = 0;
                                    // The loop covers all but the last two slots of
                                    // hubNodeAddress: with a length of 10, Counter runs from 0 to
                                    // 7 and eight slots are filled; a length of two or less writes
                                    // none. The array must already exist, since its length is read
                                    // here.
                                    while (Counter < (objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2))
                                    {
                                        // The feature name is tested inside the loop, so a
                                        // matching entry lands in each covered slot, and an entry
                                        // matching none of the five names makes the loop run
                                        // without writing anything.
                                        if (currentFeatureMap.strFeatureName == hubModeAddress)
                                        {
                                            // The address entry replaces each covered slot with a
                                            // new HubMode, so values stored earlier in that slot
                                            // are dropped; the panel type, account code and
                                            // address enable entries write into the existing slot
                                            // objects and so need the address entry to come
                                            // earlier in the list.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter] = new HubMode();

                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter].HubModeAddress = currentFeatureMap;
                                            
                                        }

                                        else if (currentFeatureMap.strFeatureName == hubModePanelType)
                                        {
                                            // The panel type default is written into each covered
                                            // hub node slot.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter].panelType = currentFeatureMap;

                                            
                                        }

                                        else if (currentFeatureMap.strFeatureName == hubModeCS_1_accountNumber)
                                        {
                                            // Account codes for the two central stations are kept
                                            // per hub node, in centralStation1AccountCode and
                                            // centralStation2AccountCode.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter].centralStation1AccountCode = currentFeatureMap;
                                            
                                            
                                        }

                                        else if (currentFeatureMap.strFeatureName == hubModeCS_2_accountNumber)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter].centralStation2AccountCode = currentFeatureMap;
                                            
                                            
                                        }

                                        else if (currentFeatureMap.strFeatureName == hubModeAddressEnable)
                                        {

                                            // The per-node address enable is the last hub node
                                            // setting matched here.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[Counter].HubModeAddressEnable = currentFeatureMap;
                                            
                                            
                                        }

                                        Counter++;
                                    }
                                    
                                    

                                }

                            }
                           



                            // Every Lite Connect entry ends here, whether or not it was stored, so
                            // the loop moves on to the next feature map.
                            continue;
                        }


                    }






                }



            }
            catch (Exception ex)
            {
                // Any exception from the loop, such as a missing array element or a null slot, is
                // passed on to the caller, and the database lookups below then do not run.
                blnReturnValue = false;
                throw ex;
            }

            // Event type codes are loaded for each central station after the defaults are in
            // place; the P1Flex and other branches make the same lookups in the same order:
            // primary, secondary, then third unless the panel is a Facp9050.
            if (objPanelObject.intRevisionID == PKPLUS.PanelRevision.P1Flex)
            {
                // The revision ID, the Existing selector converted to int, and the station group
                // name choose the codes; the panel object goes by reference, so the call may
                // update it or replace it.
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "PrimaryCentralStation", ref objPanelObject);

                getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "SecondaryCentralStation", ref objPanelObject);

                // A Facp9050 gets no third-station event codes, and the other branch applies the
                // same exclusion.
                if (!(objPanelObject is Facp9050))
                {
                    getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "ThirdCentralStation", ref objPanelObject);

                }

                // After the lookups the revision ID is set to P1Flex, so the object leaves this
                // branch with that revision whatever the by-reference calls did to it.
                objPanelObject.intRevisionID = PKPLUS.PanelRevision.P1Flex;
            }
            else
            {
                // Revisions other than P1Flex run the same primary and secondary lookups, using
                // whatever revision ID the object holds at this point.
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "PrimaryCentralStation", ref objPanelObject);

                getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "SecondaryCentralStation", ref objPanelObject);

                // Third-station codes are again skipped for Facp9050 panels.
                if (!(objPanelObject is Facp9050))
                {
                    getEventTypeCodesFromDB(objPanelObject.intRevisionID, (int)XMLSelect.Existing, "ThirdCentralStation", ref objPanelObject);
                }

            }

            //had to create a call to populate device types info
            getDeviceTypesFromDB(objPanelObject.intRevisionID, ref objPanelObject);



            // Reached only after the loop and all lookups, including the device type load above,
            // finished without an exception, so the value is true here.
            return blnReturnValue;


        }
        #endregion
    }
}
