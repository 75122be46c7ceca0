/*
 * Simulates how one triggered device spreads through zones in a panel configuration. simulate
 * marks the zones of one detector or module entry in a 100-slot flag array, then scans the FACP's
 * module and detector tables for entries that share any marked zone. Which scan runs depends on
 * whether the triggering device's type code is in the list given to fillOutputs, so that list
 * should be supplied before simulate is called; while it is empty, no type counts as an output.
 * Each scan reads five zone fields per entry and turns a device address into one panel-wide number
 * by adding 159 on loop 2. getDevicesMappedToZone does a similar scan for a single zone number and
 * does not use the flag array.
 */
using System;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Instances keep state between calls: the output type list, the zone flags and the last
    /// simulated result. None of these fields is locked, so concurrent simulate calls on one
    /// instance write to the same zone flags.
    /// </summary>
    public class SimulationManager
    {
        /// <summary>
        /// Device type codes treated as outputs, compared by string equality in isOutput. It starts
        /// empty, so until fillOutputs supplies a list, every device counts as a non-output.
        /// </summary>
        private ArrayList arlOutput=new ArrayList();
        /// <summary>
        /// One flag per zone number, indexed directly by the parsed zone value, so zone values must
        /// be 0 to 99. It stays null until simulate first runs initializeZoneArray.
        /// </summary>
        private bool[] arrZonesSet;
        /// <summary>
        /// Result of the latest simulate call, returned unchanged when a call's branch assigns no
        /// new list.
        /// </summary>
        private ArrayList arlSimulatedResults=new ArrayList();

        #region Private Methods

        /// <summary>
        /// To fill initial outputs
        /// </summary>
        public void fillOutputs(ArrayList arlTemp)
        {
            // A null argument is ignored and the existing list is kept. Otherwise the caller's
            // list object itself is stored, so later changes the caller makes to it affect
            // isOutput.
            if (arlTemp != null)
            {
                arlOutput = arlTemp;
            }
        }

        /// <summary>
        /// Linear search for an exact match of the type code in arlOutput, using case-sensitive
        /// ordinal string equality; a null type code matches only a null element. The foreach casts
        /// each element to string, so a non-string element throws InvalidCastException.
        /// </summary>
        private bool isOutput(string strTypeCode)
        {
            try
            {
                foreach (string strOutputType in arlOutput)
                {
                    if (strTypeCode == strOutputType)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Allocates a fresh 100-slot array on every call, so each simulate run starts with all
        /// zones cleared and flags from earlier runs cannot carry over.
        /// </summary>
        private void initializeZoneArray()
        {
            try
            {
                arrZonesSet = new bool[100];
                for (int iCtr = 0; iCtr < arrZonesSet.Length; iCtr++)
                {
                    arrZonesSet[iCtr] = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No range check is made: a zone value below 0 or above 99 throws
        /// IndexOutOfRangeException, which simulate rethrows.
        /// </summary>
        private void setZoneArray(int iZone)
        {
            arrZonesSet[iZone] = true;
        }

        /// <summary>
        /// Clears the existing array in place. arrZonesSet must already have been allocated by
        /// initializeZoneArray, or this throws NullReferenceException.
        /// </summary>
        private void resetZoneArray()
        {
            for (int iCtr = 0; iCtr < arrZonesSet.Length; iCtr++)
            {
                arrZonesSet[iCtr] = false;
            }
        }

        /// <summary>
        /// Used for obtaining simulated inputs.
        /// </summary>
        private ArrayList getSimulatedInputs(FACP objFacp)
        {
            // Collects the non-output module and detector entries that lie in any zone flagged by
            // simulate, as strings tagged M or D. Modules come first in the list, then detectors,
            // each in table order.
            ArrayList arlInputs = new ArrayList();

            string strSimulatedOutput = "";
            bool boolOutput = false;
            int iTempDeviceAddress = 0;

            try
            {
                for (int iRowCtr = 0; iRowCtr < objFacp.deviceConfigData.module.Length; iRowCtr++)
                {
                    boolOutput = false;
                    // A null or empty address marks a row as unconfigured. The row is skipped
                    // before any zone parsing, so its zone fields are never converted.
                    if (objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != null
                        && objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != "")
                    {
                        // Only devices whose type code is not in the output list qualify here.
                        if (isOutput(objFacp.deviceConfigData.module[iRowCtr].DeviceTypeDescription.strFeatureValue) == false)
                        {
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != "")
                            {
                                // Each of the five zone fields is checked on its own. boolOutput
                                // is only a flag, so a device in several flagged zones is still
                                // added once. Zone text must parse to an integer from 0 to 99;
                                // otherwise Convert or the array index throws.
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue)] == true)
                                    boolOutput = true;


                            }

                            if (boolOutput == true)
                            {
                                // Loop 2 addresses are shifted by 159 so both loops share one
                                // numbering. For example, loop 2 address 5 becomes 164 and is
                                // reported as "M164", while loop 1 address 5 stays "M5". LoopId is
                                // compared as text, so any value other than exactly "2" is left
                                // unshifted.
                                iTempDeviceAddress = Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc);
                                if (objFacp.deviceConfigData.module[iRowCtr].LoopId.strFeatureValue == "2")
                                {
                                    iTempDeviceAddress = iTempDeviceAddress + 159;
                                }
                                strSimulatedOutput = "M" + iTempDeviceAddress.ToString();

                                arlInputs.Add(strSimulatedOutput);
                            }

                        }
                    }
                }

                // Applies the same test to the detector table, using the prefix D.
                for (int iRowCtr = 0; iRowCtr < objFacp.deviceConfigData.detector.Length; iRowCtr++)
                {
                    boolOutput = false;
                    if (objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc != null
                        && objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (isOutput(objFacp.deviceConfigData.detector[iRowCtr].DeviceTypeDescription.strFeatureValue) == false)
                        {
                            if (objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue)] == true)
                                    boolOutput = true;


                            }
                            if (objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue)] == true)
                                    boolOutput = true;


                            }

                            if (boolOutput == true)
                            {
                                iTempDeviceAddress = Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc);
                                if (objFacp.deviceConfigData.detector[iRowCtr].LoopId.strFeatureValue == "2")
                                {
                                    iTempDeviceAddress = iTempDeviceAddress + 159;
                                }
                                strSimulatedOutput = "D" + iTempDeviceAddress.ToString();

                                arlInputs.Add(strSimulatedOutput);
                            }

                        }
                    }
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }

            // When no entry qualifies, this returns an empty list, not null.
            return arlInputs;
        }

        /// <summary>
        /// Used for obtaining simulated outputs.
        /// </summary>
        private ArrayList getSimulatedOutputs(FACP objFacp)
        {
            // Scans only the module table, keeping entries whose type code is in the output list
            // and that lie in a flagged zone. Unlike getSimulatedInputs, it adds the numeric
            // address as a boxed int with no letter prefix. Callers of simulate therefore get ints
            // or strings, depending on which scan ran.
            bool boolOutput = false;
            int iTempDeviceAddress = 0;

            ArrayList arlOutputs=new ArrayList();

            try
            {
                for (int iRowCtr = 0; iRowCtr < objFacp.deviceConfigData.module.Length; iRowCtr++)
                {
                    boolOutput = false;
                    if (objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != null
                        && objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (isOutput(objFacp.deviceConfigData.module[iRowCtr].DeviceTypeDescription.strFeatureValue) == true)
                        {
                            if (objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != "")
                            {
                                // Any flagged zone among the five sets the flag; a zone repeated
                                // across fields adds nothing extra.
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue)] == true)
                                    boolOutput = true;
                            }

                            if (objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue)] == true)
                                    boolOutput = true;
                            }

                            if (objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue)] == true)
                                    boolOutput = true;
                            }

                            if (objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue)] == true)
                                    boolOutput = true;
                            }

                            if (objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue)] == true)
                                    boolOutput = true;
                            }

                            if (boolOutput == true)
                            {
                                // Uses the same loop 2 offset as the other scans; for example,
                                // address 10 on loop 2 is stored as 169.
                                iTempDeviceAddress = Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc);
                                if (objFacp.deviceConfigData.module[iRowCtr].LoopId.strFeatureValue == "2")
                                {
                                    iTempDeviceAddress = iTempDeviceAddress + 159;
                                }
                                arlOutputs.Add(iTempDeviceAddress);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // When no output module is in a flagged zone, this returns an empty list.
            return arlOutputs;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// To simulate the results.
        /// </summary>
        /// <param name="iType">1 指 Input; 0 指 Output;</param>
        public ArrayList simulate(int iLoop, int iDeviceAddress, int iType, FACP objFacp)
        {
            try
            {
                // The zone flags are rebuilt on every call, so the result depends only on this
                // device and not on earlier simulations.
                this.initializeZoneArray();

                // Loop 1 leaves the address as it is; loop 2 adds 159. The address then selects
                // the table entry at address minus one, so loop 1 address 1 is index 0 and loop 2
                // address 1 (160) is index 159. Any other loop value is treated like loop 1.
                if (iLoop == 1)
                {
                    //第一个Loop
                }
                else if (iLoop == 2)//第二个Loop
                {
                    iDeviceAddress = iDeviceAddress + 159;
                }

                /*
                 * iType = 1 代表输入
                 * iType = 0 代表输出
                 */
                if (iType == 1)
                {
                    // iType 1 reads the detector table and iType 0 the module table; every
                    // non-empty zone of the chosen entry is flagged. An address of 0, or one past
                    // the table end, throws IndexOutOfRangeException.
                    if (objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue != null && objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue != null && objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue != null && objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue != null && objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue != null && objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue));
                    }
                }
                else if (iType == 0)
                {
                    if (objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue != null && objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue != null && objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue != null && objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue != null && objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue));
                    }
                    if (objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue != null && objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue != "")
                    {
                        this.setZoneArray(Convert.ToInt32(objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue));
                    }
                }

                // The triggering device's type picks the scan. A non-output detector or module
                // yields the output modules in its zones; an output module yields the non-output
                // devices in its zones. A detector whose type is in the output list, or an iType
                // other than 0 or 1, assigns nothing, so the result held from the previous call is
                // returned.
                if (iType == 1)
                {
                    if (isOutput(objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue) == false)
                    {
                        arlSimulatedResults = getSimulatedOutputs(objFacp);
                    }
                }
                else if (iType == 0)
                {
                    if (isOutput(objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue) == false)
                    {
                        arlSimulatedResults = getSimulatedOutputs(objFacp);
                    }
                    else if (isOutput(objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue) == true)
                    {
                        arlSimulatedResults = getSimulatedInputs(objFacp);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The field itself is returned, so a later simulate call replaces it but does not
            // change a list already handed out.
            return arlSimulatedResults;
        }

        /// <summary>
        /// get all Input and Output mapped to this zone
        /// </summary>
        public ArrayList getDevicesMappedToZone(FACP objFacp, int iZone)
        {
            // This local list shadows the field of the same name, so the output type list is
            // neither read nor changed here. isOutput is not used either, so devices of every type
            // are included.
            ArrayList arlOutput = new ArrayList();

            string strSimulatedOutput = "";
            bool boolOutput = false;
            int iTempDeviceAddress = 0;
            try
            {
                // Unlike the simulate scans, zones are compared with iZone directly rather than
                // looked up in the flag array. Zone values outside 0 to 99 therefore do not throw
                // here, though non-numeric text still does.
                for (int iRowCtr = 0; iRowCtr < objFacp.deviceConfigData.module.Length; iRowCtr++)
                {
                    boolOutput = false;
                    if (objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != null
                        && objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone1.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone2.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone3.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone4.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != null && objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].Zone5.strFeatureValue) == iZone)
                                boolOutput = true;


                        }

                        // A device listing iZone in more than one of its five fields is still
                        // added once.
                        if (boolOutput == true)
                        {
                            // Uses the same 159 offset for loop 2; for example, a loop 2 module at
                            // address 3 in zone iZone is listed as "M162".
                            iTempDeviceAddress = Convert.ToInt32(objFacp.deviceConfigData.module[iRowCtr].DeviceAddress.strFeatureValueDesc);
                            if (objFacp.deviceConfigData.module[iRowCtr].LoopId.strFeatureValue == "2")
                            {
                                iTempDeviceAddress = iTempDeviceAddress + 159;
                            }

                            strSimulatedOutput = "M" + iTempDeviceAddress.ToString();
                            arlOutput.Add(strSimulatedOutput);
                        }
                    }
                }

                // Detector entries follow the modules in the result, tagged D and numbered the
                // same way.
                for (int iRowCtr = 0; iRowCtr < objFacp.deviceConfigData.detector.Length; iRowCtr++)
                {
                    boolOutput = false;
                    if (objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc != null
                        && objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone1.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone2.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone3.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone4.strFeatureValue) == iZone)
                                boolOutput = true;


                        }
                        if (objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue != null && objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].Zone5.strFeatureValue) == iZone)
                                boolOutput = true;


                        }

                        if (boolOutput == true)
                        {
                            iTempDeviceAddress = Convert.ToInt32(objFacp.deviceConfigData.detector[iRowCtr].DeviceAddress.strFeatureValueDesc);
                            if (objFacp.deviceConfigData.detector[iRowCtr].LoopId.strFeatureValue == "2")
                            {
                                iTempDeviceAddress = iTempDeviceAddress + 159;
                            }

                            strSimulatedOutput = "D" + iTempDeviceAddress.ToString();
                            arlOutput.Add(strSimulatedOutput);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return arlOutput;
        }

        #endregion
    }
}
