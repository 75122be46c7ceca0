/*
 * Pads two communicator settings to two digits, and compares two panel configurations device by
 * device and zone by zone for a difference report. The three compare methods share one pattern.
 * They return 2 for panels of different revisions, and return 0 early when Equals reports the
 * panels equal. Otherwise they clear the caller's list and walk objFacp1's array by index, reading
 * the same index from objFacp2. When any compared field of an element differs, they append two
 * rows, labelled File 1 and File 2, holding each panel's values for that element. Exceptions are
 * caught and returned as a nonzero code.
 */
using System;
using System.IO;
using System.Collections;
using System.Net.Sockets;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// This file defines the Manager class for the PK+.
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// This method Validates the Troublecall and the No of Rings
        /// </summary>
        /// <param name="objFACP">FACP panel object</param>
        /// <returns></returns>
        private int validateAsciiDACTFeatures(ref FACP objFACP)
        {
            // Pads a value to two characters only when it is exactly one character long, so "5"
            // becomes "05", and copies the padded text into the description. Empty or longer
            // values are left as they are. A null value throws, which is returned as -1.
            try
            {
                if (objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue.Length == 1)
                {
                    objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue.PadLeft(2, '0');
                    objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
                }
                if (objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                    objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        # region Compare Detectors (GS-FaceUp)
        /// <summary>
        /// This method Compares all fields of a detector and stores the Component Type, Address, Custom Label, PAS, Presignal, Status, 
        /// Verification, Walktest and Zones
        /// the different field values in the array list ArrayList.
        /// </summary>
        /// <param name="objFacp1">FACP panel object</param>
        /// <param name="objFacp2">FACP panel object</param>
        /// <param name="udtDiffDetectors">List containing differences between detector fields</param>
        /// <returns></returns>
        public int CompareDetectors(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffDetectors)
        {
            // Returns 2 when the revisions differ, and 0 when the comparison finishes or the
            // panels compare equal. It returns -1 on any exception, including the
            // IndexOutOfRangeException raised when objFacp2 has fewer detectors than objFacp1.
            try
            {
                bool blnSkipDiff = false;
                bool blnCmpMatched = true;
                bool blnGAMType = false;
                int cntr = 0;

                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                {
                    //Files of different revisions hold incompatible devices
                    return 2;
                }

                if (objFacp1.PanelRevisionId == PanelRevision.P2NL || objFacp1.PanelRevisionId == PanelRevision.P2UL)
                {
                    blnGAMType = true;
                }
                // The early return happens before Clear, so for equal panels the caller's list
                // keeps whatever it held before the call.
                if (objFacp1.Equals(objFacp2))
                {
                    return 0;
                }
                // Because the list is cleared here, a run that fails part-way leaves it holding
                // only the pairs collected so far.
                udtDiffDetectors.Clear();

                // Only objFacp1's length bounds the loop; detectors beyond its end in objFacp2 are
                // never compared.
                for (cntr = 0; cntr < objFacp1.deviceConfigData.detector.Length; cntr++)
                {
                    // If either type description is null, the pair matches only when both are
                    // null. Otherwise they are compared after trimming, so "PHOTO " and "PHOTO"
                    // count as equal.
                    blnCmpMatched = true;
                    blnSkipDiff = false;
                    //Added Null Check
                    if (objFacp1.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc == null || objFacp2.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc)
                        {
                            blnCmpMatched = false;
                        }
                    } //null check end
                    else
                    {
                        if (objFacp1.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc.Trim())
                        {
                            blnCmpMatched = false;
                        }
                    }
                    // Status, verification, walk test, pre-signal and PAS descriptions must match
                    // exactly, with no trimming and case-sensitive string equality.
                    if (objFacp1.deviceConfigData.detector[cntr].Status.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].Status.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].AlarmVerificationEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].AlarmVerificationEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].DeviceWalktestable.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].PreSignalEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].PASEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    // The custom label follows the same null-then-trim rule as the type
                    // description.
                    if (objFacp1.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc == null || objFacp2.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc != objFacp2.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc)
                        {
                            blnCmpMatched = false;
                        }
                    }
                    else
                    {
                        if (objFacp1.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc.Trim())
                        {
                            blnCmpMatched = false;
                        }
                    }
                    // Zones are compared on their raw values rather than their descriptions, and
                    // the report rows below also carry the raw values.
                    if (objFacp1.deviceConfigData.detector[cntr].Zone1.strFeatureValue != objFacp2.deviceConfigData.detector[cntr].Zone1.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].Zone2.strFeatureValue != objFacp2.deviceConfigData.detector[cntr].Zone2.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].Zone3.strFeatureValue != objFacp2.deviceConfigData.detector[cntr].Zone3.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].Zone4.strFeatureValue != objFacp2.deviceConfigData.detector[cntr].Zone4.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.detector[cntr].Zone5.strFeatureValue != objFacp2.deviceConfigData.detector[cntr].Zone5.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    // One differing field is enough to report the detector. Both rows then carry
                    // every field of that detector, not just the ones that differ.
                    if (!blnCmpMatched)
                    {
                        ModulesDetectors udtDiffDetector = new ModulesDetectors();
                        udtDiffDetector.strFile = "File 1";
                        // A row is filled only when the detector has a non-empty address
                        // description. Otherwise the row holds just its file label, and
                        // blnSkipDiff records that File 1 had no address.
                        if (objFacp1.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc != "" && objFacp1.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc != null)
                        {
                            udtDiffDetector.strLoop = objFacp1.deviceConfigData.detector[cntr].LoopId.strFeatureValue;
                            udtDiffDetector.strModorDet = "Det";
                            udtDiffDetector.strAddress = objFacp1.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc;
                            udtDiffDetector.strCustomLabel = objFacp1.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc;
                            udtDiffDetector.strPAS = objFacp1.deviceConfigData.detector[cntr].PASEnabled.strFeatureValueDesc;
                            udtDiffDetector.strPresignal = objFacp1.deviceConfigData.detector[cntr].PreSignalEnabled.strFeatureValueDesc;
                            udtDiffDetector.strStatus = objFacp1.deviceConfigData.detector[cntr].Status.strFeatureValueDesc;
                            udtDiffDetector.strType = objFacp1.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc;
                            udtDiffDetector.strVerfication = objFacp1.deviceConfigData.detector[cntr].AlarmVerificationEnabled.strFeatureValueDesc;
                            udtDiffDetector.strWalktest = objFacp1.deviceConfigData.detector[cntr].DeviceWalktestable.strFeatureValueDesc;
                            udtDiffDetector.strZ1 = objFacp1.deviceConfigData.detector[cntr].Zone1.strFeatureValue;
                            udtDiffDetector.strZ2 = objFacp1.deviceConfigData.detector[cntr].Zone2.strFeatureValue;
                            udtDiffDetector.strZ3 = objFacp1.deviceConfigData.detector[cntr].Zone3.strFeatureValue;
                            udtDiffDetector.strZ4 = objFacp1.deviceConfigData.detector[cntr].Zone4.strFeatureValue;
                            udtDiffDetector.strZ5 = objFacp1.deviceConfigData.detector[cntr].Zone5.strFeatureValue;
                        }
                        else
                        {
                            blnSkipDiff = true;
                        }
                        ModulesDetectors udtDiffDetector1 = new ModulesDetectors();
                        udtDiffDetector1.strFile = "File 2";
                        if (objFacp2.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc != null && objFacp2.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc != "")
                        {
                            udtDiffDetector1.strLoop = objFacp2.deviceConfigData.detector[cntr].LoopId.strFeatureValue;
                            udtDiffDetector1.strModorDet = "Det";
                            udtDiffDetector1.strAddress = objFacp2.deviceConfigData.detector[cntr].DeviceAddress.strFeatureValueDesc;
                            udtDiffDetector1.strCustomLabel = objFacp2.deviceConfigData.detector[cntr].CustomLabel.strFeatureValueDesc;
                            udtDiffDetector1.strPAS = objFacp2.deviceConfigData.detector[cntr].PASEnabled.strFeatureValueDesc;
                            udtDiffDetector1.strPresignal = objFacp2.deviceConfigData.detector[cntr].PreSignalEnabled.strFeatureValueDesc;
                            udtDiffDetector1.strStatus = objFacp2.deviceConfigData.detector[cntr].Status.strFeatureValueDesc;
                            udtDiffDetector1.strType = objFacp2.deviceConfigData.detector[cntr].DeviceTypeDescription.strFeatureValueDesc;
                            udtDiffDetector1.strVerfication = objFacp2.deviceConfigData.detector[cntr].AlarmVerificationEnabled.strFeatureValueDesc;
                            udtDiffDetector1.strWalktest = objFacp2.deviceConfigData.detector[cntr].DeviceWalktestable.strFeatureValueDesc;
                            udtDiffDetector1.strZ1 = objFacp2.deviceConfigData.detector[cntr].Zone1.strFeatureValue;
                            udtDiffDetector1.strZ2 = objFacp2.deviceConfigData.detector[cntr].Zone2.strFeatureValue;
                            udtDiffDetector1.strZ3 = objFacp2.deviceConfigData.detector[cntr].Zone3.strFeatureValue;
                            udtDiffDetector1.strZ4 = objFacp2.deviceConfigData.detector[cntr].Zone4.strFeatureValue;
                            udtDiffDetector1.strZ5 = objFacp2.deviceConfigData.detector[cntr].Zone5.strFeatureValue;
                        }
                        else
                        {
                            // When neither panel has an address at this index, the pair is
                            // dropped. When only one has, both rows are still added, one of them
                            // carrying just its file label.
                            if (blnSkipDiff)
                            {
                                continue;
                            }
                        }

                        // Rows go in as consecutive pairs, File 1 first, so a reader can take them
                        // two at a time.
                        udtDiffDetectors.Add(udtDiffDetector);
                        udtDiffDetectors.Add(udtDiffDetector1);
                    }
                }
                // Returns 0 whether or not differences were found; the caller tells the two cases
                // apart by the list count.
                return 0;
            }
            catch (Exception e)
            {
                string exp = e.StackTrace;
                return -1;
            }
        }
        #endregion

        # region Compare Modules (GS-FaceUp)
        /// <summary>
        /// This method Compares all fields of a module and stores the Component Type, Address, Custom Label, PAS, Presignal, Status, 
        /// Silenceable, Walktest and Zones
        /// the different field values in the array list ArrayList.
        /// </summary>
        /// <param name="objFacp1">FACP panel object</param>
        /// <param name="objFacp2">FACP panel object</param>
        /// <param name="udtDiffModules">List containing differences between module fields</param>
        /// <returns></returns>
        public int CompareModules(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffModules)
        {
            // Follows the detector comparison with module fields: silenceable in place of alarm
            // verification, plus the MNS override when objFacp1 is a Facp9200 or Facp9600. An
            // exception returns 1 here rather than -1. So results are 0 for done or equal, 1 for a
            // caught exception and 2 for differing revisions.
            try
            {
                bool blnSkipDiff = false;
                bool blnGAMType = false;
                bool blnCmpMatched = true;
                int cntr = 0;

                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                {
                    //Files of different revisions hold incompatible devices
                    return 2;
                }
                if (objFacp1.PanelRevisionId == PanelRevision.P2NL || objFacp1.PanelRevisionId == PanelRevision.P2UL)
                {
                    blnGAMType = true;
                }
                // As with detectors, equal panels return before the caller's list is cleared.
                if (objFacp1.Equals(objFacp2))
                {
                    return 0;
                }
                // A run that throws part-way leaves the list with only the pairs added before the
                // failure.
                udtDiffModules.Clear();

                // objFacp2 must have at least as many modules as objFacp1, or the index read
                // throws and the method returns 1.
                for (cntr = 0; cntr < objFacp1.deviceConfigData.module.Length; cntr++)
                {
                    blnSkipDiff = false;
                    // Type description and custom label match when both are null or, if neither is
                    // null, when they are equal after trimming. The other description fields must
                    // match exactly.
                    blnCmpMatched = true;
                    //Added Null check
                    if (objFacp1.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc == null || objFacp2.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc)
                        {
                            blnCmpMatched = false;
                        }
                    }//null check end
                    else
                    {
                        if (objFacp1.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc.Trim())
                        {
                            blnCmpMatched = false;
                        }
                    }
                    if (objFacp1.deviceConfigData.module[cntr].Status.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].Status.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].DeviceSilenceable.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].DeviceSilenceable.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].DeviceWalktestable.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].PreSignalEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].PASEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    //Added Null Check
                    if (objFacp1.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc == null || objFacp2.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc != objFacp2.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc)
                        {
                            blnCmpMatched = false;
                        }
                    }//null check end
                    else
                    {
                        if (objFacp1.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc.Trim() != objFacp2.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc.Trim())
                        {
                            blnCmpMatched = false;
                        }
                    }

                    // Zones and the MNS override are compared on raw values, while the report rows
                    // below store their descriptions.
                    if (objFacp1.deviceConfigData.module[cntr].Zone1.strFeatureValue != objFacp2.deviceConfigData.module[cntr].Zone1.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    // The MNS override is checked only when objFacp1 is a Facp9200 or Facp9600;
                    // for other panel classes a difference in it is ignored.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                    {
                        if (objFacp1.deviceConfigData.module[cntr].MNSOverride.strFeatureValue != objFacp2.deviceConfigData.module[cntr].MNSOverride.strFeatureValue)
                        {
                            blnCmpMatched = false;
                        }
                    }
                    if (objFacp1.deviceConfigData.module[cntr].Zone2.strFeatureValue != objFacp2.deviceConfigData.module[cntr].Zone2.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].Zone3.strFeatureValue != objFacp2.deviceConfigData.module[cntr].Zone3.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].Zone4.strFeatureValue != objFacp2.deviceConfigData.module[cntr].Zone4.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.deviceConfigData.module[cntr].Zone5.strFeatureValue != objFacp2.deviceConfigData.module[cntr].Zone5.strFeatureValue)
                    {
                        blnCmpMatched = false;
                    }

                    // Any single difference reports the module with all of its fields from both
                    // panels.
                    if (!blnCmpMatched)
                    {
                        ModulesDetectors udtDiffModule = new ModulesDetectors();
                        udtDiffModule.strFile = "File 1";
                        // Unlike detectors, presence is judged on the raw address value, and the
                        // raw address is what the row reports.
                        if (objFacp1.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue != null && objFacp1.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue != "")
                        {
                            udtDiffModule.strLoop = objFacp1.deviceConfigData.module[cntr].LoopId.strFeatureValue;
                            udtDiffModule.strModorDet = "Mod";
                            udtDiffModule.strAddress = objFacp1.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue;
                            udtDiffModule.strType = objFacp1.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc;
                            udtDiffModule.strStatus = objFacp1.deviceConfigData.module[cntr].Status.strFeatureValueDesc;
                            // The silenceable description is stored in strVerfication, the field
                            // that holds alarm verification in detector rows.
                            udtDiffModule.strVerfication = objFacp1.deviceConfigData.module[cntr].DeviceSilenceable.strFeatureValueDesc;
                            udtDiffModule.strWalktest = objFacp1.deviceConfigData.module[cntr].DeviceWalktestable.strFeatureValueDesc;
                            udtDiffModule.strPresignal = objFacp1.deviceConfigData.module[cntr].PreSignalEnabled.strFeatureValueDesc;
                            udtDiffModule.strPAS = objFacp1.deviceConfigData.module[cntr].PASEnabled.strFeatureValueDesc;
                            udtDiffModule.strCustomLabel = objFacp1.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc;
                            if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                            {
                                udtDiffModule.strMNSOverride = objFacp1.deviceConfigData.module[cntr].MNSOverride.strFeatureValueDesc;
                            }
                            // Module rows carry zone descriptions, whereas detector rows carry raw
                            // zone values.
                            udtDiffModule.strZ1 = objFacp1.deviceConfigData.module[cntr].Zone1.strFeatureValueDesc;
                            udtDiffModule.strZ2 = objFacp1.deviceConfigData.module[cntr].Zone2.strFeatureValueDesc;
                            udtDiffModule.strZ3 = objFacp1.deviceConfigData.module[cntr].Zone3.strFeatureValueDesc;
                            udtDiffModule.strZ4 = objFacp1.deviceConfigData.module[cntr].Zone4.strFeatureValueDesc;
                            udtDiffModule.strZ5 = objFacp1.deviceConfigData.module[cntr].Zone5.strFeatureValueDesc;
                        }
                        else
                        {
                            blnSkipDiff = true;
                        }
                        ModulesDetectors udtDiffModule1 = new ModulesDetectors();
                        udtDiffModule1.strFile = "File 2";
                        if (objFacp2.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue != null && objFacp2.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue != "")
                        {
                            udtDiffModule1.strLoop = objFacp2.deviceConfigData.module[cntr].LoopId.strFeatureValue;
                            udtDiffModule1.strModorDet = "Mod";
                            udtDiffModule1.strAddress = objFacp2.deviceConfigData.module[cntr].DeviceAddress.strFeatureValue;
                            udtDiffModule1.strType = objFacp2.deviceConfigData.module[cntr].DeviceTypeDescription.strFeatureValueDesc;
                            udtDiffModule1.strStatus = objFacp2.deviceConfigData.module[cntr].Status.strFeatureValueDesc;
                            udtDiffModule1.strVerfication = objFacp2.deviceConfigData.module[cntr].DeviceSilenceable.strFeatureValueDesc;
                            udtDiffModule1.strWalktest = objFacp2.deviceConfigData.module[cntr].DeviceWalktestable.strFeatureValueDesc;
                            udtDiffModule1.strPresignal = objFacp2.deviceConfigData.module[cntr].PreSignalEnabled.strFeatureValueDesc;
                            udtDiffModule1.strPAS = objFacp2.deviceConfigData.module[cntr].PASEnabled.strFeatureValueDesc;
                            udtDiffModule1.strCustomLabel = objFacp2.deviceConfigData.module[cntr].CustomLabel.strFeatureValueDesc;
                            // Whether File 2's row includes the override depends on objFacp1's
                            // class, matching the comparison test above.
                            if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                            {
                                udtDiffModule1.strMNSOverride = objFacp2.deviceConfigData.module[cntr].MNSOverride.strFeatureValueDesc;
                            }
                            udtDiffModule1.strZ1 = objFacp2.deviceConfigData.module[cntr].Zone1.strFeatureValueDesc;
                            udtDiffModule1.strZ2 = objFacp2.deviceConfigData.module[cntr].Zone2.strFeatureValueDesc;
                            udtDiffModule1.strZ3 = objFacp2.deviceConfigData.module[cntr].Zone3.strFeatureValueDesc;
                            udtDiffModule1.strZ4 = objFacp2.deviceConfigData.module[cntr].Zone4.strFeatureValueDesc;
                            udtDiffModule1.strZ5 = objFacp2.deviceConfigData.module[cntr].Zone5.strFeatureValueDesc;
                        }
                        else
                        {
                            // Both rows are dropped only when neither module has an address;
                            // otherwise the pair is added.
                            if (blnSkipDiff)
                            {
                                continue;
                            }
                        }

                        udtDiffModules.Add(udtDiffModule);
                        udtDiffModules.Add(udtDiffModule1);
                    }
                }
                // Returns 0 whether or not differences were found; the list count tells the caller
                // which.
                return 0;
            }
            catch (Exception e)
            {
                string exp = e.StackTrace;
                return 1;
            }
        }
        #endregion

        #region Compare Zones - CMB
        /// <summary>
        /// This method Compares all zone related fields for all zones and stores 
        /// the different field values in the array list ArrayList.
        /// </summary>
        /// <param name="objFacp1">FACP panel object</param>
        /// <param name="objFacp2">FACP panel object</param>
        /// <param name="udtDiffZones">List containing differences between zone fields</param>
        /// <returns></returns>
        public int CompareZones(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffZones)
        {
            // Returns 2 for differing revisions, and 0 when done or when Equals reports the panels
            // equal. It returns -1 on any exception, including when objFacp2 has a shorter zone
            // array.
            try
            {
                bool blnGAMType = false;
                bool blnCmpMatched = true;
                int cntr = 0;

                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                {
                    return 2;
                }
                if (objFacp1.PanelRevisionId == PanelRevision.P2NL || objFacp1.PanelRevisionId == PanelRevision.P2UL)
                {
                    blnGAMType = true;
                }
                if (objFacp1.Equals(objFacp2))
                {
                    return 0;
                }
                // Clearing after the early return means equal panels leave the list untouched,
                // while a failed run leaves only the pairs added so far.
                udtDiffZones.Clear();
                // Walks objFacp1's zone array, treating each index as the same zone in both
                // panels.
                for (cntr = 0; cntr < objFacp1.systemConfigData.inputOutput.zone.Length; cntr++)
                {
                    blnCmpMatched = true;

                    // Type, enabled state and message are compared by description only, exactly
                    // and case-sensitively; a null matches only another null.
                    if (objFacp1.systemConfigData.inputOutput.zone[cntr].zoneType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[cntr].zoneType.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.systemConfigData.inputOutput.zone[cntr].zoneEnabled.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[cntr].zoneEnabled.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }
                    if (objFacp1.systemConfigData.inputOutput.zone[cntr].zoneMessage.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[cntr].zoneMessage.strFeatureValueDesc)
                    {
                        blnCmpMatched = false;
                    }

                    // Zone rows have no address test, so every mismatch adds both rows.
                    if (!blnCmpMatched)
                    {
                        // File 1's row is added before File 2's is built, which keeps the pair
                        // order.
                        Zones udtDiffZone = new Zones();
                        udtDiffZone.strFile = "File 1";
                        udtDiffZone.strZoneEnabled = objFacp1.systemConfigData.inputOutput.zone[cntr].zoneEnabled.strFeatureValueDesc;
                        udtDiffZone.strZoneMessage = objFacp1.systemConfigData.inputOutput.zone[cntr].zoneMessage.strFeatureValueDesc;
                        // The zone number is copied from each panel separately, so each row shows
                        // the number its own panel stores at that index.
                        udtDiffZone.strZoneNumber = Convert.ToString(objFacp1.systemConfigData.inputOutput.zone[cntr].zoneNumber);
                        udtDiffZone.strZoneType = objFacp1.systemConfigData.inputOutput.zone[cntr].zoneType.strFeatureValueDesc;
                        udtDiffZones.Add(udtDiffZone);
                        Zones udtDiffZone1 = new Zones();
                        udtDiffZone1.strFile = "File 2";
                        udtDiffZone1.strZoneEnabled = objFacp2.systemConfigData.inputOutput.zone[cntr].zoneEnabled.strFeatureValueDesc;
                        udtDiffZone1.strZoneMessage = objFacp2.systemConfigData.inputOutput.zone[cntr].zoneMessage.strFeatureValueDesc;
                        udtDiffZone1.strZoneNumber = Convert.ToString(objFacp2.systemConfigData.inputOutput.zone[cntr].zoneNumber);
                        udtDiffZone1.strZoneType = objFacp2.systemConfigData.inputOutput.zone[cntr].zoneType.strFeatureValueDesc;
                        udtDiffZones.Add(udtDiffZone1);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
