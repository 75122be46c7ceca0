/*
 * Fills a panel object with factory default settings and event code tables read from the database.
 * getFeatureValueMap runs one query for a panel revision, parses each feature's allowed values,
 * and stores them in the shared arlFeatureValueList. fillFacpWithFactoryDefaultsSecondaryAnnBus
 * calls it first and then walks that list. It places each FeatureMap into the setting slot that
 * matches its category and feature name, depending on the panel revision and on whether the panel
 * is a Facp9050. The event code methods share the dsEventCodes field. They copy descriptions and
 * code columns either into caller-supplied ArrayLists or into the central station eventCodes
 * arrays of a panel.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    public partial class Manager
    {
        #region "Public Methods"

        /// <summary>
        /// Most slots are filled only while their strFeatureValue is null, so values already
        /// present on the panel are kept. Secondary annunciator slots and ANN LED options are
        /// overwritten on every call. The panel is passed by ref, but the method changes its
        /// contents, not the reference.
        /// </summary>
        public bool fillFacpWithFactoryDefaultsSecondaryAnnBus(ref FACP objPanelObject)
        {
            bool success = true;

            try
            {
                // The ANN LED Options branch at the end writes into annLedOptions, so it must
                // exist before the loop.
                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                {
                    FillAnnLedOptions(ref objPanelObject);
                }

                // initialize to the max # of annunciators for the secondary annunciator bus
                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                // Every call replaces the secondary bus with 32 fresh addresses. That is why the
                // secondary slots below are assigned without a null check.
                for (int icount = 0; icount < 32; icount++)
                {
                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[icount] = new ANNAddress();
                }

                // Fetch the Value Map from the database
                if (getFeatureValueMap(objPanelObject.PanelRevisionId) != 0)
                {
                    // Any nonzero result from getFeatureValueMap (-1, -2 or -3) ends here. The
                    // fresh secondary addresses stay on the panel, but none of their features are
                    // filled.
                    return false;
                }

                // The list was just refilled by getFeatureValueMap for this panel's revision. Each
                // map is tested against the group checks in turn. A continue ends the work for
                // that map early. Maps that match nothing fall through every test and are ignored.
                foreach (FeatureMap featureMap in arlFeatureValueList)
                {
                    // Central Station Options.

                    if (featureMap.strGroupDesc == "CentralStation")
                    {
                        // Secondary phone line supervision is filled only for P2UL and P2NL. For
                        // other revisions the map falls through to the remaining checks, which
                        // cannot match its group.
                        if (objPanelObject.intRevisionID == PanelRevision.P2UL || objPanelObject.intRevisionID == PanelRevision.P2NL)
                        {
                            if (featureMap.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                // A null strFeatureValue marks a slot that has not been set yet.
                                // For example, a value loaded from a saved panel is non-null and
                                // survives.
                                if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = featureMap;
                                }
                                continue;
                            }
                        }
                    }

                    // The general settings fill loop 1 protocol, loop 2 protocol and MNS override
                    // for every panel kind and revision.
                    if (featureMap.strGroupDesc == "GeneralSystemSetting")
                    {
                        if (featureMap.strFeatureName == "Loop1Protocol")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = featureMap;
                            }
                            continue;
                        }
                        if (featureMap.strFeatureName == "Loop2Protocol")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = featureMap;
                            }
                            continue;
                        }
                        if (featureMap.strFeatureName == "MNS Override")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = featureMap;
                            }
                            continue;
                        }
                    }

                    // NAC1 to NAC4 map to nacs[0] to nacs[3]. The nacs array therefore needs at
                    // least four entries on any panel that is not a Facp9050.
                    string strMNSOverrideFeatureForNAC1 = "NAC1MNSOverride";
                    string strMNSOverrideFeatureForNAC2 = "NAC2MNSOverride";
                    string strMNSOverrideFeatureForNAC3 = "NAC3MNSOverride";
                    string strMNSOverrideFeatureForNAC4 = "NAC4MNSOverride";

                    string strMNSActivateFeatureForNAC1 = "NAC1MNSActivate";
                    string strMNSActivateFeatureForNAC2 = "NAC2MNSActivate";
                    string strMNSActivateFeatureForNAC3 = "NAC3MNSActivate";
                    string strMNSActivateFeatureForNAC4 = "NAC4MNSActivate";

                    if (featureMap.strGroupDesc == "NAC1")
                    {
                        if (featureMap.strFeatureName == strMNSOverrideFeatureForNAC1)
                        {
                            // Facp9050 panels never take NAC MNS features, so nacs is not indexed
                            // for them.
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride = featureMap;
                                    // Here continue sits inside the null check. A slot that is
                                    // already set lets the map fall through to the later group
                                    // tests, which cannot match "NAC1".
                                    continue;
                                }
                            }
                        }
                        if (featureMap.strFeatureName == strMNSActivateFeatureForNAC1)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }

                    // The same override and activate handling as NAC1, for nacs[1].
                    if (featureMap.strGroupDesc == "NAC2")
                    {
                        if (featureMap.strFeatureName == strMNSOverrideFeatureForNAC2)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        if (featureMap.strFeatureName == strMNSActivateFeatureForNAC2)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }

                    // The same handling for nacs[2].
                    if (featureMap.strGroupDesc == "NAC3")
                    {
                        if (featureMap.strFeatureName == strMNSOverrideFeatureForNAC3)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        if (featureMap.strFeatureName == strMNSActivateFeatureForNAC3)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }

                    // The same handling for nacs[3].
                    if (featureMap.strGroupDesc == "NAC4")
                    {
                        if (featureMap.strFeatureName == strMNSOverrideFeatureForNAC4)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        if (featureMap.strFeatureName == strMNSActivateFeatureForNAC4)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }

                    // Annunciator Settings.
                    if (featureMap.strGroupDesc == "Annunciators")
                    {
                        // Primary bus enable applies to Facp9050, P2NL and P2UL.
                        if ((objPanelObject is Facp9050) || (objPanelObject.PanelRevisionId == PanelRevision.P2NL || (objPanelObject.PanelRevisionId == PanelRevision.P2UL)))
                        {
                            if (featureMap.strFeatureName == "Ann Bus Enabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.AnnBusEnable = featureMap;
                                }
                            }
                        }
                        // The secondary bus enable is narrower: only P2UL and Facp9050 qualify,
                        // not P2NL.
                        if ((objPanelObject.PanelRevisionId == PanelRevision.P2UL || ((objPanelObject is Facp9050))))
                        {
                            if (featureMap.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = featureMap;
                                }
                            }
                        }
                    }

                    // Printer and serial options for the annunciator bus apply to Facp9050, P2NL
                    // and P2UL. Each feature name fills its own annSGPG slot only while that slot
                    // is empty.
                    if (((objPanelObject is Facp9050) || (objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)))
                    {
                        if (featureMap.strGroupDesc == "ANN BUS Printer Options")
                        {
                            if (featureMap.strFeatureName == "Ann Serial Baud")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.serialBaud = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Serial Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.serialBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Parity Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.parityBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Stop Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.stopBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann SPG Timer")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Printer Supervision")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Printer Options")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption = featureMap;
                                }
                            }
                        }
                    }

                    // The same panel set as the printer options. Names such as "Piezo Enable" also
                    // occur in the ANN LED Options group, so the group test keeps the two slots
                    // apart.
                    if (((objPanelObject is Facp9050) || (objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)))
                    {
                        if (featureMap.strGroupDesc == "ANN 80 Options")
                        {
                            if (featureMap.strFeatureName == "Piezo Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.annPiezo = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Lock Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.lockEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ack Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.ackEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Silence Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Reset Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.resetEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Drill Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.drillEnable = featureMap;
                                }
                            }
                        }
                    }

                    // Global annunciator features are copied to every one of the 32 addresses. The
                    // primary ones go only into empty slots; the secondary ones are always
                    // written.
                    if (((objPanelObject is Facp9050) || (objPanelObject.PanelRevisionId == PanelRevision.P2NL || objPanelObject.PanelRevisionId == PanelRevision.P2UL)))
                    {
                        if (featureMap.strGroupDesc == "ANN Global Settings")
                        {
                            if (featureMap.strFeatureName == "Primary Ann Address")
                            {
                                // annAddress must already hold at least 32 entries. A shorter
                                // array throws, and the exception leaves the method.
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annAddresstype.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annAddresstype = featureMap;
                                    }
                                }
                            }

                            if (featureMap.strFeatureName == "Primary Ann Relay 1")
                            {
                                // "Primary Ann Relay N" goes to annRelay[N-1] of every address, so
                                // each address needs at least 10 relays for Relay 10.
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[0].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[0].annStatus = featureMap;
                                    }
                                }
                            }

                            if (featureMap.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[1].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[1].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[2].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[2].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[3].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[3].annStatus = featureMap;
                                    }
                                }
                            }

                            if (featureMap.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[4].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[4].annStatus = featureMap;
                                    }
                                }
                            }

                            if (featureMap.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[5].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[5].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[6].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[6].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[7].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[7].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[8].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[8].annStatus = featureMap;
                                    }
                                }
                            }
                            if (featureMap.strFeatureName == "Primary Ann Relay 10")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[9].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annRelay[9].annStatus = featureMap;
                                    }
                                }
                            }

                            // IO options are filled per address on the nested annIO object, only
                            // where they are empty.
                            if (featureMap.strFeatureName == "Primary Ann IO Options")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annIO.annIO.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annIO.annIO = featureMap;
                                    }
                                }
                            }

                            // The LED feature is filled per address on the primary bus, only where
                            // it is empty.
                            if (featureMap.strFeatureName == "Primary Ann LED")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[inx].annLED.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[inx].annLED = featureMap;
                                    }
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann Address")
                            {
                                // Secondary slots are overwritten without a check because the
                                // addresses were created fresh at the start of this call.
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annAddresstype = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann Relay 1")
                            {
                                // "Secondary Ann Relay N" goes to annRelay[N-1] on each of the 32
                                // secondary addresses. The ANNAddress constructor must provide at
                                // least 10 relays.
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[0].annStatus = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[1].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[2].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[3].annStatus = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[4].annStatus = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[5].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[6].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[7].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[8].annStatus = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annRelay[9].annStatus = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annIO.annIO = featureMap;
                                }
                            }

                            if (featureMap.strFeatureName == "Secondary Ann LED")
                            {
                                for (int inx = 0; inx < 32; inx++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inx].annLED = featureMap;
                                }
                            }
                        }
                    }
                    // ANN LED options apply to P2UL and P1Flex and do not depend on the Facp9050
                    // test. They overwrite any earlier value.
                    if (objPanelObject.PanelRevisionId == PanelRevision.P2UL || objPanelObject.PanelRevisionId == PanelRevision.P1Flex)
                    {
                        if (featureMap.strGroupDesc == "ANN LED Options")
                        {
                            if (featureMap.strFeatureName == "Lamp Test Enable")
                            {
                                // This relies on annLedOptions having been created by
                                // FillAnnLedOptions at the start when it was null.
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = featureMap;
                            }
                            if (featureMap.strFeatureName == "Silence Button Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = featureMap;
                            }
                            if (featureMap.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = featureMap;
                            }
                        }
                    }

                }
           }
            catch (Exception ex)
            {
                // Any failure while filling, such as a null sub-object or an index past a short
                // array, reaches the caller as an exception. False is returned only when the map
                // fetch fails.
                success = false;

                throw ex;
            }

            return success;
        }

        /// <summary>
        /// gets Feature descriptions and values based on revision id from data base
        /// </summary>
        public int getFeatureValueMap(int intPanelRevisionId)
        {
            // Return codes: 0 means the list was loaded, -2 a revision id of zero or less, -3 no
            // rows for the revision, and -1 any exception.
            char[] delimeter = { ';' };

            if (intPanelRevisionId <= 0)
            {
                return -2;
            }

            try
            {
                //Fetch the Value Map from the database
                dsFeatureValueMap = new DataSet();

                string strFetchVal;

                // Each feature row is joined to its category, and the category name becomes
                // strGroupDesc. This is the group text that the fill method compares.
                string strCmd = "SELECT fc.FeatureCategoryId,fc.FeatureCategoryName,f.FeatureId,f.FeatureName,f.Value " +
                                "FROM Features f,  FeatureCategory fc WHERE f.RevisionId= " + intPanelRevisionId +
                               " and f.FeatureCategoryId=fc.FeatureCategoryId";

                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strCmd, CommandType.Text);

                //if the Map comes back check each of the record by type. 
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // The list is cleared only once rows have arrived. After a -2 or -3 result the
                    // previous contents stay for the next caller.
                    arlFeatureValueList.Clear();
                    foreach (DataRow drRow in dsFeatureValueMap.Tables[0].Rows)
                    {
                        FeatureMap structFeatureMap = new FeatureMap();

                        // A FeatureID that is not an integer throws, and the call returns -1. The
                        // list is then already cleared and only partly rebuilt.
                        structFeatureMap.intFeatureID = int.Parse(drRow["FeatureID"].ToString());
                        structFeatureMap.strGroupDesc = drRow["FeatureCategoryName"].ToString();
                        structFeatureMap.strFeatureName = drRow["FeatureName"].ToString();
                        strFetchVal = drRow["Value"].ToString();

                        // Value holds the allowed values separated by ';'. For example,
                        // "Off:0;On:1" gives two entries, and "9600" gives one.
                        string[] strAllowedValues = strFetchVal.Split(delimeter);

                        Default[] defaultArray = new Default[strAllowedValues.Length];

                        for (int i = 0; i < strAllowedValues.Length; i++)
                        {
                            defaultArray[i] = new Default();
                        }

                        for (int i = 0; i < strAllowedValues.Length; i++)
                        {
                            if (strAllowedValues[i].Contains(":"))
                            {
                                // The split happens at the first colon. "Off:0" gives desc "Off"
                                // and val "0"; "a:b:c" gives desc "a" and val "b:c".
                                defaultArray[i].strDesc = strAllowedValues[i].Substring(0, strAllowedValues[i].IndexOf(':'));
                                defaultArray[i].strVal = strAllowedValues[i].Substring(strAllowedValues[i].IndexOf(':') + 1, strAllowedValues[i].Length - (strAllowedValues[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strAllowedValues.Length > 0)
                                {
                                    // A piece without a colon serves as both value and
                                    // description.
                                    defaultArray[i].strVal = strAllowedValues[i];
                                    defaultArray[i].strDesc = strAllowedValues[i];
                                }
                            }
                        }
                        structFeatureMap.udtDefault = defaultArray;

                        // Split always returns at least one piece, so entry 0 exists. It becomes
                        // the feature's default; in the "Off:0;On:1" example the value is "0" and
                        // the description "Off".
                        if (structFeatureMap.udtDefault[0].strDesc != null)
                        {
                            structFeatureMap.strFeatureValue = structFeatureMap.udtDefault[0].strVal;
                            structFeatureMap.strFeatureValueDesc = structFeatureMap.udtDefault[0].strDesc;
                        }

                        arlFeatureValueList.Add(structFeatureMap);

                    }
                }
                else
                {
                    // -3 tells the caller that the revision has no features.
                    // fillFacpWithFactoryDefaultsSecondaryAnnBus then returns false.
                    return -3;//if not, return error.

                }

                return 0;
            }
            catch (Exception)
            {
                // Parse errors and database errors both end up here. Callers cannot tell them
                // apart.
                return -1;
            }
        }

        /// <summary>
        /// Appends to the four caller lists without clearing them. The first query on v4Event
        /// supplies descriptions and Contact ID codes, the second supplies SIA active and restoral
        /// codes. The lists stay aligned by row order. Exceptions are swallowed, so a failure
        /// leaves the lists partly filled with no signal.
        /// </summary>
        public void getEventTypeCodesFromDB_V4(int intPanelRevisionId, ref ArrayList arrDefaultSIA, ref ArrayList arrDefaultRestoral, ref ArrayList arrdefaultContactID, ref ArrayList arrDescription)
        {
            string strSelect = "Description,Contact_Id_Format";
            string strSql = null;
            // A query is built only for P2NL and P2UL; both use the same text.
            if ((intPanelRevisionId == PanelRevision.P2NL))
            {
                strSql = "SELECT " + strSelect + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;
            }
            else if (intPanelRevisionId == PanelRevision.P2UL)
            {
                strSql = "SELECT " + strSelect + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;
            }
            try
            {
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSql, CommandType.Text);
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                    {
                        // Column 0 is Description and column 1 is Contact_Id_Format, in the order
                        // named in strSelect.
                        arrDescription.Add(drEventCodes[0].ToString());
                        arrdefaultContactID.Add(drEventCodes[1].ToString());
                    }

                }
                dsEventCodes = null;
                // now retrieve SIA Data
                strSelect = "Description,SIA_ACTIVE,SIA_RESTORAL";
                // The second query repeats the revision test with the SIA column list.
                if ((intPanelRevisionId == PanelRevision.P2NL))
                {
                    strSql = "SELECT " + strSelect + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;
                }
                else if (intPanelRevisionId == PanelRevision.P2UL)
                {
                    strSql = "SELECT " + strSelect + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;
                }

                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSql, CommandType.Text);
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                    {
                        // Columns 1 and 2 are SIA_ACTIVE and SIA_RESTORAL. Description in column 0
                        // is not added again, so arrDescription comes only from the first query.
                        arrDefaultSIA.Add(drEventCodes[1].ToString());
                        arrDefaultRestoral.Add(drEventCodes[2].ToString());
                    }

                }
            }
            catch (Exception)
            {

            }
        }//getEventTypeCodesFromDB_V4

        /// <summary>
        /// Like the V4 variant but reads the EventCodes table and only the Contact ID column.
        /// Results are appended to the caller's lists, and errors are swallowed.
        /// </summary>
        public void getEventTypeCodesFromDB_ContactID(int intPanelRevisionId, ref ArrayList arrdefaultContactID, ref ArrayList arrDescription)
        {
            string strSelect = "Description,Contact_Id_Format";
            string strSql = null;
            try
            {
                dsEventCodes = new DataSet();
                strSql = "SELECT " + strSelect + " FROM EventCodes WHERE PanelRevisionId = " + intPanelRevisionId;
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSql, CommandType.Text);
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                    {
                        // The description and code lists grow together, one entry per row, so the
                        // same index pairs them.
                        arrDescription.Add(drEventCodes[0].ToString());
                        arrdefaultContactID.Add(drEventCodes[1].ToString());
                    }

                }
            }
            catch (Exception)
            {

            }
        }//getEventTypeCodesFromDB_ContactID

        /// <summary>
        /// Loads the event codes of one format into one central station chosen by strSource.
        /// Unknown strSource values write nothing and still return true. Query errors are rethrown,
        /// while errors on single rows are skipped.
        /// </summary>
        public bool getEventTypeCodesFromDB(int intPanelRevisionId, int iCommFormatType, string strSource, ref FACP objFacp)
        {
            string strSelect = null;
            string strSql = null;

            // Contact ID has a single code column. The other formats select an active and a
            // restoral column, always at positions 1 and 2 after Description.
            if (iCommFormatType == (int)COMM.CONTACT_ID_FORMAT)
            {
                strSelect = "Description,Contact_Id_Format";
            }
            else if (iCommFormatType == (int)COMM.ONE_CHAR_FORMAT)
            {
                // 1 char format, fetch event codes only
                strSelect = "Description,One_Char_Format_Active,One_Char_Format_Restoral";
            }
            else if (iCommFormatType == (int)COMM.TWO_CHAR_FORMAT)
            {
                // 2 chr format, fetch event codes only
                strSelect = "Description,Two_Char_Format_Active,Two_Char_Format_Restoral";
            }
            else if (iCommFormatType == (int)COMM.SIA_FORMAT)
            {
                // SIA format, fetch event codes only
                strSelect = "Description,SIA_ACTIVE,SIA_RESTORAL";
            }
            strSql = "SELECT " + strSelect + " FROM EventCodes WHERE PanelRevisionId = " + intPanelRevisionId;

            try
            {
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSql, CommandType.Text);
                // index counts rows, so row i always goes to eventCodes[i].
                int index = 0;
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    // Only the primary length is compared. When it differs, both primary and
                    // secondary get fresh arrays; for example, 40 stored codes and 42 rows give
                    // two new arrays of 42. Any codes the secondary station held are then lost.
                    // The third station's array is never resized.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length != dsEventCodes.Tables[0].Rows.Count)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[dsEventCodes.Tables[0].Rows.Count];
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[dsEventCodes.Tables[0].Rows.Count];
                        for (int i = 0; i < dsEventCodes.Tables[0].Rows.Count; i++)
                        {
                            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                            objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                        }
                    }
                    foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                    {
                        try
                        {
                            // Exactly one station is written per call. Calling once for each
                            // source fills them one after another.
                            if (strSource.Equals("PrimaryCentralStation"))
                            {
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].EventDescription.strFeatureValueDesc = drEventCodes["Description"].ToString();
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue = drEventCodes[1].ToString();
                                // Contact ID rows have no column 2, so Restoral is left unchanged.
                                if (iCommFormatType != (int)COMM.CONTACT_ID_FORMAT)
                                {
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Restoral.strFeatureValue = drEventCodes[2].ToString();
                                }
                            }
                            else if (strSource.Equals("SecondaryCentralStation"))
                            {
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].EventDescription.strFeatureValueDesc = drEventCodes["Description"].ToString();
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue = drEventCodes[1].ToString();
                                if (iCommFormatType != (int)COMM.CONTACT_ID_FORMAT)
                                {
                                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Restoral.strFeatureValue = drEventCodes[2].ToString();
                                }
                            }
                            else if (strSource.Equals("ThirdCentralStation"))
                            {
                                // The third station's array keeps its own length. Rows past its
                                // end throw into the row catch and are skipped.
                                objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[index].EventDescription.strFeatureValueDesc = drEventCodes["Description"].ToString();
                                objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[index].Active.strFeatureValue = drEventCodes[1].ToString();
                                if (iCommFormatType != (int)COMM.CONTACT_ID_FORMAT)
                                {
                                    objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[index].Restoral.strFeatureValue = drEventCodes[2].ToString();
                                }
                            }
                            index = index + 1;
                        }
                        catch (Exception)
                        {
                            // index still advances after a failed row, so later rows stay on their
                            // matching positions.
                            index = index + 1;
                        }
                    }
                }
                // Also true when the query returns no rows; the arrays are then left unchanged.
                return true;
            }
            catch (Exception err)
            {
                //do not remove this code
                throw err;
            }
        }//getEventTypeCodesFromDB
        #endregion "Public Methods"
    }
}
