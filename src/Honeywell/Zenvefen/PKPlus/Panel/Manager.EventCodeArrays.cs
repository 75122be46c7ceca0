/*
 * Builds the rows of an event-code comparison for a fire alarm panel's primary and secondary
 * central stations, reads from the database the list of event-code indices that comparison uses,
 * and saves a panel's serialized configuration back to the database. Each GetEventCodeArray method
 * appends rows to the caller's ArrayList in pairs: first a row built from the panel's configured
 * event codes and tagged strValueConfig, then a matching row tagged strValueDownlded.
 * GetSeqEventCode turns one stored Index value into a list of index strings, which is the form the
 * builders read from arrSequences. The builders share the class fields for station labels, the
 * not-applicable text and the file tags. Every method catches all exceptions, so a failure part
 * way through leaves whatever rows were already appended.
 */
#region Reference
using System;
using System.Collections;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Xml.XPath;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Panel;

#endregion

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region GetEventCodeArrayPrimaryNotSupported function
        /// <summary>
        /// This function will give dataset for Primary Central Station dont support featureID supported in current panel
        /// </summary>
        /// <param name="arrSequences">Sequence for comparision stored from database</param>
        /// <param name="objFACP">current panel</param>
        /// <param name="arrEventCodes">dataset to be retuned by function</param>
        private void GetEventCodeArrayPrimaryNotSupported(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Any exception from here on ends the method quietly. Rows already added to
            // arrEventCodes stay there and the caller is not told. Such exceptions include an
            // index past the end of eventCodes or arrEventTypeCode, and a format value that is not
            // numeric.
            try
            {
                // Holds boxed int indices into eventCodes whose downloaded-side row shows "Not
                // Used" in place of the panel's description.
                ArrayList arrNotused = new ArrayList();
                arrNotused.Clear();
                // Facp9200 and Facp9600 get the same three indices. Any other FACP subtype leaves
                // the list empty, so no row is relabelled.
                if (objFACP is Facp9200)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9600)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                
                // getEventTypeCodesFromDB_ContactID fills these two lists together. The number of
                // group codes sets how many indices the loop walks, and the type codes are read by
                // the same position k.
                ArrayList arrEventTypeCode = new ArrayList();
                //for ContactID format
                ArrayList arrEventGroupCode = new ArrayList();
                if (objFACP is Facp9600)
                {
                    // The first argument depends on the panel type: 5 for Facp9600 and 6 for
                    // Facp9200. For any other panel neither call runs, both lists stay empty and
                    // the loop below adds no rows.
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                
                // Walks every index from 0 up to the group-code count, not just the listed
                // sequences. The primary station's eventCodes and arrEventTypeCode must therefore
                // each hold at least that many entries. Each index appends exactly two rows, so 90
                // group codes grow the list by 180.
                for (int k = 0; k < arrEventGroupCode.Count; k++)
                {
                    // The configured-side row takes its description, active code and restoral code
                    // from the panel's primary central station settings at index k.
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strPrimary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].EventDescription.strFeatureValueDesc;
                    // The format value is parsed to an int before IsOneCharFormat checks it. When
                    // that check is true, Remove(1) keeps only the first character of the active
                    // code, so "3F" becomes "3".
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue;
                    }
                    // The format value is compared here as a string. For format "14" the restoral
                    // column is left blank. For any other format the restoral code is trimmed the
                    // same way as the active code above.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    // strValueConfig tags this row as the configured half of the pair. It is added
                    // before its partner, so the pairs keep a fixed order.
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strPrimary;
                    // arrNotused holds boxed ints, so the boxed k compares by value. For example,
                    // k = 46 on a Facp9200 gets the description "Not Used".
                    if (arrNotused.Contains(k))
                    {
                        dataNotused.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].EventDescription.strFeatureValueDesc;
                    }
                    // arrSequences holds strings, as GetSeqEventCode fills it, so k is converted
                    // before the lookup. For example, k = 12 matches the entry "12" and gets
                    // strNotApplicable. An index that is not listed shows the database type code
                    // at position k instead. Restoral is blank either way.
                    if (arrSequences.Contains(Convert.ToString(k)))
                    {
                        dataNotused.strActive = strNotApplicable;
                        dataNotused.strRestoral = "";
                    }
                    else
                    {
                        dataNotused.strActive = Convert.ToString(arrEventTypeCode[k]);
                        dataNotused.strRestoral = "";
                    }
                    // strValueDownlded tags the second row of each pair, so the caller can tell
                    // the two halves apart.
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Builds the same configured/downloaded pairs for the primary station, but walks only the
        /// indices listed in arrSequences rather than every database group code.
        /// </summary>
        private void GetEventCodeArrayPrimaryNotSupportedMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
                ArrayList arrNotused = new ArrayList();

                ArrayList arrEventTypeCode = new ArrayList();
                //for ContactID format
                ArrayList arrEventGroupCode = new ArrayList();
                // The same panel-type choice of lookup as the other builders. For a panel that is
                // neither Facp9600 nor Facp9200, the type-code list stays empty.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                
                // Each entry is parsed to an int index into eventCodes. For example, {"3","10"}
                // yields four rows: the pair for index 3, then the pair for index 10. An entry
                // that is not numeric, such as an empty segment from a trailing ';', throws and
                // ends the method with the rows added so far.
                for (int k = 0; k < arrSequences.Count; k++)
                {
                    int seqCount = Convert.ToInt32(arrSequences[k]);
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strPrimary;
                    // Unlike the full-range builder, the index used here is the parsed sequence
                    // value seqCount, not the loop counter k.
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    // For a one-character format only the first character of the active code is
                    // kept. Otherwise the whole stored string is used.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Active.strFeatureValue;
                    }
                    // For format "14" the restoral column is blank. For any other format the
                    // restoral code is trimmed by the same one-character rule.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    // The configured half of the pair is added before its downloaded partner.
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strPrimary;
                    if (arrNotused.Contains(seqCount))
                    {
                        dataNotused.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    }
                    if (arrSequences.Contains(Convert.ToString(seqCount)))
                    {
                        dataNotused.strActive = strNotApplicable;
                        dataNotused.strRestoral = "";
                    }
                    else
                    {
                        dataNotused.strActive = Convert.ToString(arrEventTypeCode[seqCount]);
                        dataNotused.strRestoral = "";
                    }
                    // This tag marks the second row of the pair built for seqCount.
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region GetEventCodeArraySecondaryNotSupported function
        /// <summary>
        /// This function will give dataset for Secondary Central Station dont support featureID supported in current panel
        /// </summary>
        /// <param name="arrSequences">Sequence for comparision stored from database</param>
        /// <param name="objFACP">current panel</param>
        /// <param name="arrEventCodes">dataset to be retuned by function</param>
        private void GetEventCodeArraySecondaryNotSupported(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Mirrors GetEventCodeArrayPrimaryNotSupported but reads secondaryCentralStation and
            // labels each row strSecondary. It uses the same not-used indices and the same
            // database lookup by panel type.
            try
            {
                ArrayList arrNotused = new ArrayList();
                arrNotused.Clear();
                if (objFACP is Facp9200)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9600)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }

                ArrayList arrEventTypeCode = new ArrayList();
                //for ContactID format
                ArrayList arrEventGroupCode = new ArrayList();
                // An unrecognised panel type leaves both lists empty, so the loop below runs zero
                // times and nothing is appended.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventTypeCode, ref arrEventGroupCode);
                }

                // Runs once per database group code. The secondary station's eventCodes and
                // arrEventTypeCode must each be at least that long.
                for (int k = 0; k < arrEventGroupCode.Count; k++)
                {
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strSecondary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].EventDescription.strFeatureValueDesc;
                    // Both branches keep the whole active code, so on the secondary station the
                    // active value is never shortened here. Only the restoral code below is cut to
                    // one character.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue;
                    }
                    else
                    {
                        //DO not remove first character for any code
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // For a one-character format the restoral code keeps only its first
                        // character, for example "5R" becomes "5". Format "14", checked just
                        // above, leaves the restoral blank instead.
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    // The configured row goes in first, so the pairs stay in
                    // configured-then-downloaded order.
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strSecondary;
                    // The boxed int k is compared by value against the not-used indices, for
                    // example 47 on a Facp9600.
                    if (arrNotused.Contains(k))
                    {
                        dataNotused.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].EventDescription.strFeatureValueDesc;
                    }
                    // String lookup against the database sequence list. A listed index shows
                    // strNotApplicable, and an unlisted one shows the database type code at
                    // position k.
                    if (arrSequences.Contains(Convert.ToString(k)))
                    {
                        dataNotused.strActive = strNotApplicable;
                        dataNotused.strRestoral = "";
                    }
                    else
                    {
                        dataNotused.strActive = Convert.ToString(arrEventTypeCode[k]);
                        dataNotused.strRestoral = "";
                    }
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
            }
            catch (System.Exception)
            {
            }

        }


        /// <summary>
        /// This function will give dataset for Secondary Central Station dont support featureID supported in current panel for MNS panel only
        /// </summary>
        /// <param name="arrSequences">Sequence for comparision stored from database</param>
        /// <param name="objFACP">current panel</param>
        /// <param name="arrEventCodes">dataset to be retuned by function</param>
        private void GetEventCodeArraySecondaryNotSupportedMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Secondary-station counterpart of the primary MNS builder. It walks only the indices
            // listed in arrSequences and reads secondaryCentralStation.
            try
            {
                ArrayList arrNotused = new ArrayList();
                arrNotused.Clear();

                ArrayList arrEventTypeCode = new ArrayList();
                //for ContactID format
                ArrayList arrEventGroupCode = new ArrayList();
                // For a panel type other than these two, arrEventTypeCode stays empty.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventTypeCode, ref arrEventGroupCode);
                }
                
                // Each pass appends one configured row and one downloaded row for the listed
                // index. An empty arrSequences adds nothing.
                for (int k = 0; k < arrSequences.Count; k++)
                {
                    // The entry is parsed as an int. A non-numeric entry throws, and the catch
                    // below keeps the rows added so far.
                    int seqCount = Convert.ToInt32(arrSequences[k]);

                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strSecondary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    // The active code is kept whole in both branches, matching
                    // GetEventCodeArraySecondaryNotSupported.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Active.strFeatureValue;
                    }
                    else
                    {
                        //DO not remove first character for any code
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // The restoral code is cut to its first character only when the format is
                        // one-character, and only when the format value is not "14".
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    // The configured row is appended before its downloaded partner.
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strSecondary;
                    if (arrNotused.Contains(seqCount))
                    {
                        dataNotused.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    }
                    if (arrSequences.Contains(Convert.ToString(seqCount)))
                    {
                        dataNotused.strActive = strNotApplicable;
                        dataNotused.strRestoral = "";
                    }
                    else
                    {
                        dataNotused.strActive = Convert.ToString(arrEventTypeCode[seqCount]);
                        dataNotused.strRestoral = "";
                    }
                    // This tag marks the downloaded half for index seqCount.
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
            }
            catch (System.Exception)
            {
            }

        }
        #endregion

        #region GetEventCodeArraySecondary function
        /// <summary>
        /// This function gives dataset for current Secondary Central Station comparision
        /// </summary>
        /// <param name="arrSequences">Sequence for comparision stored from database</param>
        /// <param name="objFACP">current panel</param>
        /// <param name="arrEventCodes">dataset to be retuned by function</param>
        private void GetEventCodeArraySecondary(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Works in two phases. First it appends a pair for each listed sequence index, with
            // the downloaded half set to strNotApplicable. Then it appends a pair for each
            // not-used index, whose downloaded half is a zero placeholder sized to the
            // communication format.
            try
            {
                // The zero placeholders are one, two or four characters wide. The code widths
                // chosen for the configured values decide which one a not-used downloaded row
                // gets.
                string onedigitNotused = "0";
                string twodigitNotused = "00";
                string fourdigitNotused = "0000";
                ArrayList arrNotused = new ArrayList();
                arrNotused.Clear();
                // Three panel types get a not-used list here. Facp9050 uses index 87 where the
                // other two use 86. Any other panel leaves the list empty, so the second phase
                // adds nothing.
                if (objFACP is Facp9200)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9600)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9050)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(87);//Open Point Shunt
                }
                int seqCount = 0;
                // foreach casts each element to string, so arrSequences must hold strings, as
                // GetSeqEventCode provides. A non-string element throws InvalidCastException and
                // ends the method.
                foreach (string strSequence in arrSequences)
                {
                    seqCount = Convert.ToInt32(strSequence);
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strSecondary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    // A one-character format keeps only the first character of the active code.
                    // Every other format keeps the stored string unchanged.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        //DO not remove first character for any code
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Active.strFeatureValue;
                    }
                    // The restoral column is blank for format "14". Otherwise it follows the same
                    // one-character trimming as the active code.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strSecondary;
                    dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    dataNotused.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        dataNotused.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        dataNotused.strRestoral = "";
                    }
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
                // Runs after every sequence pair has been added, in the order 46, 47, then 86 or
                // 87. An index that is also listed in arrSequences ends up with two pairs in the
                // list.
                foreach (int i in arrNotused)
                {
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strSecondary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                    // There are three trimming cases. A one-character format keeps the first
                    // character. A two-character format whose stored code is exactly four
                    // characters drops the characters at positions 1 and 2, so "1234" becomes
                    // "14". Anything else stays as stored, so "12" under a two-character format is
                    // unchanged.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 4)
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                    // The restoral code uses the same three trimming cases as the active code.
                    // Format "14" bypasses them and leaves the restoral blank.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Length == 4)
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strSecondary;
                    dataNotused.strEventCodeDesc = "Not Used";
                    // The one-character check comes before the two-character check, so a format
                    // that satisfied both would get "0". A format that satisfies neither gets
                    // "0000".
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        dataNotused.strActive = onedigitNotused;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        dataNotused.strActive = twodigitNotused;
                    }
                    else
                    {
                        dataNotused.strActive = fourdigitNotused;
                    }

                    // The restoral placeholder has the same width as the active one, for example
                    // "00" under a two-character format. Format "14" leaves the restoral blank.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            dataNotused.strRestoral = onedigitNotused;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            dataNotused.strRestoral = twodigitNotused;
                        }
                        else
                        {
                            dataNotused.strRestoral = fourdigitNotused;
                        }
                    }
                    else
                    {
                        dataNotused.strRestoral = "";
                    }

                    // This tags the placeholder row as the downloaded half for the not-used index
                    // i.
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }

            }
            catch (System.Exception)
            {
            }

        }
        #endregion

        #region GetEventCodeArrayPrimary function
        /// <summary>
        /// This function gives dataset for current Primary Central Station comparision
        /// </summary>
        /// <param name="arrSequences">Sequence for comparision stored from database</param>
        /// <param name="objFACP">current panel</param>
        /// <param name="arrEventCodes">dataset to be retuned by function</param>
        private void GetEventCodeArrayPrimary(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Primary-station counterpart of GetEventCodeArraySecondary. It follows the same two
            // phases and trimming rules but reads primaryCentralStation and labels each row
            // strPrimary.
            try
            {
                // Zero placeholders of width one, two and four for the downloaded half of not-used
                // indices.
                string onedigitNotused = "0";
                string twodigitNotused = "00";
                string fourdigitNotused = "0000";
                ArrayList arrNotused = new ArrayList();
                arrNotused.Clear();
                // Facp9200 and Facp9600 share 46, 47 and 86, while Facp9050 uses 87 in place of
                // 86. Other panel types get no not-used rows.
                if (objFACP is Facp9200)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9600)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(86);//Open Point Shunt
                }
                else if (objFACP is Facp9050)
                {
                    arrNotused.Add(46);//Alarm-Low Temp
                    arrNotused.Add(47);//Alarm-Low Temp Restoral
                    arrNotused.Add(87);//Open Point Shunt
                }
                int seqCount = 0;
                // Each element is cast to string, then parsed to an index into the primary
                // station's eventCodes. For example, "10" reads eventCodes[10].
                foreach (string strSequence in arrSequences)
                {
                    seqCount = Convert.ToInt32(strSequence);
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strPrimary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    // Only a one-character format shortens the active code, for example "3F" to
                    // "3". Every other format keeps the full stored string.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        //DO not remove first character for any code
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Active.strFeatureValue;
                    }
                    // Format "14" is compared as a string and gets a blank restoral. The other
                    // formats apply the one-character trim.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strPrimary;
                    dataNotused.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[seqCount].EventDescription.strFeatureValueDesc;
                    dataNotused.strActive = strNotApplicable;
                    // The restoral follows the same "14" rule as the configured row, so the two
                    // halves of a pair stay aligned.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        dataNotused.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        dataNotused.strRestoral = "";
                    }
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);

                }
                // Adds the not-used pairs after all sequence pairs. If the panel type has no
                // not-used list, nothing is added here.
                foreach (int i in arrNotused)
                {
                    EventCodesDiff data = new EventCodesDiff();
                    data.strCentralStation = strPrimary;
                    data.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                    // A one-character format keeps the first character. A two-character format
                    // with a four-character stored code drops positions 1 and 2, so "1234" becomes
                    // "14". All other codes stay as stored.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 4)
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        data.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                    // The restoral code is trimmed by the same rules as the active code. Format
                    // "14" skips this and leaves the restoral blank.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Length == 4)
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            data.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        data.strRestoral = "";
                    }
                    data.strFile = strValueConfig;
                    arrEventCodes.Add(data);

                    //other then panel device
                    EventCodesDiff dataNotused = new EventCodesDiff();
                    dataNotused.strCentralStation = strPrimary;
                    // This second row of the pair always shows "Not Used", whatever the panel's
                    // description for that index.
                    dataNotused.strEventCodeDesc = "Not Used";
                    // The placeholder width follows the format: "0" for one-character, "00" for
                    // two-character, and "0000" otherwise.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        dataNotused.strActive = onedigitNotused;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        dataNotused.strActive = twodigitNotused;
                    }
                    else
                    {
                        dataNotused.strActive = fourdigitNotused;
                    }
                    // Restoral placeholders match the active width, and format "14" gets a blank
                    // instead.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            dataNotused.strRestoral = onedigitNotused;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            dataNotused.strRestoral = twodigitNotused;
                        }
                        else
                        {
                            dataNotused.strRestoral = fourdigitNotused;
                        }
                    }
                    else
                    {
                        dataNotused.strRestoral = "";
                    }
                    dataNotused.strFile = strValueDownlded;
                    arrEventCodes.Add(dataNotused);
                }
            }
            catch (System.Exception)
            {
            }

        }
        #endregion

        #region GetSeqEventCode function
        /// <summary>
        /// This function gives sequences stored for comparing in database
        /// </summary>
        /// <param name="nPanelFirmwareID">panel firmware ID</param>
        /// <param name="arrSequences">sequences stored in database for event codes</param>
        private void GetSeqEventCode(int nPanelFirmwareID, ref ArrayList arrSequences)
        {
            // A failed query or a missing table ends the method quietly. Because arrSequences is
            // cleared first, the caller is then left with an empty list.
            try
            {
                // The stored Index value is a semicolon-separated list of event-code indices.
                char[] splitterDot = { ';' };
                string[] arrSeqStr;
                string strEveCode = "";
                DataSet objDataSet = new DataSet();
                // Clearing first means the caller's list holds only this lookup's result, never
                // entries from an earlier call.
                arrSequences.Clear();
                
                // The firmware ID is an int, so concatenating it gives a plain numeric comparison
                // on PanelRevisionID.
                string strQueryString = "SELECT Index FROM EventCodeDiffDownload where PanelRevisionID = " + nPanelFirmwareID;
                // This uses the class-level dataAccessFixed connection rather than the
                // configuration database used by updateConfigurationData.
                objDataSet = dataAccessFixed.ExecuteDataSet(strQueryString, CommandType.Text);

                // Tables[0] must exist. With no matching rows, strEveCode stays "" and the list
                // stays empty.
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    // Each row overwrites strEveCode, so when several rows match, only the last
                    // row's Index value is used.
                    foreach (DataRow dr in objDataSet.Tables[0].Rows)
                    {
                        strEveCode = dr["Index"].ToString();
                    }
                }
                // A blank or DBNull value converts to "", so no entries are added. The sequence
                // loops in the builders then add no rows.
                if (strEveCode != "")
                {
                    // Split keeps every segment as a string, including empty ones. For example,
                    // "3;10;45" gives "3", "10" and "45", while "3;" gives "3" and "".
                    arrSeqStr = strEveCode.Split(splitterDot);
                    for (int count = 0; count < arrSeqStr.Length; count++)
                    {
                        arrSequences.Add(arrSeqStr[count]);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region updateConfigurationData function
        /// <summary>
        /// This function update the database i.e stored the data in database it will be used to store file information in data base 
        /// while creating them.
        /// </summary>
        /// <param name="intCustomerID">CustomerID</param>
        /// <param name="strConfigType">Configuration Name Which we need to update.</param>
        /// <param name="objPanelObject">FACP class Object</param>
        public int updateConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            // Returns 0 once the update command has run and -1 if any step throws, including
            // serialization, connection or the query itself.
            try
            {
                string strSQLCmd = null;
                IDataParameter[] dbParams = null;
                // objBlob serializes all four panel sections to byte arrays before the command is
                // built. If any serialization fails, nothing is written and -1 is returned.
                byte[] binarymemoryblobSystemConfigData = objBlob.SerializeObject(objPanelObject.systemConfigData);
                byte[] binarymemoryblobDeviceConfigData = objBlob.SerializeObject(objPanelObject.deviceConfigData);
                byte[] binarymemoryblobROC = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] binarymemoryblobIN = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                // This is an update only: it writes nothing when no ConfigDetails row matches the
                // customer and configuration type. The timestamp column records each save.
                strSQLCmd = "update ConfigDetails set SystemInfo = @blobSystemConfig, DeviceInfo = @blobDeviceConfig, dtmLastModified =@dtLastModifiedTime, RecordOfCompletion=@RecordOfCompletion,InspectionTesting=@InspectionTesting where CustomerId = @CustomerId and ConfigType = @strConfigurationName";
                // OleDb binds parameters by position, not by name. This array must therefore
                // follow the placeholder order in the command text: the four blobs and the time
                // first, then the customer ID, then the configuration name. Adding a column means
                // changing both in step.
                dbParams = new IDataParameter[7];
                dbParams[0] = new System.Data.OleDb.OleDbParameter("@blobSystemConfig", System.Data.OleDb.OleDbType.VarBinary);
                dbParams[0].Value = binarymemoryblobSystemConfigData;
                dbParams[1] = new System.Data.OleDb.OleDbParameter("@blobDeviceConfig", System.Data.OleDb.OleDbType.VarBinary);
                dbParams[1].Value = binarymemoryblobDeviceConfigData;
                dbParams[2] = new System.Data.OleDb.OleDbParameter("@dtLastModifiedTime", System.Data.OleDb.OleDbType.Date);
                // The local time at the moment of saving is written to dtmLastModified.
                dbParams[2].Value = System.DateTime.Now;
                dbParams[3] = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
                dbParams[3].Value = binarymemoryblobROC;
                dbParams[4] = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
                dbParams[4].Value = binarymemoryblobIN;
                dbParams[5] = new System.Data.OleDb.OleDbParameter("@intCustomerId", System.Data.OleDb.OleDbType.Integer);
                dbParams[5].Value = intCustomerID;
                dbParams[6] = new System.Data.OleDb.OleDbParameter("@strConfigurationName", System.Data.OleDb.OleDbType.VarChar);
                dbParams[6].Value = strConfigType;
                
                // A new OleDb data-access object is built on each call from
                // strConnectionStringConfigureDB.
                DataAccessLayerBaseClass configureDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, this.strConnectionStringConfigureDB);
                int intNoOfRecordsUpdated = configureDataAccess.ExecuteQuery(strSQLCmd, dbParams);

                // 0 means the command ran without error, not that a row was changed.
                return 0;
            }
            catch (System.Exception)
            {
                // Any exception, from serialization through execution, is reported only as -1.
                return -1;
            }

        }
        #endregion
    }
}
