/*
 * Fills the inspection-and-testing and record-of-completion sections of a panel object with totals
 * worked out from its already loaded configuration. It first copies readable type descriptions
 * onto each detector and module from the udtDetectorTypes and udtModuleTypes tables. It then asks
 * getNumberOfDevicesConfigured for counts of numbered device types and adds them, as strings, into
 * per-category installed quantities; which type numbers are added depends on the panel class and
 * PanelRevisionId. After each category is totalled, IsTestedGreaterThanInstalled decides whether
 * the matching tested quantity is reset to "0", so each total must be complete before its check
 * runs. Last, it fills annunciator type rows, counts NAC circuits by type code and sets the
 * audible NAC quantity, returning 0.
 */
using System;
using System.Collections.Generic;
using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Manager class for the Panles.
    /// Contains methods.
    /// Core logic class
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// This function will be called during the FACP generation after all configulation values for the PNls were obtained
        /// Basically this function is use to calculate serveral complex feature values we need to prefill into the FACP
        /// </summary>
        /// <param name="objFACP">FACP object passed by reference</param>
        /// <returns>Number</returns>
        public int FillFACPITROCCommonFields(ref FACP objFACP)
        {
            #region property declarations.
            // These three are ints despite the str prefix. Further down they are turned into the
            // strings "0", "1" and "2" and matched against each NAC's typeCode, so a bell NAC is
            // one whose typeCode is exactly "0", a horn "1" and a strobe "2".
            int strBell = 0;
            int strHorn = 1;
            int strStrbs = 2;

            // Holds the first row index in recordOfCompletion.lstAnnunciatorNFPAInfn that the
            // annunciator copy loops write to; each loop covers that row and the seven after it.
            int intHLValue;
            #endregion 

            //find out the complete description of system detector types
            int intSysDet = objFACP.deviceConfigData.detector.Length;
            // For every detector, scans the whole detector type table for an entry whose strVal
            // equals the detector's stored type code, and copies that entry's strDesc into the
            // detector's strFeatureValueDesc. The code in strFeatureValue itself is left as it is.
            for (int i = 0; i < intSysDet; i++)
            {
                int j = 0;
                for (; j < objFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                {
                    // The type table may contain null slots; they are skipped rather than
                    // dereferenced, so a table with gaps still works.
                    if (objFACP.deviceConfigData.udtDetectorTypes[j] != null)
                    {
                        // String == in C# is an ordinal, case-sensitive comparison, so "A1" and
                        // "a1" do not match. A detector whose code matches no entry keeps whatever
                        // description it already had.
                        if (objFACP.deviceConfigData.udtDetectorTypes[j].strVal == objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                            // Stops at the first match, so if two table entries share the same
                            // strVal, the earlier one's description wins.
                            break;
                        }
                    }
                }
            }

            //find out the complete description of system module types
            int intSysMod = objFACP.deviceConfigData.module.Length;
            // Does the same description lookup for modules, using udtModuleTypes: null slots are
            // skipped, the first entry whose strVal equals the module's code supplies strDesc, and
            // an unmatched module keeps its old description.
            for (int i = 0; i < intSysMod; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtModuleTypes.Length; j++)
                {
                    if (objFACP.deviceConfigData.udtModuleTypes[j] != null)
                    {
                        if (objFACP.deviceConfigData.udtModuleTypes[j].strVal == objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[j].strDesc;
                            break;
                        }
                    }
                }
            }

            /****************** Fill Disply List Properites *******************/
            ///2.3.4 START:  Alarm Initiating Devices, Manual Fire Alarm Boxes, Quantity devices Installed 
            int intDeviceType = 0;
            intDeviceType = 0;
            // Each device category below follows one pattern. The first type in a group overwrites
            // the field with its count, and the later types add theirs. A return of -1 is treated
            // like a zero count and written as "0", so the field always holds a parseable number
            // before any addition runs.
            int intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            // Both inner branches produce the same string for a count of 0, and the outer else
            // does too for -1. Whatever came before, the manual box fields end up as the decimal
            // count or "0".
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    // The same count is written to the record-of-completion pull station field, so
                    // the inspection and record totals for manual boxes start equal and receive
                    // the same additions.
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = Convert.ToString(0);
            }
            // Type 1 is added on top of type 0 rather than replacing it, so the manual box total
            // is the sum of both types.
            intDeviceType = 1;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    // Adds by parsing the string written above with Convert.ToInt32 and writing
                    // the sum back. For example, type 0 returning 3 and type 1 returning 2 gives
                    // "5"; type 0 returning -1 and type 1 returning 4 gives "4". A -1 or 0 from
                    // this call adds nothing.
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue) + intCount);
                    // The record-of-completion total is parsed from its own field and updated
                    // separately, so the two fields only stay equal because they receive the same
                    // additions.
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            // Not used for device counts. It later receives the alarm verification result, which
            // is written out as text.
            bool blnResult;
            bool blnReset = false;/// Compares values installed with values tested
            // Runs only after both manual box types are summed, because it reads the final
            // installed string. When the check returns true, the tested quantity is replaced with
            // "0"; otherwise the tested value is kept unchanged.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue = "0";
            }
            //Ion Detectors
            intDeviceType = 6;
            // The inspection ion detector total is the sum of types 6 and 7 only. It is not copied
            // to the record of completion, which builds its own smoke detector total further down.
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
            }

            intDeviceType = 7;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            blnReset = false;/// Compares values installed with values tested
            // Checks the tested ion quantity against the finished 6-plus-7 installed total,
            // resetting tested to "0" when the check reports true.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue = "0";
            }

            // The record-of-completion area smoke detector total is built from types 6, 4, 7, 5,
            // 12 and 13, so it includes the two ion types counted above as well as several photo
            // types. Each type is queried again with a fresh call. The field is reached through a
            // cast to InitiatingDevices, which throws InvalidCastException if areaSmokeDetectors
            // holds an object of another type.
            intDeviceType = 6;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
            }

            // From here on, types 4, 7, 5, 12 and 13 are only added when their count is positive.
            // Because the additions commute, reordering these blocks does not change the total, as
            // long as type 6 still writes first.
            intDeviceType = 4;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }
            intDeviceType = 7;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 5;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 12;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 13;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    ((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            //Photo Detectors for Inspection and Testing
            intDeviceType = 4;
            // The inspection photo detector total starts with type 4 and adds 12, 16, 5, 13 and
            // 17. For example, 4→10, 12→2, 16→-1, 5→0, 13→1 and 17→3 give "16". Types 16 and 17
            // count here but not in the area smoke total, while ion types 6 and 7 count there but
            // not here.
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
            }

            intDeviceType = 12;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 16;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 5;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 13;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }

            intDeviceType = 17;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + intCount);
                }
            }
            else
            {
            }
            blnReset = false;/// Compares values installed with values tested
            // Placed after type 17 so the check sees the complete photo total rather than a
            // partial sum.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue = "0";
            }

            // Duct detectors use types 10 and 11, and both the inspection field and the
            // record-of-completion ductSmokeDetectors field receive the same value. The record
            // field is reached through the same InitiatingDevices cast as the area smoke total.
            intDeviceType = 10;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    ((InitiatingDevices)objFACP.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    ((InitiatingDevices)objFACP.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                ((InitiatingDevices)objFACP.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
            }

            intDeviceType = 11;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    // Both duct fields are incremented by the same type 11 count, so after this
                    // block they stay equal.
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                    ((InitiatingDevices)objFACP.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue) + intCount);
                }
            }
            else
            {
            }


            blnReset = false;/// Compares values installed with values tested
            // Checks the tested duct quantity against the combined 10-plus-11 total.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue = "0";
            }

            ///2.3.1.3 START:  Alarm Initiating Devices, Heat Detectors, Quantity devices Installed 
            intDeviceType = 8;
            // Types 8 and 9 form the heat detector base for every panel. Panel-specific heat types
            // are added afterwards, so type 8 must stay the block that overwrites, and the panel
            // blocks must only add.
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    // Heat detectors update the inspection field and the record-of-completion
                    // heatDetectors field together, through an InitiatingDevices cast on the
                    // record side.
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(0);
            }

            intDeviceType = 9;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                    ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue) + intCount);
                }

            }
            else
            {
            }

            // Further heat types depend on the panel. This first branch wins whenever the object
            // is a Facp9050 or its revision is P1Flex, even if the object would also pass the
            // second test; for example, a Facp9600 with PanelRevisionId P1Flex takes this branch.
            // A panel matching neither branch keeps only types 8 and 9.
            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // The device type number here comes from the IEventCodeEnd_9600 member rather than
                // a literal. Its value is passed to getNumberOfDevicesConfigured and added to both
                // heat fields exactly like the numbered types around it.
                intDeviceType = IEventCodeEnd_9600;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                        ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue) + intCount);
                    }

                }
                else
                {
                }

                // Type 29 is the second extra heat type for this branch, added to both heat fields
                // when its count is positive.
                intDeviceType = 29;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                        ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue) + intCount);
                    }

                }
                else
                {
                }
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                // Facp9200, Facp9600, P2NL and P2UL panels add heat types 38 and 39 instead, again
                // only when their counts are positive.
                intDeviceType = 38;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                        ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue) + intCount);
                    }

                }
                else
                {
                }

                intDeviceType = 39;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + intCount);
                        ((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(((InitiatingDevices)objFACP.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue) + intCount);
                    }

                }
                else
                {
                }
            }

            blnReset = false;/// Compares values installed with values tested
            // Placed after both panel branches, so the tested heat quantity is compared with the
            // full total, including any panel-specific types.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue = "0";
            }

            //START:  Alarm Initiating Devices, Water Flow Switch, Quantity devices Installed.
            intDeviceType = 2;
            // Waterflow switches combine types 2 and 3 into both the inspection waterflowSwitches
            // field and the record-of-completion sprinklerWaterflow field, using the same
            // overwrite-then-add pattern.
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = Convert.ToString(0);
            }
            
            intDeviceType = 3;
            intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue) + intCount);
                }

            }
            else
            {
            }

            blnReset = false;/// Compares values installed with values tested
            // Checks the tested waterflow quantity against the finished 2-plus-3 total.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue = "0";
            }
            /// START:  Alarm Initiating Devices, Supersory Switches, Quantity devices Installed

            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // Supervisory switches exist only in the inspection section and only for the two
                // panel groups. For this group, type 40 overwrites the field, then 42, 41 and 43
                // are added. The 42-before-41 order has no effect on the sum.
                intDeviceType = 40;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }

                intDeviceType = 42;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }
                else
                {
                }

                intDeviceType = 41;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        // These last two supervisory blocks have no else branch but behave like
                        // the ones above: a -1 or 0 adds nothing.
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }

                intDeviceType = 43;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                // For the 9200/9600/P2NL/P2UL group, the supervisory total is type 50, overwritten
                // first, plus 52, 51 and 53 added when positive.
                intDeviceType = 50;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }

                intDeviceType = 52;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }
                else
                {
                }

                intDeviceType = 51;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }

                intDeviceType = 53;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = Convert.ToString(Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + intCount);
                    }
                }
            }
            blnReset = false;/// Compares values installed with values tested
            // A panel matching neither branch never writes the supervisory installed field here,
            // so this check compares the tested value with whatever the field already held.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue = "0";
            }

            ///Alarm Verification Enabled

            intCount = 0;
            // intCount is zeroed before the call and passed by ref, so if
            // alarmVerificationDetectors leaves it unchanged, "0" is written below. Its bool
            // result is kept apart from the count and written out afterwards.
            blnResult = alarmVerificationDetectors(objFACP, ref intCount);
            // As with device counts, a -1 and a 0 both end up as "0" in the record-of-completion
            // alarm verification count.
            if (intCount != -1)
            {
                if (intCount != 0)
                {
                    objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = Convert.ToString(intCount);
                }
                else
                {
                    objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = Convert.ToString(0);
                }
            }
            else
            {
                objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = Convert.ToString(0);
            }
            // bool.ToString yields "True" or "False". That same text goes to the
            // record-of-completion enabled flag and to the inspection field, and it is written
            // even when the count came out as 0.
            objFACP.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = blnResult.ToString();
            objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureValue = blnResult.ToString();

            ///Alarm Notification Appliance Bells Started.
            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // Bells are counted from a single device type, 66 for the 9050/P1Flex group or 76
                // for the 9200/9600/P2NL/P2UL group, with no additions. The count goes to both the
                // inspection field and the record-of-completion bells number. Other panels leave
                // both fields unchanged.
                intDeviceType = 66;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(0);
                }
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                intDeviceType = 76;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = Convert.ToString(0);
                }
            }
            ///Alarm Notification Appliance Horns Started.
            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // Horns follow the bell pattern with types 67 and 77, writing the inspection horn
                // quantity and the record-of-completion horn number.
                intDeviceType = 67;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(0);
                }
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                intDeviceType = 77;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = Convert.ToString(0);
                }
            }
            ///Alarm Notification Appliance Strobes Started.  
            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // Strobes use types 70 and 80 but only set the inspection strobe quantity. No
                // record-of-completion strobe number is written here.
                intDeviceType = 70;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                intDeviceType = 80;
                intCount = getNumberOfDevicesConfigured(intDeviceType, objFACP);
                if (intCount != -1)
                {
                    if (intCount != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(intCount);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = Convert.ToString(0);
                }
            }



            //Annuciators - Extended Annuciator Information
            //FACP 9200 add second annunciator Bus


            try
            {
                // FillAnnunciators runs before the type rows are written, so the descriptions
                // copied below replace any annTypes values it set for those rows. Any exception
                // from it or from the copies is discarded by the empty catch: rows already written
                // keep their new values, the remaining rows keep their old ones, and the method
                // carries on to the NAC counts.
                FillAnnunciators(ref objFACP);

                // The branch order here differs from the device sections: Facp9200 or P2UL is
                // tested first. For example, a Facp9600 whose revision is P2UL fills both the
                // primary and the secondary bus ranges.
                if (objFACP is Facp9200 || objFACP.PanelRevisionId == PanelRevision.P2UL)
                {
                    intHLValue = 31;
                    // Copies eight entries. With intHLValue 31, i runs from 31 to 38 while j runs
                    // from 0 to 7, so row 31 gets annAddress[0]'s description and row 38 gets
                    // annAddress[7]'s. What is copied is the readable strFeatureValueDesc, not the
                    // code.
                    for (int i = intHLValue, j = 0; i < intHLValue + 8; i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                    intHLValue = 39;
                    for (int i = intHLValue, j = 0; i < intHLValue + 8; i++, j++)
                    {
                        // The secondary bus fills rows 39 to 46 from secondaryaAnnAddress[0] to
                        // [7], so this branch needs at least 47 rows in lstAnnunciatorNFPAInfn. A
                        // shorter list throws, and the catch leaves the rest unwritten.
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.secondaryaAnnAddress[j].annAddresstype.strFeatureValueDesc;
                    }

                }
                else if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
                {
                    // The 9050/P1Flex group has one annunciator bus, and its eight addresses go to
                    // rows 0 to 7.
                    intHLValue = 0;
                    for (int i = intHLValue, j = 0; i < intHLValue + 8; i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                }
                else if (objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL)
                {
                    // The 9600/P2NL group writes the same rows 31 to 38 as the primary bus of the
                    // 9200 branch, but has no secondary bus copy.
                    intHLValue = 31;
                    for (int i = intHLValue, j = 0; i < intHLValue + 8; i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                }
            }
            catch (Exception) { }


            //Counting of NAC circuits "Bells"
            int intNAC_Bells = 0;
            // Counts NAC circuits whose typeCode is exactly "0". For example, nacs with typeCodes
            // "0", "0", "2", "" and null give 2 bells, 0 horns and 1 strobe; empty and null codes
            // are skipped before the comparison.
            for (int i = 0; i < objFACP.systemConfigData.inputOutput.nacs.Length; i++)
            {
                if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != null && objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != "")
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue == strBell.ToString())//Bell
                    {
                        intNAC_Bells++;
                    }
                }
            }
            // Unlike the device totals, a zero NAC count writes nothing, so nacQtyBells keeps its
            // earlier value, and that earlier value is what the bell check below reads.
            if (intNAC_Bells != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue = Convert.ToString(intNAC_Bells);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyBells.strFeatureValue = Convert.ToString(intNAC_Bells);
            }

            int intNAC_Horn = 0;
            // Makes a separate pass over the same nacs array for code "1"; a zero result again
            // leaves the horn NAC fields unchanged.
            for (int i = 0; i < objFACP.systemConfigData.inputOutput.nacs.Length; i++)
            {
                if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != null && objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != "")
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue == strHorn.ToString())//Horn
                    {
                        intNAC_Horn++;
                    }
                }
            }

            if (intNAC_Horn != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue = Convert.ToString(intNAC_Horn);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyhorns.strFeatureValue = Convert.ToString(intNAC_Horn);
            }
            //Counting of NAC circuits "Strobes"
            int intNAC_Strobe = 0;
            // Makes a third pass for code "2", feeding the strobe NAC fields under the same rule
            // that only a nonzero count is written.
            for (int i = 0; i < objFACP.systemConfigData.inputOutput.nacs.Length; i++)
            {
                if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != null && objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue != "")
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue == strStrbs.ToString())//Strobe
                    {
                        intNAC_Strobe++;
                    }
                }
            }

            if (intNAC_Strobe != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtystrobes.strFeatureValue = Convert.ToString(intNAC_Strobe);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtystrobes.strFeatureValue = Convert.ToString(intNAC_Strobe);
            }
            //END:  2.3.1.1.2 Alarm Notification Appliance [Bell]

            blnReset = false;/// Compares values installed with values tested
            // This overload takes three strings: the NAC circuit quantity, the installed device
            // quantity and the tested quantity, in that order. It must follow the NAC counting
            // above, because it reads nacQtyBells from the inspection field just written. Tested
            // bells are reset to "0" when it returns true.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyBells.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue = "0";
            }

            blnReset = false;/// Compares values installed with values tested

            // Strobes are checked before horns. Each check reads and resets only its own
            // appliance's fields, so the order among the three checks does not change the outcome.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtystrobes.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue = "0";
            }
            blnReset = false;/// Compares values installed with values tested

            // Uses the horn NAC quantity, horn installed count and horn tested count, resetting
            // tested horns to "0" when the check reports true.
            blnReset = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyhorns.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue);
            if (blnReset == true)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue = "0";
            }

            ///2.3.6 START:  Nacs - Audible Notification Appliance Circuits
            if (objFACP is Facp9050 || objFACP.PanelRevisionId == PanelRevision.P1Flex)
            {
                // The audible NAC quantity is a fixed number per panel family, not a count taken
                // from the nacs array: "2" for the 9050/P1Flex group and "4" for the
                // 9200/9600/P2NL/P2UL group. Any other panel keeps its existing value.
                objFACP.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue = "2";
            }
            else if (objFACP is Facp9200 || objFACP is Facp9600 || objFACP.PanelRevisionId == PanelRevision.P2NL || objFACP.PanelRevisionId == PanelRevision.P2UL)
            {
                objFACP.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue = "4";
            }
            // This is the only return statement, so callers get 0 on every normal completion.
            // Exceptions raised outside the annunciator block are not caught here and reach the
            // caller.
            return 0;
        }

    }
}
