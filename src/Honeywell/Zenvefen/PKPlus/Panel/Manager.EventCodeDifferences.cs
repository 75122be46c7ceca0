/*
 * Builds the rows of an event-code difference report, each an EventCodesDiff pairing a value from
 * the configured file with one for the downloaded file, for the primary and then the secondary
 * central station. getEventCodeDifferencesForDownload clears the output list, gets the sequence of
 * event indexes from GetSeqEventCode for the firmware id, and adjusts it for Facp9200 in cases 1
 * and 3. It then chooses a row-building method for each communicator from the communication format
 * value. The two Fill methods here build rows themselves: they load event descriptions through
 * getEventTypeCodesFromDB_ContactID and read active and restoral codes from
 * systemConfigData.communicatorSettings, using each sequence entry as an index into both. Rows are
 * appended in pairs, the configured row first and the downloaded row second.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// For each central station, appends one configured/downloaded pair per sequence index and
        /// then one pair per extra event index chosen by panel type, primary first and secondary
        /// second. With a Facp9600 and 10 sequence entries that is (10 + 3) pairs x 2 rows x 2
        /// stations = 52 new rows. arrEventCodes is appended to, not cleared. Every sequence item
        /// must be a numeric string: any other item fails the cast, and every exception is rethrown
        /// to the caller.
        /// </summary>
        private void FillArrayEventCodesDiffUpload(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
                //string format does not support formatting the string,for eg: '{0}'
                //-this is creating an issue with the differences 
                string one_digit = "0";
                // Zero placeholders for the downloaded side of the extra events; the one chosen
                // matches the length the communicator format gives the configured code.
                string two_digits = "00";
                string four_digits = "0000";

                // Extra event indexes chosen by panel type; each must be a valid index into both
                // the description list and the station's eventCodes. Panel types not listed below
                // add none.
                ArrayList arrOtherEvents = new ArrayList();
                arrOtherEvents.Clear();

                /*These event codes were supposed to be skipped while downloading
                 * to the panel.2/23/2007*/
                if (objFACP is Facp9200)
                {
                    // A Facp9200 gets extra events only with more than five sequence entries, e.g.
                    // 5 entries add none and 6 add three.
                    if (arrSequences.Count > 5)
                    {
                        //For 9200 sprint 1 does not have Heat.
                        arrOtherEvents.Add(46);
                        arrOtherEvents.Add(47);
                        arrOtherEvents.Add(86);
                    }
                }
                else if (objFACP is Facp9600)
                {
                    arrOtherEvents.Add(46);
                    arrOtherEvents.Add(47);
                    arrOtherEvents.Add(86);
                }
                else if (objFACP is Facp9050)
                {
                    arrOtherEvents.Add(46);
                    arrOtherEvents.Add(47);
                    arrOtherEvents.Add(87);
                }

                int nIndex = 0;
                ArrayList arrEventCodeValue = new ArrayList();
                ArrayList arrEventText = new ArrayList();

                // The argument passed to getEventTypeCodesFromDB_ContactID differs per panel type.
                // For any other type arrEventText stays empty, so the first description lookup
                // throws an ArgumentOutOfRangeException, which is rethrown.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventCodeValue, ref arrEventText);

                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventCodeValue, ref arrEventText);

                }
                else if (objFACP is Facp9050)
                {
                    getEventTypeCodesFromDB_ContactID(4, ref arrEventCodeValue, ref arrEventText);
                }

                // Each sequence entry is used both as the description index and as the eventCodes
                // index, so the description list and the station's code array must be ordered
                // alike.
                foreach (Object obj in arrSequences)
                {
                    // The entry is parsed as an integer, so "12" selects description 12 and
                    // eventCodes[12].
                    string strN2 = (string)obj;
                    nIndex = Convert.ToInt32(strN2);
                    //Primary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    // For a one-character format, Remove(1) keeps only the character at index 0,
                    // e.g. "31" becomes "3". Convert.ToInt32 throws on a non-numeric format value,
                    // which ends the method through the rethrow.
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        //Report should only show the last digit of the event codes as
                        //this is a one char communicator
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;
                    }

                    //Primary- Suppress Restoral and Secondary- Allow Restoral - Even when
                    //Primary is chosen the dealer sees States ...this is incorrect
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            //Report should only show the last digit of the event codes as
                            //this is a one char communicator
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                        }

                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    // strValueConfig and strValueDownlded label which file each row of a pair
                    // describes; the pair shares station and description.
                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--- Downloaaded file ----

                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    objEventCodesDiff.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }

                //filling up the rest of the event codes on the panel,the code
                //above files event codes that are not available on the panel,but
                //need to compare the difference in the codes
                foreach (int npos in arrOtherEvents)
                {
                    //Configured File
                    //Primary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[npos].ToString();
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        //Report should only show the last digit of the event codes as
                        //this is a one char communicator
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue))
                        && (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue.Length == 4))
                    {
                        // Reached for a two-character format with a four-character code: Remove(1,
                        // 2) drops the characters at indexes 1 and 2, e.g. "1234" becomes "14".
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        // Other formats, and two-character formats with codes of any other length,
                        // keep the code as stored.
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue;
                    }

                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            //Report should only show the last digit of the event codes as
                            //this is a one char communicator
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue))
                            && (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Length == 4))
                        {
                            // The restoral code follows the same trimming rules as the active code
                            // above, checked against the restoral value's own length.
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                        }

                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }


                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);
                    //--Downloaded----
                    objEventCodesDiff = new EventCodesDiff();
                    // The downloaded row for an extra event is described as "Not Used" and carries
                    // zero padding whose width follows the configured row's trimming.
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = "Not Used";
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEventCodesDiff.strActive = one_digit;
                    }
                    else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue))
                        && (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue.Length == 4))
                    {
                        // Under a two-character format, "00" is used only when the configured
                        // active code has four characters; otherwise the four-zero placeholder is
                        // used.
                        objEventCodesDiff.strActive = two_digits;
                    }
                    else
                    {
                        objEventCodesDiff.strActive = four_digits;
                    }

                    // The restoral placeholder follows the same choice, checked against the
                    // configured restoral code's length; format "14" leaves it blank.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEventCodesDiff.strRestoral = one_digit;
                        }
                        else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue))
                            && (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Length == 4))
                        {
                            objEventCodesDiff.strRestoral = two_digits;
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = four_digits;
                        }
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);

                }

                /*-------------All the above code is in context with the Primary Communicator,
                 * similar code is written for the Secondary Communicator below-----------*/

                //------Secondary--------//

                foreach (object obj in arrSequences)
                {
                    // The secondary rows repeat the primary logic but read the
                    // secondaryCentralStation format and codes, so the two stations can be trimmed
                    // differently.
                    string strN2 = (string)obj;
                    nIndex = Convert.ToInt32(strN2);
                    //Secondary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    // A one-character secondary format keeps only the first character of the
                    // stored code, e.g. "31" becomes "3".
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        //Report should only show the last digit of the event codes as
                        //this is a one char communicator
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;
                    }

                    // As on the primary side, format "14" blanks restoral for both rows of the
                    // pair.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            //Report should only show the last digit of the event codes as
                            //this is a one char communicator
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                        }

                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--- Downloaaded file ----
                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    // The downloaded secondary row shows strNotApplicable for the active code.
                    objEventCodesDiff.strActive = strNotApplicable;
                    //Restoral are not stored in the panel for ACS,i.e 6500 panel
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        objEventCodesDiff.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }


                // Extra events for the secondary station, using the same index list built for the
                // panel type above.
                foreach (int npos in arrOtherEvents)
                {

                    //Configured File
                    //Secondary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[npos].ToString();
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        //Report should only show the last digit of the event codes as
                        //this is a one char communicator
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue))
                        && (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue.Length == 4))
                    {
                        // Same four-character trimming as the primary side: "1234" becomes "14".
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue;
                    }

                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            //Report should only show the last digit of the event codes as
                            //this is a one char communicator
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue))
                            && (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Length == 4))
                        {
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                        }

                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--Downloaded----
                    objEventCodesDiff = new EventCodesDiff();
                    // The downloaded secondary row for an extra event is described as "Not Used"
                    // with a zero placeholder.
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = "Not Used";
                    if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEventCodesDiff.strActive = one_digit;
                    }
                    else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        // Here the placeholder depends only on the format, without the
                        // four-character check the primary side makes, so a two-character
                        // secondary format always shows "00".
                        objEventCodesDiff.strActive = two_digits;
                    }
                    else
                    {
                        objEventCodesDiff.strActive = four_digits;
                    }

                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (this.IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEventCodesDiff.strRestoral = one_digit;
                        }
                        else if (this.IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            // The restoral placeholder likewise depends only on the secondary
                            // format.
                            objEventCodesDiff.strRestoral = two_digits;
                        }
                        else
                        {
                            objEventCodesDiff.strRestoral = four_digits;
                        }
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }



            }
            catch (Exception ex)
            {
                // throw; rethrows with the original stack trace, so the caller sees any failure
                // from this method.
                throw;
            }

        }

        /*This is the function that creates the event code array for the difference report*/
        private void FillArrayEventCodesDiffUploadMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Builds the same configured/downloaded pairs as FillArrayEventCodesDiffUpload, but
            // copies active and restoral codes exactly as stored, without trimming by format.
            // Descriptions are loaded only for Facp9600 and Facp9200; for other panel types
            // arrEventText stays empty, so the first sequence entry throws and the exception is
            // rethrown. Rows are appended to arrEventCodes without clearing it.
            try
            {


                ArrayList arrOtherEvents = new ArrayList();
                arrOtherEvents.Clear();


                int nIndex = 0;
                ArrayList arrEventCodeValue = new ArrayList();
                ArrayList arrEventText = new ArrayList();

                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventCodeValue, ref arrEventText);

                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventCodeValue, ref arrEventText);

                }

                // For each sequence index, the configured row takes the stored codes and the
                // downloaded row takes strNotApplicable.
                foreach (Object obj in arrSequences)
                {
                    string strN2 = (string)obj;
                    // The entry must be a numeric string; it indexes both arrEventText and the
                    // primary eventCodes array.
                    nIndex = Convert.ToInt32(strN2);
                    //Primary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                    // Format "14" blanks restoral on both rows of the pair.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }


                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--- Downloaaded file ----

                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    objEventCodesDiff.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }
                //filling up the rest of the event codes on the panel
                foreach (int npos in arrOtherEvents)
                {

                    //Configured File
                    //Primary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[npos].ToString();
                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);
                    //--Downloaded----
                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strPrimary;
                    objEventCodesDiff.strEventCodeDesc = "Not Used";

                    // The "Not Used" downloaded row here repeats the configured code rather than a
                    // zero placeholder.
                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Active.strFeatureValue;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);

                }

                /*-------------All the above code is in context with the Primary Communicator,
                 * similar code is written for the Secondary Communicator below-----------*/

                foreach (object obj in arrSequences)
                {
                    string strN2 = (string)obj;
                    nIndex = Convert.ToInt32(strN2);
                    //Secondary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    // Secondary rows mirror the primary ones, reading the secondaryCentralStation
                    // format and codes.
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--- Downloaaded file ----
                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[nIndex].ToString();
                    // The downloaded secondary row carries strNotApplicable, and its restoral is
                    // blank under format "14".
                    objEventCodesDiff.strActive = strNotApplicable;
                    //Restoral are not stored in the panel for ACS,i.e 6500 panel
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {

                        objEventCodesDiff.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }

                //filling up the rest of the event codes on the panel
                foreach (int npos in arrOtherEvents)
                {

                    //Configured File
                    //Secondary
                    EventCodesDiff objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = arrEventText[npos].ToString();

                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue;

                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEventCodesDiff);

                    //--Downloaded----
                    objEventCodesDiff = new EventCodesDiff();
                    objEventCodesDiff.strCentralStation = strSecondary;
                    objEventCodesDiff.strEventCodeDesc = "Not Used";

                    // As on the primary side, the "Not Used" row repeats the configured secondary
                    // code.
                    objEventCodesDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Active.strFeatureValue;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEventCodesDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[npos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        objEventCodesDiff.strRestoral = "";
                    }

                    objEventCodesDiff.strFile = strValueDownlded;
                    arrEventCodes.Add(objEventCodesDiff);


                }


            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace.
                throw;
            }

        }

        /*Function to get and fill the event codes array for the difference report.*/
        public int getEventCodeDifferencesForDownload(int nPanelFirmwareID, ref ArrayList arrEventCodes, FACP objFACP)
        {

            // Returns 0 after building the rows, or -1 if anything throws, in which case
            // arrEventCodes may hold a partial set. Firmware ids without a matching case, and case
            // 4, return 0 with an empty list.
            try
            {
                ArrayList arrSeq = new ArrayList();
                // The output is cleared first, so each call yields only the rows for this firmware
                // id.
                arrEventCodes.Clear();

                switch (nPanelFirmwareID)
                {
                    case 1:
                        // GetSeqEventCode fills arrSeq with the index strings for this firmware
                        // id.
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP is Facp9200)
                        {   //Removed the first sequence of numbers
                            // RemoveRange drops the last three entries, which needs at least three
                            // (otherwise ArgumentException, and the method returns -1). "113",
                            // "114" and "115" are then appended, so a list ending "40, 41, 42"
                            // ends "113, 114, 115".
                            arrSeq.RemoveRange(arrSeq.Count - 3, 3);

                            //File->Open("configs/92-0022_Bad_Sample.pr2"):"Event Codes Difference Report" does not Display Event Code descriptions

                            arrSeq.Add("113");  //Hardwired Dialer
                            arrSeq.Add("114");  //Network Failure
                            arrSeq.Add("115");  //Network Restoral
                        }

                        // A primary format other than "15" or "16" uses GetEventCodeArrayPrimary;
                        // those two use GetEventCodeArrayPrimaryNotSupported.
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArrayPrimary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        // The secondary station is chosen the same way from its own format; it
                        // runs after the primary, so primary rows come first in arrEventCodes.
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArraySecondary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    // Case 2 applies the same selection as case 1 without the Facp9200 sequence
                    // change.
                    case 2:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArrayPrimary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArraySecondary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    // Case 3 matches case 1, including the Facp9200 sequence change.
                    case 3:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP is Facp9200)
                        {//Removed the first sequence of numbers
                            arrSeq.RemoveRange(arrSeq.Count - 3, 3);

                            //File->Open("configs/92-0022_Bad_Sample.pr2"):"Event Codes Difference Report" does not Display Event Code descriptions

                            arrSeq.Add("113");  //Hardwired Dialer
                            arrSeq.Add("114");  //Network Failure
                            arrSeq.Add("115");  //Network Restoral
                        }

                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArrayPrimary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            GetEventCodeArraySecondary(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    // Case 4 adds no rows, leaving the cleared list empty.
                    case 4:
                        break;
                    // From case 5 on the test changes: formats "14", "15" and "16" use the MNS
                    // variants, and every other format uses the NotSupported variants. Cases 6, 7
                    // and 9 repeat this selection.
                    case 5:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        // The secondary test checks the same three format values in a different
                        // order, so the outcome matches the primary rule.
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    case 6:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    case 7:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    // In case 8, a station whose format is "14", "15" or "16" gets no rows; other
                    // formats use the NotSupported variants.
                    case 8:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    case 9:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSeq, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                    // Case 10 ignores the format and always calls GetEventCodeArrayPrimary and
                    // GetEventCodeArraySecondary.
                    case 10:
                        this.GetSeqEventCode(nPanelFirmwareID, ref arrSeq);
                        GetEventCodeArrayPrimary(arrSeq, objFACP, ref arrEventCodes);
                        GetEventCodeArraySecondary(arrSeq, objFACP, ref arrEventCodes);
                        break;
                    // Case 11 selects like case 8, but GetSeqEventCode is not called here, so the
                    // NotSupported methods receive an empty arrSeq.
                    case 11:
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16"
                           )
                        {
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16"
                            || objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14"
                           )
                        {
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSeq, objFACP, ref arrEventCodes);
                        }
                        break;
                }
                // Reached after any case, including ids with no matching case.
                return 0;

            }
            catch (Exception ex)
            {
                return -1;

            }
        }


    }

}
