/*
 * Compares the event codes of two panel configurations, and migrates a panel configuration from a
 * database file into a new FACP object that is then saved. CompareEventCodes checks the primary
 * and then the secondary central station, and uses IsOneCharFormat to decide whether each
 * differing code is shown cut to one uppercase character. PKDbMigrate creates the panel object for
 * one of three panel types and runs a fixed sequence of Fill steps before insertConfigurationData.
 * For MS_9050 that sequence includes fillAnnBusData, which calls fillAnnRelayInformation for each
 * relay address. Each database reader here builds its own JETOLEDB connection from a configured
 * prefix and the file name, and stores it in the shared dataAccessDBMigration field.
 * FillEventCodeVal_Version4_0 and FillEventCodeValue_9050 remap event numbers by fixed offsets per
 * range.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Returns 2 when the panels' revision IDs differ, 0 when the panels are equal or once the
        /// difference list has been built, and -1 if anything throws. A throw happens, for example,
        /// on a non-numeric format value or when objFacp2 has fewer event codes than objFacp1.
        /// arrDiffEventCodes receives EventCodesDiff entries in pairs, File 1 then File 2, one pair
        /// for each event code judged different.
        /// </summary>
        public int CompareEventCodes(FACP objFacp1, FACP objFacp2, ref ArrayList arrDiffEventCodes)
        {
            bool isOneCharFacp1 = false;
            bool isTwoCharFacp1 = false;
            bool isOneCharFacp2 = false;
            bool isTwoCharFacp2 = false;
            // Reset at the start of each code, so one differing code never marks the codes after
            // it.
            bool isAllEqual = true;
            bool isFirmwareChanged = false;
            int iCtr = 0;

            try
            {
                // The revision check comes first, so panels of different revisions return 2
                // without touching arrDiffEventCodes; in that case the caller's list keeps
                // whatever it already held.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                {
                    return 2;
                }
                if (objFacp1.PanelRevisionId == PanelRevision.P2NL || objFacp1.PanelRevisionId == PanelRevision.P2UL)
                {
                    isFirmwareChanged = true;
                }
                // Panels that FACP.Equals accepts also return before the Clear below, again
                // leaving arrDiffEventCodes exactly as the caller passed it.
                if (objFacp1.Equals(objFacp2))
                {
                    return 0;
                }
                else
                {
                    // Convert.ToInt32 turns the stored format string into a number. A null string
                    // gives 0, which IsOneCharFormat counts as a one-character format, and a
                    // non-numeric string throws, which ends the method with -1.
                    isOneCharFacp1 = this.IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                    isTwoCharFacp1 = this.IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                    isOneCharFacp2 = this.IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                    isTwoCharFacp2 = this.IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));

                    // Cleared only once, so the secondary loop appends after the primary entries
                    // instead of replacing them. Example: differences at primary index 3 and
                    // secondary index 0 give four entries: primary File 1, primary File 2,
                    // secondary File 1, secondary File 2.
                    arrDiffEventCodes.Clear();
                    // The bound comes from objFacp1 alone, and objFacp2 is indexed with the same
                    // counter, so both panels need primary arrays at least this long.
                    for (iCtr = 0; iCtr < objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iCtr++)
                    {
                        isAllEqual = true;
                        // The description and the active code are compared for every entry,
                        // whatever the communication format.
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc !=
                            objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc)
                            isAllEqual = false;
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue !=
                            objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue)
                            isAllEqual = false;
                        // Restoral codes count only when both panels use the same format and that
                        // format is not "14". When the formats differ, a code with matching
                        // description and active value is not reported, even if the restorals
                        // differ.
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue ==
                            objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)
                        {
                            if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue !=
                                objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue)
                                    isAllEqual = false;
                            }
                        }
                        if (!isAllEqual)
                        {

                            // Two new EventCodesDiff objects are made for each differing code. A
                            // field not assigned below, such as strRestoral on a side whose format
                            // is "14", keeps whatever EventCodesDiff gives it on creation.
                            EventCodesDiff udtFacp1, udtFacp2;

                            udtFacp1 = new EventCodesDiff();
                            udtFacp2 = new EventCodesDiff();

                            udtFacp1.strFile = "File 1";
                            udtFacp1.strCentralStation = "Primary Central Station";
                            udtFacp1.strEventCodeDesc = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc;
                            udtFacp2.strFile = "File 2";
                            udtFacp2.strCentralStation = "Primary Central Station";
                            udtFacp2.strEventCodeDesc = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc;

                            // When both sides use a one-character format, each value is cut to its
                            // first character and uppercased, so the pair shows in that format.
                            // Example: an active value "a5" becomes "A".
                            if (isOneCharFacp1 && isOneCharFacp2)
                            {
                                try
                                {
                                    // String.Remove(1) throws for a value shorter than two
                                    // characters. A single-character or empty value therefore
                                    // falls to the catch, which keeps the whole value uppercased,
                                    // e.g. "b" becomes "B".
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                    udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                }
                                catch (Exception ex)
                                {
                                    // Both fields are reassigned here. When only the restoral
                                    // value is short, the active value that was already cut is
                                    // replaced by its full uppercased form: active "3c" with
                                    // restoral "d" gives "3C" and "D".
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                    udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                }
                                // Panel 2 has its own try, so a short value on panel 1 does not
                                // stop panel 2's values from being cut.
                                try
                                {
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                    udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                }
                                catch (Exception ex)
                                {
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                    udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                }
                            }
                            else
                            {
                                // Mixed formats: the side that is not one-character keeps its raw
                                // values, and the one-character side is cut as above. Exactly one
                                // of the three tests in this else block holds, because the case
                                // where both are one-character was handled first.
                                if (isOneCharFacp1 == false && isOneCharFacp2 == true)
                                {
                                    try
                                    {
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                        // The raw side gets no restoral when its format is "14",
                                        // which matches the comparison rule above.
                                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                            udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                        // The catch below reassigns only panel 2's fields, because
                                        // panel 1's values in this branch are plain copies that
                                        // are not cut.
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                    }
                                    catch (Exception ex)
                                    {
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                    }
                                }
                                // Mirror of the previous branch, with panel 1 as the one-character
                                // side and panel 2 keeping raw values.
                                if (isOneCharFacp1 == true && isOneCharFacp2 == false)
                                {
                                    try
                                    {
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                        if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                            udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                        // Panel 1's values are cut here; if one is too short, the
                                        // catch reassigns panel 1's fields from the full
                                        // uppercased values.
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                    }
                                    catch (Exception ex)
                                    {
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                    }
                                }
                                // Neither side uses a one-character format; this includes format
                                // 14 and any number outside both format lists. Values are copied
                                // unchanged, and restoral is left out on a side whose format is
                                // "14".
                                if (isOneCharFacp1 == false && isOneCharFacp2 == false)
                                {
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                    if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                }
                            }
                            // File 1 is always added before File 2, so the list can be read two
                            // entries at a time.
                            arrDiffEventCodes.Add(udtFacp1);
                            arrDiffEventCodes.Add(udtFacp2);
                        }
                    }
                    // The secondary station has its own communication format, so the flags are
                    // recomputed from it. The primary station's result therefore never carries
                    // into this loop.
                    isOneCharFacp1 = this.IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                    isTwoCharFacp1 = this.IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                    isOneCharFacp2 = this.IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                    isTwoCharFacp2 = this.IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));

                    // Same comparison and formatting rules as the primary loop, applied to the
                    // secondary station's codes and labelled "Secondary Central Station"; the loop
                    // is again bounded by objFacp1's array length.
                    for (iCtr = 0; iCtr < objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iCtr++)
                    {
                        isAllEqual = true;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc !=
                            objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc)
                            isAllEqual = false;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue !=
                            objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue)
                            isAllEqual = false;
                        // As for the primary station, restorals count only when both secondary
                        // formats match and are not "14".
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue ==
                            objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)
                        {
                            if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue !=
                                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue)
                                    isAllEqual = false;
                            }
                        }
                        if (!isAllEqual)
                        {

                            EventCodesDiff udtFacp1, udtFacp2;

                            udtFacp1 = new EventCodesDiff();
                            udtFacp1.strFile = "File 1";
                            udtFacp1.strCentralStation = "Secondary Central Station";
                            udtFacp1.strEventCodeDesc = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc;
                            udtFacp2 = new EventCodesDiff();
                            udtFacp2.strFile = "File 2";
                            udtFacp2.strCentralStation = "Secondary Central Station";
                            udtFacp2.strEventCodeDesc = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc;

                            // Both secondary formats are one-character: values are cut to their
                            // first character and uppercased, and a value shorter than two
                            // characters falls back to its full uppercased form.
                            if (isOneCharFacp1 && isOneCharFacp2)
                            {
                                try
                                {
                                    // As in the primary loop, a short restoral value also resets
                                    // this panel's active value to its full uppercased form.
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                    udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                }
                                catch (Exception ex)
                                {
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                    udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                }
                                try
                                {
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                    udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                }
                                catch (Exception ex)
                                {
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                    udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                }
                            }
                            else
                            {
                                // Mixed secondary formats: the side that is not one-character
                                // keeps raw values, and the other side is cut.
                                if (isOneCharFacp1 == false && isOneCharFacp2 == true)
                                {
                                    try
                                    {
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                            udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                    }
                                    catch (Exception ex)
                                    {
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                    }
                                }
                                if (isOneCharFacp1 == true && isOneCharFacp2 == false)
                                {
                                    try
                                    {
                                        udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                        if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                            udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                    }
                                    catch (Exception ex)
                                    {
                                        udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                    }
                                }
                                // Neither secondary format is one-character: values are copied as
                                // stored, and a side whose format is "14" gets no restoral.
                                if (isOneCharFacp1 == false && isOneCharFacp2 == false)
                                {
                                    udtFacp1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;
                                    udtFacp2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Active.strFeatureValue;

                                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                        udtFacp1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                    if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                        udtFacp2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue;
                                }
                            }
                            arrDiffEventCodes.Add(udtFacp1);
                            arrDiffEventCodes.Add(udtFacp2);
                        }
                    }
                    // Reached after both loops, whether or not any difference was found. An empty
                    // list with 0 means the event codes match under the rules above, even though
                    // FACP.Equals reported the panels as different.
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including those from Convert.ToInt32 or array indexing, yields
                // -1; pairs added before the failure stay in arrDiffEventCodes.
                return -1;
            }
        }

        /// <summary>
        /// Returns true for the formats 1, 3, 5, 7, 9 and 10 to 13, and false for any other number,
        /// including 14 and negatives.
        /// </summary>
        public bool IsTwoCharFormat(int iSelectedFormatType)
        {
            try
            {
                if (iSelectedFormatType == 1 || iSelectedFormatType == 3 || iSelectedFormatType == 5 ||
                    iSelectedFormatType == 7 || iSelectedFormatType == 9 || iSelectedFormatType == 10 ||
                    iSelectedFormatType == 11 || iSelectedFormatType == 12 || iSelectedFormatType == 13)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The one-character formats are 0, 2, 4, 6 and 8. This set and the two-character set do
        /// not overlap, and numbers such as 14 belong to neither; CompareEventCodes then treats
        /// them as not one-character.
        /// </summary>
        public bool IsOneCharFormat(int iSelectedFormatType)
        {
            if (iSelectedFormatType == 0 || iSelectedFormatType == 2 || iSelectedFormatType == 4 || iSelectedFormatType == 6 || iSelectedFormatType == 8)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a FACP for the given panel type and firmware from the database file strFileName,
        /// fills it section by section, and saves it for nCustId as a configuration. Returns 0 on
        /// success, and also for a panel type outside the three cases, which leaves objFACP
        /// unchanged. An exception from any step reaches the caller, and because saving is the last
        /// step no configuration is stored in that case.
        /// </summary>
        public int PKDbMigrate(int nPanelType, int nFirmwareId, string strFileName, int nCustId, ref FACP objFACP)
        {
            int returnVal = 0;
            switch (nPanelType)
            {
                case (int)panel_Types.MS_9600:
                    {
                        try
                        {
                            // CreatePanelObject's result replaces whatever objFACP referred to, so
                            // the caller receives the new object through the ref parameter.
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            // MS_9600 files are given revision P2NL and MS_9200 files P2UL;
                            // FillEventCodeVal_Version4_0 applies a different event mapping for
                            // each of these two revisions.
                            objFACP.intRevisionID = PanelRevision.P2NL;

                            FillAdjectiveNoun(ref objFACP, strFileName);

                            // FillFACP takes the customer ID and the "Factory Default" label
                            // instead of the file name.
                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            FillAnnunciators(ref objFACP, strFileName);
                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);
                            FillEventCodes(ref objFACP, strFileName);
                            // The history and walktest fills each record an upload entry for
                            // nCustId when they find data, so those records are written before the
                            // configuration itself is saved.
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);

                            // Saving comes last, so a failure in any earlier step stops the
                            // configuration from being stored, though history or walktest upload
                            // records may already have been written.
                            this.insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);

                            returnVal = 0;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    }
                // Same sequence as for MS_9600; only the revision set on the new object differs.
                case (int)panel_Types.MS_9200:
                    {
                        try
                        {
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            objFACP.intRevisionID = PanelRevision.P2UL;

                            FillAdjectiveNoun(ref objFACP, strFileName);

                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            FillAnnunciators(ref objFACP, strFileName);
                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);
                            FillEventCodes(ref objFACP, strFileName);
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);

                            this.insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);

                            returnVal = 0;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    }
                case (int)panel_Types.MS_9050:
                    {
                        try
                        {
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            // MS_9050 files are given revision P1Flex.
                            objFACP.intRevisionID = PanelRevision.P1Flex;

                            FillAdjectiveNoun(ref objFACP, strFileName);

                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            // MS_9050 reads annunciator bus data with fillAnnBusData instead of
                            // FillAnnunciators. Its return code is not inspected, so the sequence
                            // goes on and the configuration is saved whatever it returns.
                            this.fillAnnBusData(ref objFACP, strFileName);
                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);
                            FillEventCodes(ref objFACP, strFileName);
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);

                            this.insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);

                            returnVal = 0;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    }
            }

            return returnVal;
        }

        /// <summary>
        /// Loads the AnnModule table into objFACP's annunciator bus, one row per address in row
        /// order, and fills at most eight addresses, indices 0 to 7. Returns 0 on success and -1 if
        /// a relay lookup fails or anything throws; addresses filled before a failure keep their
        /// new values.
        /// </summary>
        private int fillAnnBusData(ref FACP objFACP, string strFileName)
        {
            try
            {
                string DB_SELECT = "Select * from AnnModule";

                // The configured prefix is joined directly to "Data Source=", so it has to end
                // where a new connection-string key can begin.
                string ls_connect = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                // The shared dataAccessDBMigration field is replaced on each call, so it refers to
                // the file most recently opened by any of these readers.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JETOLEDB, ls_connect);

                DataSet dsAnnBus = dataAccessDBMigration.ExecuteDataSet(DB_SELECT, CommandType.Text);
                // Starts at -1 so the first row maps to index 0; the ninth row raises it to 8 and
                // ends the loop before annAddress[8] is touched.
                int iRelayNumber = -1;
                foreach (DataRow dr in dsAnnBus.Tables[0].Rows)
                {
                    iRelayNumber++;
                    if (iRelayNumber == 8)
                        break;

                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.strFeatureValue = dr["Type"].ToString();

                    // The stored type code is looked up in the field's default list to set its
                    // description. The first entry with the same strVal wins, and an unknown code
                    // leaves the description as it was.
                    for (int iTypeCtr = 0; iTypeCtr < objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.udtDefault.Length; iTypeCtr++)
                    {
                        if (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.strFeatureValue ==
                            objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.udtDefault[iTypeCtr].strVal)
                        {
                            objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.strFeatureValueDesc =
                                objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.udtDefault[iTypeCtr].strDesc;
                            break;
                        }
                    }
                    // The status is stored before the switch because each type case copies it into
                    // a more specific setting.
                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddressStatus.strFeatureValue = dr["Status"].ToString();
                    // The type decides where the status goes: "2" feeds the I/O setting, "4" the
                    // LED setting, and "5" loads relay settings from another table. Any other type
                    // keeps only its type and status.
                    switch (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddresstype.strFeatureValue)
                    {
                        case "2":
                            // The status is copied into annIO and described from annIO's list. The
                            // same description is written to annAddressStatus, so both show the
                            // same text.
                            objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddressStatus.strFeatureValue;
                            for (int iTypeCtr = 0; iTypeCtr < objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.udtDefault.Length; iTypeCtr++)
                            {
                                if (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.strFeatureValue ==
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.udtDefault[iTypeCtr].strVal)
                                {
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.udtDefault[iTypeCtr].strDesc;
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddressStatus.strFeatureValueDesc = 
                                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annIO.annIO.udtDefault[iTypeCtr].strDesc;
                                    break;
                                }
                            }
                            break;

                        case "4":
                            // Same pattern for an LED address: the status becomes the LED value,
                            // and its description from the LED list is also written to
                            // annAddressStatus.
                            objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddressStatus.strFeatureValue;
                            for (int iTypeCtr = 0; iTypeCtr < objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.udtDefault.Length; iTypeCtr++)
                            {
                                if (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.strFeatureValue ==
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.udtDefault[iTypeCtr].strVal)
                                {
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.udtDefault[iTypeCtr].strDesc;
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annAddressStatus.strFeatureValueDesc = 
                                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annLED.udtDefault[iTypeCtr].strDesc;
                                    break;
                                }
                            }
                            break;

                        case "5":
                            // The relay table is read again for each type "5" address. A failure
                            // there ends the whole fill with -1, so later addresses are not
                            // filled.
                            int iRet=this.fillAnnRelayInformation(ref objFACP, strFileName, iRelayNumber);
                            if (iRet != 0)
                            {
                                return -1;
                            }
                            break;
                    }
                }
                return 0;
            }
            catch (Exception exc)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies one row of the RelayTypes table into the ten relay entries of
        /// annAddress[iRelayNumber]. The row is chosen by position, so iRelayNumber 3 reads the
        /// fourth row. Returns 0 even when the table has too few rows, leaving the relays as they
        /// were, and -1 on any exception.
        /// </summary>
        private int fillAnnRelayInformation(ref FACP objFACP, string strFileName, int iRelayNumber)
        {
            try
            {
                string DB_SELECT = "Select * from RelayTypes";

                string ls_connect = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JETOLEDB, ls_connect);

                DataSet dsAnnBus = dataAccessDBMigration.ExecuteDataSet(DB_SELECT, CommandType.Text);
                int iRelayQueryCounter = -1;

                foreach (DataRow dr in dsAnnBus.Tables[0].Rows)
                {
                    iRelayQueryCounter++;
                    // Only the first eight rows are examined, which covers the indices 0 to 7 that
                    // fillAnnBusData can pass.
                    if (iRelayQueryCounter == 8)
                        break;

                    // Rows before the requested position are skipped, and later rows are still
                    // walked through but skipped too.
                    if (iRelayNumber != iRelayQueryCounter)
                        continue;

                    // Columns 1 to 10 of the row feed relays 0 to 9, and column 0 is not used. The
                    // row needs at least eleven columns, or the indexer throws and the method
                    // returns -1.
                    for (int iCloudCtr = 0; iCloudCtr < 10; iCloudCtr++)
                    {
                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.strFeatureValue = 
                            dr[iCloudCtr + 1].ToString();

                        // Each relay status is described from its own default list; the first
                        // match wins, and an unmatched value keeps its old description.
                        for (int iTypeCtr = 0; iTypeCtr < objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.udtDefault.Length; iTypeCtr++)
                        {
                            if (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.strFeatureValue ==
                                objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.udtDefault[iTypeCtr].strVal)
                            {
                                objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.strFeatureValueDesc =
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[iCloudCtr].annStatus.udtDefault[iTypeCtr].strDesc;
                                break;
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception exc)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends U_Walktest entries to objFACP.walktestData.WalktestEvents in table order, and
        /// stops at the first empty entry, so later rows are ignored even if they hold text.
        /// Returns 1 when at least one entry was added, after recording an upload of kind 2 for
        /// nCustId, and 0 otherwise. There is no catch, so database errors reach the caller.
        /// </summary>
        public int FillWalktestData(ref FACP objFACP, string strFileName, int nCustId)
        {
            int ReturnVal = 0;
            string DB_SELECT = "Select * from U_Walktest";

            string ls_connect = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JETOLEDB, ls_connect);

            // The data set is kept in the dsWalktest field after this method returns.
            dsWalktest = dataAccessDBMigration.ExecuteDataSet(DB_SELECT, CommandType.Text);
            foreach (DataRow dr in dsWalktest.Tables[0].Rows)
            {
                // DBNull.ToString() also gives an empty string, so a null column ends the list the
                // same way as an empty one.
                if (dr["Walktest_entry"].ToString() == "")
                {
                    break;
                }

                objFACP.walktestData.WalktestEvents.Add(dr["Walktest_entry"].ToString());
                ReturnVal = 1;
            }
            // An empty table, or one whose first entry is empty, records no upload and returns 0.
            if (ReturnVal == 1)
            {
                this.insertUploadinfo(nCustId, 2, objFACP);
            }
            return ReturnVal;
        }

        /// <summary>
        /// Same as FillWalktestData for the U_History table: entries up to the first empty one are
        /// appended to historyEvents, and an upload of kind 1 is recorded only when at least one
        /// was added.
        /// </summary>
        public int FillHistoryData(ref FACP objFACP, string strFileName, int nCustID)
        {
            int ReturnVal = 0;
            string DB_SELECT = "Select * from U_History";

            string ls_connect = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JETOLEDB, ls_connect);

            // The data set is kept in the dsHistory field after this method returns.
            dsHistory = dataAccessDBMigration.ExecuteDataSet(DB_SELECT, CommandType.Text);
            foreach (DataRow dr in dsHistory.Tables[0].Rows)
            {
                if (dr["History_entry"].ToString() == "")
                {
                    break;
                }

                objFACP.historyData.historyEvents.Add(dr["History_entry"].ToString());
                ReturnVal = 1;

            }
            if (ReturnVal == 1)
            {
                this.insertUploadinfo(nCustID, 1, objFACP);
            }
            return ReturnVal;
        }


        /// <summary>
        /// Maps an event number to a new number according to the panel revision. For P2UL, numbers
        /// up to 15 are unchanged, higher ranges move up by 4, 10 or 12, and 22, 62, 63 and 89
        /// return -1 instead of a number. For P2NL, numbers above IEventCodeStarted_9600 and below
        /// 102 move up by 10. Other revisions, and numbers outside the listed ranges, come back
        /// unchanged.
        /// </summary>
        public int FillEventCodeVal_Version4_0(int nEventValue, int iRevId)
        {
            if (iRevId == PanelRevision.P2UL)
            {
                // This test runs first, so a number up to 15 is returned unchanged, even if it
                // also lies above IEventCodeStarted_9600.
                if (nEventValue <= 15)
                {
                    return nEventValue;
                }
                else if (nEventValue > IEventCodeStarted_9600 && nEventValue < 22)
                {
                    return nEventValue + 4;
                }
                else if (nEventValue == 22)
                {
                    return -1;
                }
                else if (nEventValue >= 23 && nEventValue < 62)
                {
                    return nEventValue + 10;
                }
                else if (nEventValue == 62)
                {
                    return -1;
                }
                else if (nEventValue == 63)
                {
                    return -1;
                }
                else if (nEventValue > 63 && nEventValue < 89)
                {
                    return nEventValue + 10;
                }
                else if (nEventValue == 89)
                {
                    return -1;
                }
                else if (nEventValue > 89 && nEventValue < 93)
                {
                    return nEventValue + 10;
                }
                else if (nEventValue >= 93 && nEventValue < 102)
                {
                    return nEventValue + 12;
                }
                return nEventValue;
            }
            else if (iRevId == PanelRevision.P2NL)
            {
                if (nEventValue <= 15)
                {
                    return nEventValue;
                }
                else if (nEventValue > IEventCodeStarted_9600 && nEventValue < 102)
                {
                    return nEventValue + 10;
                }
                return nEventValue;
            }
            return nEventValue;
        }


        /// <summary>
        /// Maps an MS_9050 event number by a fixed offset per range and returns -1 for any number
        /// the ranges do not cover, including zero and negatives. Within a range the order is kept,
        /// so consecutive inputs give consecutive results.
        /// </summary>
        private int FillEventCodeValue_9050(int iEventNumber)
        {
            // This test runs first, so any number from 1 up to IEventCodeStarted_9600 takes the
            // minus-one mapping, even if a later range also contains it.
            if (iEventNumber > 0 && iEventNumber <= IEventCodeStarted_9600)
            {
                return iEventNumber - 1;
            }
            else if (iEventNumber >= 19 && iEventNumber <= 61)
            {
                // Example: 19 gives 28 and 61 gives 70 when they lie above IEventCodeStarted_9600.
                return iEventNumber + 9;
            }
            else if (iEventNumber >= 64 && iEventNumber <= 74)
            {
                // The ranges 64 to 74, 77 to 78, 81 to 82 and 85 to 87 share the +9 offset, e.g.
                // 64 gives 73 and 87 gives 96; the numbers between these ranges return -1.
                return iEventNumber + 9;
            }
            else if (iEventNumber >= 77 && iEventNumber <= 78)
            {
                return iEventNumber + 9;
            }
            else if (iEventNumber >= 81 && iEventNumber <= 82)
            {
                return iEventNumber + 9;
            }
            else if (iEventNumber >= 85 && iEventNumber <= 87)
            {
                return iEventNumber + 9;
            }
            else if (iEventNumber == 90)
            {
                // 90 alone moves up by 10 and gives 100.
                return iEventNumber + 10;
            }
            else if (iEventNumber >= 92 && iEventNumber <= 101)
            {
                // 92 to 101 move up by 14, so 92 gives 106 and 101 gives 115.
                return iEventNumber + 14;
            }
            else if (iEventNumber == 108)
            {
                // Numbers at the top map downward: 108 gives 97, and 109 and 110 give 102 and 103.
                return iEventNumber - 11;
            }
            else if (iEventNumber >= 109 && iEventNumber <= 110)
            {
                return iEventNumber - 7;
            }
            else
            {
                // Anything not matched above, such as 111 or 0, ends here.
                return -1;
            }
        }

    }
}
