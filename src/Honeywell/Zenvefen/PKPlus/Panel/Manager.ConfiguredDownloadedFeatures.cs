/*
 * Builds a list of per-feature entries pairing each value read from a panel object with the
 * description recorded in a feature map, for a downloaded-configuration comparison.
 * FillArraysConfiguredDownloaded empties the caller's list, then walks every
 * FeatureMapDiffDownload in the class field arlFeatureValueListDiffUploadDownload and selects a
 * branch from the entry's group and feature name, plus the panel's revision and concrete class.
 * Each matching branch picks a value description, either the panel's own strFeatureValueDesc or a
 * description from the map's udtDefault table. It passes that description, the map's
 * strFeatureValueDownloadedDesc and a display label to AddFeatureDiffForDnld along with the list.
 * Any exception is rethrown to the caller, so the list may hold only part of the entries when a
 * call fails.
 */
using System;
using System.Collections;
using System.Linq;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager {

        /// <summary>
        /// To fill the array list with the feature description value for  Downloaded Result
        /// </summary>
        /// <param name="udtArrayConfiguredDownloadedFeatures"> Need to fill this array list</param>
        /// <param name="objPanelObject">To get the respective feature value from panel object if that feature has a value</param>
        private void FillArraysConfiguredDownloaded(ref ArrayList udtArrayConfiguredDownloadedFeatures, ref FACP objPanelObject)
        {
            // The outer try wraps the local setup as well as the loop; any exception raised in
            // either is rethrown unchanged by the matching catch at the end of the method.
            try
            {
                // Group name compared against strGroupDesc to enter the Lite Connect block, which
                // runs only for Facp9050 and Facp9200 panels.
                string strLiteConnect = "Lite Connect";
                // Feature names for the Lite Connect block; each string must match strFeatureName
                // exactly, because the comparisons use == and are case-sensitive.
                string strLiteConnectFeature = "LiteConnectEnable";
                string strHubModeFeature = "HubModeEnabled";
                // Besides matching the hub address feature, this string is also written into the
                // labels of the per-node panel type and account number entries.
                string strLink1Feature = "HubModeAddress";
                string strLink2Feature = "NodeModeAddress";
                string strNodeModeFeature = "NodeModeEnable";
                string strHubPanelType = "HubModePanelType";                   
                string strHubCSActDesc1 = "HubModeCentralStation1AccountNumber";
                string strHubCSActDesc2 = "HubModeCentralStation2AccountNumber";
                string strHubAddrEnblDesc = "HubModeAddressEnable";
                string strnADEnableFeature = "ClassAEnable";
                // The inner try covers the clearing and the whole loop; its catch rethrows, and
                // the outer catch then rethrows the same exception again.
                try
                {
                    // The caller's list is emptied first, so each call yields only this run's
                    // entries instead of adding to an earlier result; if the list is null, Clear
                    // throws and the exception reaches the caller.
                    udtArrayConfiguredDownloadedFeatures.Clear();
                    // Each element of the ArrayList is cast to FeatureMapDiffDownload by the
                    // foreach, so an element of another type throws InvalidCastException; an empty
                    // map list leaves the output list empty.
                    foreach (FeatureMapDiffDownload featureMapDiffDownload_1 in arlFeatureValueListDiffUploadDownload)
                    {
                    
                    // This else-if chain picks at most one group per map entry, from
                    // CentralStation through Annunciators; the separate if blocks after the chain
                    // run for every entry whatever group matched here.
                    if (featureMapDiffDownload_1.strGroupDesc == "CentralStation")
                    {
                        // Backup reporting is reported only when the panel's raw value equals one
                        // of the map's allowed strVal codes; the loop stops at the first match,
                        // and no entry is added when nothing matches.
                        if (featureMapDiffDownload_1.strFeatureName == "Central station Backup reporting")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // Example: with udtDefault strVal codes "0" and "1" and a panel
                                // value of "1", index 0 fails, index 1 matches, and the panel's
                                // own description is passed on before the break.
                                if (objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                    break;
                                }
                            } 
                        }
                        else if (objPanelObject.intRevisionID == PanelRevision.P2UL || objPanelObject.intRevisionID == PanelRevision.P2NL) 
                        {
                            if (featureMapDiffDownload_1.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                                {
                                    // The panel value does not change between iterations, so a
                                    // null value always hits this test at index 0 and reports
                                    // udtDefault[0].strDesc; an empty udtDefault array reports
                                    // nothing.
                                    if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                                    {
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                        break;
                                    }
                                    // For a non-null value, the description is taken from the
                                    // matching udtDefault entry rather than from the panel object.
                                    if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                    {
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                        break;
                                    }
                                }
                            }
                        }
                        // This if is independent of the backup-reporting chain above, so the
                        // identification and service terminal names are tested for every
                        // CentralStation entry.
                        if (featureMapDiffDownload_1.strFeatureName == "Panel Identification Number")
                        {
                            // A panel description of null means the panel holds no value, so the
                            // first default description is used instead; this needs udtDefault to
                            // have at least one element.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc != null)
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                            else
                            {
                                // Indexing udtDefault[0] throws IndexOutOfRangeException when the
                                // map entry has an empty default table.
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                        }
                        else if (featureMapDiffDownload_1.strFeatureName == "Service Terminal 1 Number")
                        {
                            // Same pattern as the panel identification number: prefer the panel's
                            // own description and fall back to the first default description.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc != null)
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                            else
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                        }
                        else if (featureMapDiffDownload_1.strFeatureName == "Service Terminal 2 Number")
                        {
                            // Service terminal 2 follows the same null-fallback rule, reading
                            // serviceTerminal2 instead of serviceTerminal1.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc != null)
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                            else
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                            }
                        }
                    }
                    else if (featureMapDiffDownload_1.strGroupDesc == "PrimaryCentralStation")
                    {
                        // Primary and secondary central stations share the feature name
                        // "communication format", so the label is prefixed with strPrimary or
                        // strSecondary to keep the two entries apart.
                        if (featureMapDiffDownload_1.strFeatureName == "communication format")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // Trim is applied to the map's strVal but not to the panel value,
                                // so a map code of "3 " matches a panel value of "3"; strVal must
                                // be non-null here, or Trim throws.
                                if (objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal.Trim())
                                {
                                    // The label is strPrimary, a space, then the feature name, for
                                    // example the primary prefix followed by " communication
                                    // format".
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, (strPrimary + " " + featureMapDiffDownload_1.strFeatureName));
                                    break;
                                }
                            }
                        }
                    }
                    else if (featureMapDiffDownload_1.strGroupDesc == "SecondaryCentralStation")
                    {
                        if (featureMapDiffDownload_1.strFeatureName == "communication format")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // Same matching as the primary station, reading
                                // secondaryCentralStation; only the first trimmed match is
                                // reported.
                                if (objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal.Trim())
                                {
                                    // Prefixed with strSecondary so this entry's label differs
                                    // from the primary station's entry.
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, (strSecondary + " " + featureMapDiffDownload_1.strFeatureName));
                                    break;
                                }
                            }
                        }
                    }
                    else if (featureMapDiffDownload_1.strGroupDesc == "Relays")
                    {
                        // Relay arrays are zero-based: "Relay 1 Type" reads relays[0] and "Relay 3
                        // Type" reads relays[2], so the relays array needs at least three elements
                        // when the third is matched.
                        if (featureMapDiffDownload_1.strFeatureName == "Relay 1 Type")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // A match against the map's codes only decides whether an entry is
                                // added; the description passed on is the panel's own
                                // strFeatureValueDesc.
                                if (objPanelObject.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                    break;
                                }
                            }
                        }
                        else if (featureMapDiffDownload_1.strFeatureName == "Relay 3 Type")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // Index 2 holds the third relay; the same first-match-then-break
                                // rule applies.
                                if (objPanelObject.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                    break;
                                }
                            }
                        }
                    }
                    else if (featureMapDiffDownload_1.strGroupDesc == "NAC1")
                    {
                        // NAC groups map to nacs by zero-based index: NAC1 reads nacs[0], up to
                        // NAC4 reading nacs[3].
                        if (featureMapDiffDownload_1.strFeatureName == "NAC1Type")
                        {
                            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                            {
                                // The panel's type code must equal one of the map's codes for an
                                // entry to be added; the panel's description is what gets
                                // reported.
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                                    break;
                                }
                            }
                        }
                        else if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
                        {
                            string strFeatureName1 = "NAC1MNSOverride";
                            string strFeatureName2 = "NAC1MNSActivate";
                            if (featureMapDiffDownload_1.strFeatureName == strFeatureName1)
                            {
                                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                                {
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == null)
                                    {
                                        // Insert(4, " ") splits the label after the NAC number, so
                                        // "NAC1MNSOverride" becomes "NAC1 MNSOverride"; a null
                                        // panel value reports the first default description.
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                                        break;
                                    }
                                    // A non-null panel value is looked up in the defaults, and the
                                    // matching entry's strDesc is reported instead of a
                                    // description from the panel.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                    {
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                                        break;
                                    }
                                }
                            }
                            else if (featureMapDiffDownload_1.strFeatureName == strFeatureName2)
                            {
                                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                                {
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == null)
                                    {
                                        // For "NAC1MNSActivate", the inserted space gives the
                                        // label "NAC1 MNSActivate".
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                                        break;
                                    }
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                                    {
                                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                                        break;
                                    }
                                }
                            }
    
    }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "NAC2")
    {
        // NAC2 repeats the NAC1 logic against nacs[1], with the same label splitting and fallback
        // rules.
        if (featureMapDiffDownload_1.strFeatureName == "NAC2Type")
        {
            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
            {
                // Only the first udtDefault code equal to nacs[1]'s type code yields an entry.
                if (objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                    break;
                }
            }
        }
        else if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
        {
            string strFeatureName1 = "NAC2MNSOverride";
            string strFeatureName2 = "NAC2MNSActivate";
            if (featureMapDiffDownload_1.strFeatureName == strFeatureName1)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == null)
                    {
                        // Label becomes "NAC2 MNSOverride"; reached with the first default's
                        // description whenever the panel value is null.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
            else if (featureMapDiffDownload_1.strFeatureName == strFeatureName2)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == null)
                    {
                        // Label becomes "NAC2 MNSActivate"; same null fallback to udtDefault[0].
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "NAC3")
    {
        // NAC3 reads nacs[2], so the nacs array needs at least three elements here.
        if (featureMapDiffDownload_1.strFeatureName == "NAC3Type")
        {
            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
            {
                if (objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                {
                    // Reports nacs[2]'s own description once its type code matches a map code.
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                    break;
                }
            }
        }
        else if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
        {
            string strFeatureName1 = "NAC3MNSOverride";
            string strFeatureName2 = "NAC3MNSActivate";
            if (featureMapDiffDownload_1.strFeatureName == strFeatureName1)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == null)
                    {
                        // Insert(4, " ") yields "NAC3 MNSOverride" as the label.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
            else if (featureMapDiffDownload_1.strFeatureName == strFeatureName2)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == null)
                    {
                        // Insert(4, " ") yields "NAC3 MNSActivate" as the label.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "NAC4")
    {
        // NAC4 reads nacs[3], the fourth element, and needs the array to be at least that long.
        if (featureMapDiffDownload_1.strFeatureName == "NAC4Type")
        {
            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
            {
                if (objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                {
                    // Reports nacs[3]'s description for the first matching type code.
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                    break;
                }
            }
        }
        else if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
        {
            string strFeatureName1 = "NAC4MNSOverride";
            string strFeatureName2 = "NAC4MNSActivate";
            if (featureMapDiffDownload_1.strFeatureName == strFeatureName1)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == null)
                    {
                        // Label becomes "NAC4 MNSOverride"; null panel value takes the first
                        // default description.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
            else if (featureMapDiffDownload_1.strFeatureName == strFeatureName2)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == null)
                    {
                        // Label becomes "NAC4 MNSActivate"; the same null and match rules as the
                        // other NACs apply.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(4, " "));
                        break;
                    }
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "GeneralSystemSetting")
    {
        // Unlike relays and NAC types, the Canadian option reports the matched default's strDesc,
        // not a description stored on the panel.
        if (featureMapDiffDownload_1.strFeatureName == "Canadian Option")
        {
            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
            {
                if (objPanelObject.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                    break;
                }
            }
        }
        else if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
        {

            if (featureMapDiffDownload_1.strFeatureName == "MNS Override")
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    // Null panel value reports udtDefault[0].strDesc; the label is built with
                    // Insert(3, " "), which places a space after the first three characters of the
                    // feature name.
                    if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(3, " "));
                        break;
                    }
                    // A non-null value takes the description of the default whose code matches it.
                    if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName.Insert(3, " "));
                        break;
                    }
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "Zones")
    {
        // Zone messages produce one entry per zone whose value matches a map code, so a panel with
        // three matching zones yields three entries.
        if (featureMapDiffDownload_1.strFeatureName == "ZoneMessage")
        {
            // The zone index j is zero-based and goes straight into the label, so the first zone
            // is labelled "ZoneMessage 0" and the third "ZoneMessage 2".
            for (int j = 0; j < objPanelObject.systemConfigData.inputOutput.zone.Length; j++)
            {
                for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
                {
                    // The inner loop stops at the first matching code for this zone only; the
                    // outer loop goes on to the next zone.
                    if (objPanelObject.systemConfigData.inputOutput.zone[j].zoneMessage.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + j);
                        break;
                    }
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "OptionalModules")
    {
        // The UDACT setting is compared code-by-code, and the matching default's description is
        // reported.
        if (featureMapDiffDownload_1.strFeatureName == "UDACT Installed")
        {
            for (int iLoopCounter = 0; iLoopCounter < featureMapDiffDownload_1.udtDefault.Length; iLoopCounter++)
            {
                if (objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == featureMapDiffDownload_1.udtDefault[iLoopCounter].strVal)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[iLoopCounter].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                    break;
                }
            }
        }
    }
    else if (featureMapDiffDownload_1.strGroupDesc == "Annunciators")
    {
        // The map's name "Ann Bus Enabled" is reported under the fixed label "Primary Ann Bus
        // Enabled" instead of the map's own name.
        if (featureMapDiffDownload_1.strFeatureName == "Ann Bus Enabled")
        {
            String diffname = "Primary Ann Bus Enabled";
            // A null panel description falls back to the first default description; otherwise the
            // panel's description is reported.
            if (objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc == null)
            {
                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, diffname);
            }
            else
            {
                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, diffname);
            }
        }
        // A separate if, not else-if; only one of the two names can match, so at most one entry is
        // added per map entry.
        if (featureMapDiffDownload_1.strFeatureName == "Secondary Ann Bus Enabled")
        {
            if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc == null)
            {
                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
            }
            else
            {
                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
            }
        }
    }
    // This block runs after the group chain for every map entry, and applies only to Facp9050
    // panels or P2UL and P2NL revisions.
    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
    {
        if (featureMapDiffDownload_1.strGroupDesc == "ANN BUS Printer Options")
        {
            // Each printer option below follows one rule: a null panel description reports
            // udtDefault[0].strDesc, otherwise the panel's own description, labelled with the
            // map's feature name.
            if (featureMapDiffDownload_1.strFeatureName == "Ann Serial Baud")
            {
                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann Serial Bits")
            {
                // Serial bits use the same null-fallback pattern, reading annSGPG.serialBits.
                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann Parity Bits")
            {
                // Parity bits: null description falls back to the first default.
                if (objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann Stop Bits")
            {
                // Stop bits: null description falls back to the first default.
                if (objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann SPG Timer")
            {
                // SPG timer: null description falls back to the first default.
                if (objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann Printer Supervision")
            {
                // Printer supervision: null description falls back to the first default.
                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Ann Printer Options")
            {
                // Printer option: null description falls back to the first default.
                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName);
                }
            }
        }
    }
    // Same panel and revision test as the printer block, checked again for the ANN 80 options
    // group.
    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
    {
        if (featureMapDiffDownload_1.strGroupDesc == "ANN 80 Options")
        {
            // ANN 80 labels join group and feature with " - ", for example "ANN 80 Options - Piezo
            // Enable".
            if (featureMapDiffDownload_1.strFeatureName == "Piezo Enable")
            {
                if (objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            // Lock enable uses the same label form and null fallback.
            if (featureMapDiffDownload_1.strFeatureName == "Lock Enable")
            {
                if (objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            // For Facp9050 and Facp9200 panels, the ack feature is labelled with fixed text
            // instead of the map's name; both label forms use the same null fallback.
            if (featureMapDiffDownload_1.strFeatureName == "Ack Enable")
            {
                if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
                {
                    if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == null)
                    {
                        // Label here is "ANN 80 Options - Ack/Step (Applicable for Canadian Option
                        // only) Enable" when the group name is "ANN 80 Options".
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Ack/Step (Applicable for Canadian Option only) Enable");
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Ack/Step (Applicable for Canadian Option only) Enable");
                    }
                }
                else
                {
                    // Revision-matched panels of other classes keep the plain "group - feature"
                    // label.
                    if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                }
            }
            // Silence enable has a single label form for every panel that reaches this block.
            if (featureMapDiffDownload_1.strFeatureName == "Silence Enable")
            {
                if (objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            // Reset enable swaps in a "Reset/Lamp" label for Facp9050 and Facp9200, in the same
            // way as the ack feature.
            if (featureMapDiffDownload_1.strFeatureName == "Reset Enable")
            {
                if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
                {
                    if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == null)
                    {
                        // The fixed label text replaces the map's feature name entirely; only the
                        // group name comes from the map entry.
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Reset/Lamp (Applicable for Canadian Option only) Enable");
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Reset/Lamp (Applicable for Canadian Option only) Enable");
                    }
                }
                else
                {
                    // Other panels fall back to the map's own feature name after the group.
                    if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                }
            }
            // Drill enable follows the ack and reset pattern, using a "Drill/Sounder" label for
            // Facp9050 and Facp9200.
            if (featureMapDiffDownload_1.strFeatureName == "Drill Enable")
            {
                if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
                {
                    if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Drill/Sounder (Applicable for Canadian Option only) Enable");
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - Drill/Sounder (Applicable for Canadian Option only) Enable");
                    }
                }
                else
                {
                    // Panels outside those two classes get the plain "group - feature" label.
                    if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                }
            }
        }
    }
    // Annunciator address entries are reported only for P2UL and P2NL revisions.
    if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL)
    {
        if (featureMapDiffDownload_1.strGroupDesc == "ANN Global Settings")
        {
            // Facp9200 panels take a different path from other panels for both primary and
            // secondary addresses.
            if (objPanelObject is Facp9200)
            {
                if (featureMapDiffDownload_1.strFeatureName == "Primary Ann Address")
                {
                    // The loop count is fixed at eight, so annAddress must have at least eight
                    // elements; labels number the slots 1 to 8, for example "Primary Ann Address
                    // 1".
                    for (int annAddresscount = 0; annAddresscount < 8; annAddresscount++)
                    {
                        // On Facp9200, a primary address slot is reported only when its raw value
                        // is the string "7"; other slots add nothing.
                        if (objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValue == "7")
                        {
                            if (objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc == null)
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                            }
                            else
                            {
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                            }
                        }
                    }
                }

                if (featureMapDiffDownload_1.strFeatureName == "Secondary Ann Address")
                {
                    for (int annAddresscount = 0; annAddresscount < 8; annAddresscount++)
                    {

                        // Secondary slots: a null description reports the first default
                        // description; a non-null description is reported only when it equals the
                        // map's strFeatureValueDesc, and any other value adds nothing.
                        if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[annAddresscount].annAddresstype.strFeatureValueDesc == null)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                        }
                        else if(objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[annAddresscount].annAddresstype.strFeatureValueDesc==featureMapDiffDownload_1.strFeatureValueDesc)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[annAddresscount].annAddresstype.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                        }
                    }
                }
            }
            else
            {
                // Non-9200 panels report all eight primary slots, each producing exactly one
                // entry.
                if (featureMapDiffDownload_1.strFeatureName == "Primary Ann Address")
                {
                    for (int annAddresscount = 0; annAddresscount < 8; annAddresscount++)
                    {
                        // A null description reports udtDefault[0].strDesc; any non-null
                        // description is reported as is, through either the "7" branch or its else
                        // branch.
                        if (objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc == null)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                        }

                        else
                        {
                            if (objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValue == "7")
                            {
                                if (objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc == null)
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                                }
                                else
                                {
                                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                                }
                            }
                            else
                            {
                                // Slots whose raw value is not "7" still report the panel's own
                                // description.
                                AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annAddress[annAddresscount].annAddresstype.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strFeatureName + " " + (annAddresscount + 1));
                            }
                        }
                    }
                }
            }
        }
    }
    // LED options also cover the P1Flex revision, along with P2UL and P2NL.
    if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P1Flex)
    {
        if (featureMapDiffDownload_1.strGroupDesc == "ANN LED Options")
        {
            // Each LED option reports the panel description or the first default, labelled "group
            // - feature", for example "ANN LED Options - Lamp Test Enable".
            if (featureMapDiffDownload_1.strFeatureName == "Lamp Test Enable")
            {
                if (objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Silence Button Enable")
            {
                // Silence button enable uses the same null fallback and label form.
                if (objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == "Piezo Enable")
            {
                // The LED piezo reads annLedOptions, separate from the ANN 80 piezo, and its label
                // carries this group's name.
                if (objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
        }
    }
    // Lite Connect settings are handled only when the panel is a Facp9050 or Facp9200 instance.
    if (objPanelObject is Facp9050 || objPanelObject is Facp9200)
    {
        if (featureMapDiffDownload_1.strGroupDesc == strLiteConnect)
        {
            // Enable, node-mode enable and node-mode address apply to both classes; each reports
            // the panel description or the first default.
            if (featureMapDiffDownload_1.strFeatureName == strLiteConnectFeature)
            {
                if (objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            if (featureMapDiffDownload_1.strFeatureName == strNodeModeFeature)
            {
                if (objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            // strLink2Feature holds the node mode address name; the value is read from
            // NodeModeAddress.
            if (featureMapDiffDownload_1.strFeatureName == strLink2Feature)
            {
                if (objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc == null)
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
                else
                {
                    AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                }
            }
            // Class A, hub mode and the per-node hub settings are reported only for Facp9050
            // panels.
            if (objPanelObject is Facp9050)
            {
                if (featureMapDiffDownload_1.strFeatureName == strnADEnableFeature)
                {
                    if (objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                }
                // Hub mode enable reports hubModeEnable's description, falling back to the first
                // default when it is null.
                if (featureMapDiffDownload_1.strFeatureName == strHubModeFeature)
                {
                    if (objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc == null)
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                    else
                    {
                        AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                    }
                }
                // The loop covers the first Length - 2 node slots; with a hubNodeAddress array of
                // 10, NodesCount runs from 0 to 7.
                for (int NodesCount = 0; NodesCount < objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2; NodesCount++)
                {
                    // The name tests sit inside the node loop, so each matching feature yields one
                    // entry per node slot.
                    if (featureMapDiffDownload_1.strFeatureName == strLink1Feature)
                    {

                        // Only this branch fills an empty slot with a new HubMode, and it writes
                        // that object into the panel; the panel type and account branches read the
                        // slot as it is.
                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount] == null) objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount] = new HubMode();
                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].HubModeAddress.strFeatureValueDesc == null)
                        {
                            // The fallback here is the default indexed by the node slot, not
                            // udtDefault[0], so udtDefault needs at least as many elements as the
                            // loop runs.
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[NodesCount].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                        }
                        else
                        {
                            // This label has no node number, so the entries for different nodes
                            // share the label "Lite Connect - HubModeAddress".
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].HubModeAddress.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName);
                        }
                    }
                    if (featureMapDiffDownload_1.strFeatureName == strHubPanelType)
                    {
                        // Per-node labels add the address name and NodesCount + 2; for slot 0 this
                        // gives "Lite Connect - HubModePanelType HubModeAddress 2".
                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].panelType.strFeatureValueDesc == null)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                        else
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].panelType.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                    }
                    if (featureMapDiffDownload_1.strFeatureName == strHubCSActDesc1)
                    {
                        // The first account number per node uses the same label scheme, numbered
                        // from 2 upward.
                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].centralStation1AccountCode.strFeatureValueDesc == null)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                        else
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].centralStation1AccountCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                    }
                    if (featureMapDiffDownload_1.strFeatureName == strHubCSActDesc2)
                    {
                        // The second account number per node reports centralStation2AccountCode,
                        // with the same fallback and numbering.
                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].centralStation2AccountCode.strFeatureValueDesc == null)
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, featureMapDiffDownload_1.udtDefault[0].strDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                        else
                        {
                            AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures, objPanelObject.systemConfigData.liteConnect.hubNodeAddress[NodesCount].centralStation2AccountCode.strFeatureValueDesc, featureMapDiffDownload_1.strFeatureValueDownloadedDesc, featureMapDiffDownload_1.strGroupDesc + " - " + featureMapDiffDownload_1.strFeatureName + " " + strLink1Feature + " " + (NodesCount + 2));
                        }
                    }
                }
            }
        }

    }
  }
    }
                
    catch (Exception Ex)
                {
                    // Rethrows the caught exception so the caller sees the failure; entries added
                    // before it stay in the list.
                    throw Ex;
                }
            }
            catch (Exception Ex)
            {
                // Passes on any exception from the local setup or from the inner catch, so this
                // method never hides a failure.
                throw Ex;
            }

        }
    }
}
