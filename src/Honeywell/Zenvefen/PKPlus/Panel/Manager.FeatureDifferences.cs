/*
 * Builds lists that pair a panel feature's configured value with its downloaded or uploaded value,
 * for a given panel firmware ID. Each private loader runs one query on the FeaturesDiffDownload or
 * FeatureDiffUpload table, filtered by firmware ID and feature category. It splits each row's
 * value columns on ';' into "description:value" or bare-value entries and appends one
 * FeatureMapDiffDownload per row to the shared arlFeatureValueListDiffUploadDownload;
 * dsFeatureValueMap keeps the last query result. The public get…Diff… methods run a loader first
 * and only then call FillArraysConfiguredDownloaded with the caller's list, so the shared list
 * holds the new rows when that call happens. The file also holds event-code index helpers and a
 * fixed table of rows that are disabled by default for two panel types.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
	public partial class Manager
	{
        /// <summary>
        /// Get Configured and downloaded features for Auto populate feature
        /// </summary>
        /// <param name="udtArrayConfiguredDownloadedFeatures">List receiving the feature difference</param>
        /// <param name="strValueConfig">Configured value of Feature</param>
        /// <param name="strValDnld">Downloaded value of Feature</param>
        /// <param name="strFeatureDesc">Description of Feature</param>
        private void AddFeatureDiffForDnld(ref ArrayList udtArrayConfiguredDownloadedFeatures, string strValueConfig, string strValDnld, string strFeatureDesc)
        {
            // The empty catch swallows any exception. For example, a null strValDnld makes
            // Contains throw before Add is reached, so the call adds nothing and reports nothing.
            try
            {
                // A new entry is built on every call and appended to the end, so this method only
                // ever grows the caller's list and never replaces existing entries.
                DiffUpldDownld udtConfiguredDownloadConfiguration = new DiffUpldDownld();


                    udtConfiguredDownloadConfiguration.strFeatureDesc = strFeatureDesc;
                    udtConfiguredDownloadConfiguration.strConfigVal = strValueConfig;
                    // Contains matches "N/A" anywhere in the string and is case-sensitive. So
                    // "N/A" and "x N/A" both become strNotApplicable, while "n/a" is stored
                    // unchanged.
                    if (strValDnld.Contains("N/A"))
                    {
                        udtConfiguredDownloadConfiguration.strDnUpVal = strNotApplicable;
                    }
                    else
                    {
                        udtConfiguredDownloadConfiguration.strDnUpVal = strValDnld;
                    }
                    // The entry is added only when every step above succeeded. If the caller
                    // passes a null list, Add throws, the catch swallows it, and nothing is
                    // recorded.
                    udtArrayConfiguredDownloadedFeatures.Add(udtConfiguredDownloadConfiguration);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads download-difference rows for one firmware ID into the shared list. The bIsDact and
        /// bIs92002x flags choose which firmware IDs and categories are queried. It returns 0 when
        /// rows were loaded, -2 when the ID is zero or negative, and -3 when the query finds no
        /// rows or any step throws.
        /// </summary>
        private int getFeaturesDiffDownload(int nPanelFirmwareID, bool bIsDact, bool bIs92002x)
        {

            // The shared list is cleared before the argument check. Because of this, a -2 or -3
            // result leaves it empty rather than holding rows from an earlier load.
            arlFeatureValueListDiffUploadDownload.Clear();
            FeatureMapDiffDownload udlFeatureMapUpload;
            Default[] udtDefault;
            string[] strArrDefaults;
            // This is the separator between entries inside the Value and ValueDownloaded columns.
            // Each entry is then split at its first ':' into description and value.
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                // The empty DataSet is replaced by the query result below. It stays empty only if
                // ExecuteDataSet throws, and in that case the catch returns -3.
                dsFeatureValueMap = new DataSet();
                string strMapSql = "";
                // The DACT flag is checked first, so it wins over bIs92002x. It limits rows to
                // this firmware ID and feature categories 1 to 3.
                if (bIsDact)
                    strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and (f.FeatureCategoryId=1 or f.FeatureCategoryId=2 or f.FeatureCategoryId=3) order by f.FeatureID";
                else
                {
                    if (bIs92002x)
                    {
                        // The 92002x branch widens the firmware set. ID 3 reads 3 and 11. IDs
                        // below 5 (1, 2, 4) also read firmware 2 and 11, so ID 4 queries 4, 2 and
                        // 11. IDs 5 to 9 read the ID plus 11. ID 10 and above ignore the given ID
                        // and read firmware 9 only.
                        if (nPanelFirmwareID == 3)
                            strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=11) order by f.FeatureID";
                        else if (nPanelFirmwareID < 5)
                            strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=2 or f.PanelFirmwareId=11) order by f.FeatureID";
                        else if (nPanelFirmwareID < 10)
                            strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=11) order by f.FeatureID";
                        else
                            strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= 9 order by f.FeatureID";
                    }
                    else
                    {
                        // With neither flag set, every category for exactly this firmware ID is
                        // loaded.
                        strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " order by f.FeatureID";
                    }
                }
                // Only Tables[0] of the result is read below. A failure inside this call surfaces
                // as an exception and becomes -3.
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strMapSql
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    arlFeatureValueListDiffUploadDownload.Clear();
                    // Rows arrive ordered by FeatureID, so the shared list keeps that order. Each
                    // row yields exactly one FeatureMapDiffDownload.
                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        // int.Parse throws on an empty or non-numeric FeatureID. The catch then
                        // returns -3, and entries added for earlier rows stay in the shared list.
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        // A DBNull column converts to an empty string. Split then yields one empty
                        // entry, so the parsing below still runs once for that row.
                        strTempValue = drFeatureMap["Value"].ToString();

                        // Split always returns at least one element, which is why index 0 is safe
                        // to read further down. For example, "Off:0;On:1" becomes ["Off:0",
                        // "On:1"].
                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        // Every slot is filled with a new Default before parsing. Both parsing
                        // branches below then write into an existing object instead of a null
                        // slot.
                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            // An entry is split at its first colon. "Delay:30" gives description
                            // "Delay" and value "30". "A:B:C" gives description "A" and value
                            // "B:C", and "Off:" gives an empty value.
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                // The length argument is everything after the colon. For
                                // "Delay:30", IndexOf is 5, so it takes 8 - 6 = 2 characters
                                // starting at index 6, which is "30".
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    // An entry without a colon serves as both value and
                                    // description. For example, "5" gives value "5" and
                                    // description "5".
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        // The whole parsed list of choices stays on the feature, not just the
                        // selected one.
                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // Both parsing branches set strDesc, so this holds for any parsed entry.
                        // The first entry then becomes the configured value: "Off:0;On:1" gives
                        // value "0" and description "Off".
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        // The downloaded column is parsed by the same rules as Value, but the
                        // results go into the two scalar downloaded fields instead of a Default
                        // array.
                        strTempValueDownloadUpload = drFeatureMap["ValueDownloaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Each entry overwrites the downloaded fields, so the last entry wins.
                        // "Off:0;On:1" yields downloaded value "1" and description "On", whereas
                        // the configured side keeps the first entry.
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        // The feature is added even when its downloaded column was empty. In that
                        // case both downloaded fields hold an empty string.
                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    // No matching rows gives -3. The list stays empty because it was cleared
                    // above.
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception, from the query or from parsing a row, gives -3. Features already
                // added before the failing row remain in the shared list.
                return -3;
            }
        }

        /// <summary>
        /// This overload loads only category 11 rows for one firmware ID and parses them like the
        /// three-argument overload. It clears the shared list only once rows are found. A -2
        /// result, or a query with no rows, therefore leaves earlier contents in place.
        /// </summary>
        private int getFeaturesDiffDownload(int nPanelFirmwareID)
        {
            FeatureMapDiffDownload udlFeatureMapUpload;
            Default[] udtDefault;
            string[] strArrDefaults;
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                dsFeatureValueMap = new DataSet();
                string strMapSql = "";

                // There are no firmware widening rules here: only this ID and category 11 are
                // read.
                strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and f.FeatureCategoryId=11 order by f.FeatureID";
                
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strMapSql
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    arlFeatureValueListDiffUploadDownload.Clear();
                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        strTempValue = drFeatureMap["Value"].ToString();

                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // As in the other loaders, the first configured entry becomes the current
                        // value.
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        strTempValueDownloadUpload = drFeatureMap["ValueDownloaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // The last downloaded entry wins, as in the overload above.
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                // -3 covers both the no-rows case and any exception. Rows parsed before a failure
                // stay in the shared list.
                return -3;
            }
        }

        /// <summary>
        /// To get all the current Feature values and user content values of programming panel
        /// </summary>
        /// <param name="nPanelFirmwareID">Panel firmware ID</param>
        /// <param name="udtArrayConfiguredUploadedFeatures">Array Holding those configured and uploaded features</param>
        /// <returns></returns>
        public int getFeatureDifferencesForUpload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredUploadedFeatures, FACP objFACP)
        {
            // A Facp9200 panel selects the 92002x firmware rules in getFeaturesDiffUpload, even
            // though the local is named bdact. Every other panel type uses the plain rules.
            bool bdact =false;
            if(objFACP is Facp9200) {
                bdact = true;
                 getFeaturesDiffUpload(nPanelFirmwareID, bdact);
            }else{
                bdact = false;
                 getFeaturesDiffUpload(nPanelFirmwareID, bdact);
            }

            // The loader's result code is not checked. Because getFeaturesDiffUpload clears the
            // shared list before doing anything else, a failed load fills the caller's list from
            // an empty shared list.
            FillArraysConfiguredDownloaded(ref udtArrayConfiguredUploadedFeatures, ref objFACP);
            // The method returns 0 whatever the load or fill produced.
            return 0;
        }

        /// <summary>
        /// To get consecutive indexes of Act/Rest choice combo box based on primary and secondary form
        /// </summary>
        /// <param name="objFacp"></param>
        /// <param name="arrIndexes"></param>
        public void getSecondaryEventCodeIndex(FACP objFacp, ref  ArrayList arrIndexes)
        {
            // The caller's list is cleared first, so it holds only indexes found by this call.
            arrIndexes.Clear();
            // The primary station's format value picks the matching rule. Format "14" collects
            // event-code indexes whose Active value is "0000" or "000". Any format other than
            // "14", "15" or "16" leaves the list empty.
            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
            {
                // The index is the position in the primary station's eventCodes array.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    if ((objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "0000" || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "000"))
                    {
                        arrIndexes.Add(i);
                    }

                }
            }
            else if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15" || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
            {
                // With primary format "15" or "16", the secondary station's format decides the
                // rule. When it is "14", an index is added if Active or Restoral is "00".
                // Otherwise both must be "00". For example, Active "00" with Restoral "01"
                // qualifies here but not in the else branch.
                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // The secondary format only selects the rule; the codes scanned are still the
                    // primary station's.
                    for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if ((objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "00" || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == "00"))
                        {
                            arrIndexes.Add(i);
                        }
                    }
                }
                else
                {
                    // Here both values must equal "00" for the index to be added.
                    for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if ((objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "00" && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == "00"))
                        {
                            arrIndexes.Add(i);
                        }   
                    }
                }
            }
        }
       
       /// <summary>
       /// To find whether the row has default value as "--Disabled--"
       /// </summary>
       /// <param name="objFacp"></param>
       /// <param name="nActiveorRestoral"></param>
       /// <param name="nIndex"></param>
       /// <returns></returns>
        public bool IsDisabledByDefault(FACP objFacp,int nActiveorRestoral, int nIndex)
        {
            // The result is true only for fixed index ranges of two panel types. Any other panel
            // type, or an nActiveorRestoral value other than 2 or 3, falls through to false.
            if(objFacp is Facp9600) {
                // For a Facp9600, case 3 uses every range of case 2 plus index 94 and indexes 103
                // to 108.
                switch(nActiveorRestoral){
                    
                    // Case 2 covers indexes 22–31, 34–35, 46–47, 63–64 and 80. So index 30 returns
                    // true and index 32 returns false.
                    case 2:
                        if(nIndex>=22&&nIndex<=31)
                            return true;
                        if(nIndex>=34&&nIndex<=35)
                            return true;
                        if(nIndex>=46&&nIndex<=47)
                            return true;
                        if(nIndex>=63&&nIndex<=64)
                            return true;
                        if(nIndex==80)
                            return true;
                        break;

                    // Case 3 adds 94 and 103–108 to the case 2 ranges. So (3, 105) returns true,
                    // while (2, 105) returns false.
                    case 3:
                        if (nIndex >= 22 && nIndex <= 31)
                            return true;
                        if (nIndex >= 34 && nIndex <= 35)
                            return true;
                        if (nIndex >= 46 && nIndex <= 47)
                            return true;
                        if (nIndex >= 63 && nIndex <= 64)
                            return true;
                        if (nIndex == 80)
                            return true;
                        if (nIndex == 94)
                            return true;
                        if (nIndex >= 103 && nIndex <= 108)
                            return true;
                        break;
                }
            }else if(objFacp is Facp9200) {
                switch(nActiveorRestoral){                    
                    case 2:
                        if(nIndex>=22&&nIndex<=31)
                            return true;
                        if(nIndex>=34&&nIndex<=35)
                            return true;
                        if(nIndex>=46&&nIndex<=47)
                            return true;
                       if(nIndex>=63&&nIndex<=64)
                            return true;
                        if(nIndex==78)
                            return true;
                        break;
                        // Case 3 for the Facp9200 uses every range of case 2 plus 92 and 100 to
                        // 105.
                        case 3:
                        if(nIndex>=22&&nIndex<=31)
                            return true;
                        if(nIndex>=34&&nIndex<=35)
                            return true;
                        if(nIndex>=46&&nIndex<=47)
                            return true;
                        if(nIndex>=63&&nIndex<=64)
                            return true;
                        if(nIndex==78)
                            return true;
                        if(nIndex==92)
                            return true;
                        if(nIndex>=100&&nIndex<=105)
                            return true;
                        break;
                }
            }
            // All cases not matched above, including a null objFacp, reach this false.
            return false;
        }


        /// <summary>
        /// Get all the formatted feature difference strings
        /// </summary>
        /// <returns></returns>
        private int getFeaturesDiffUpload(int nPanelFirmwareID, bool bIs92002x)
        {
            // Loads upload-difference rows from FeatureDiffUpload, with the same parsing and
            // return codes as the download loaders. The shared list is cleared before validation,
            // so every failure leaves it empty.
            arlFeatureValueListDiffUploadDownload.Clear();
            FeatureMapDiffDownload udlFeatureMapUpload;
            string strQuery;
            Default[] udtDefault;
            string[] strArrDefaults;
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                dsFeatureValueMap = new DataSet();
                
                // The 92002x rules by ID are as follows. ID 3 reads 3 and 11. IDs below 5 (1, 2,
                // 4) also read 2 and 11. IDs 6 to 9 read the ID and 11. ID 5 fails "> 5", as does
                // ID 10 or above, so both read firmware 9 only.
                if (bIs92002x)
                {
                    if (nPanelFirmwareID == 3)
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=11 order by FeatureID";
                    else if (nPanelFirmwareID < 5)
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=2 or PanelFirmwareId=11 order by FeatureID";
                    else if (nPanelFirmwareID > 5 && nPanelFirmwareID < 10)
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=11 order by FeatureID";
                    else
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= 9 order by FeatureID";
                }
                else
                {

                    // Without the 92002x flag, ID 4 also pulls firmware 10 rows, and any other ID
                    // reads only its own rows.
                    if (nPanelFirmwareID == 4)
                    {
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=10 order by FeatureID";
                    }
                    else
                    {
                        strQuery = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " order by FeatureID";
                    }
                }
                // Only Tables[0] is read. If this call throws, the catch turns it into -3.
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strQuery
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        // A non-numeric FeatureID throws here. The catch returns -3, and earlier
                        // rows remain in the list.
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        strTempValue = drFeatureMap["Value"].ToString();

                        // As in the download loaders, a ';'-separated list where each entry is
                        // "description:value" or a bare value.
                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // The first configured entry becomes the current value: "Off:0;On:1" gives
                        // "0" with description "Off".
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        // Uploaded values are read from the ValueUploaded column but stored in the
                        // downloaded fields. The same FeatureMapDiffDownload shape therefore
                        // serves both directions.
                        strTempValueDownloadUpload = drFeatureMap["ValueUploaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // The last uploaded entry overwrites earlier ones, so "Off:0;On:1" leaves
                        // "1" and "On".
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    // No rows gives -3, and the shared list stays empty because it was cleared at
                    // entry.
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                return -3;
            }
        }

        /// <summary>
        /// Get the differences in Event codes for Upload 
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="arrEventCodes"></param>
        /// <returns></returns>
        public int getEventCodeDiffForUpload(int nPanelFirmwareID, ref ArrayList arrEventCodes,FACP objFACP)
        {
            // Builds the upload event-code differences from the sequenced event-code names. It
            // returns 0 on success and -1 if anything throws.
            try
            {
                // This local list receives the names from GetSeqEventCode and may be edited before
                // it is passed on.
                ArrayList arrEventCodeName = new ArrayList();
                // The caller's list is cleared before filling, so on -1 it may hold only part of
                // the result.
                arrEventCodes.Clear();
                //To hold all the evntcodes from db and to remove last three cases and hardcode them later
                GetSeqEventCode(nPanelFirmwareID, ref arrEventCodeName);
                if (objFACP is Facp9200)
                {
                    // For a Facp9200 with at least three names, the last three are replaced by the
                    // fixed strings "113", "114" and "115". For example, ["a","b","c","d"] becomes
                    // ["a","113","114","115"]. With fewer than three names the list is left
                    // unchanged.
                    if (!(arrEventCodeName.Count < 3))
                    {
                        // Replace the last three event codes with fixed codes
                        arrEventCodeName.RemoveRange(arrEventCodeName.Count - 3, 3);
                        arrEventCodeName.Add("113");
                        arrEventCodeName.Add("114");
                        arrEventCodeName.Add("115");
                    }
                }
                // The edited names and the panel object decide what is written into arrEventCodes.
                FillArrayEventCodesDiffUpload(arrEventCodeName, objFACP, ref arrEventCodes);
                return 0;
            }
            catch (Exception)
            {
                // Any exception from the lookup, the edit or the fill gives -1.
                return -1;
            }
        }

        /// <summary>
        /// Fills the caller's list with zone (category 5) differences. It returns 1 on success,
        /// unlike the 0 used by the upload methods.
        /// </summary>
        public int getZoneDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                // Clearing here matters because getZoneFeaturesDiffDownload clears only when rows
                // are found. Without it, a failed or empty load would pass an earlier load's
                // features on to the fill.
                arlFeatureValueListDiffUploadDownload.Clear();
                // The loader's code is discarded. Its own catch converts errors to -3, so its
                // failures never reach the catch below.
                getZoneFeaturesDiffDownload(nPanelFirmwareID);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Fills the caller's list with system programming differences, clearing the shared list
        /// first for the same reason as the zone method. It returns 1 on success and -1 if the fill
        /// throws.
        /// </summary>
        public int getSystemProgrammingDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {

            try
            {
                arlFeatureValueListDiffUploadDownload.Clear();
                getSystemProgrammingFeaturesDiffDownload(nPanelFirmwareID);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception)
            {
                
                return -1;
            }
        }

        /// <summary>
        /// Get all the formatted feature difference strings for system programming
        /// </summary>
        /// <returns></returns>
        private int getSystemProgrammingFeaturesDiffDownload(int nPanelFirmwareID)
        {
            // Loads every download category for one firmware except 1, 5, 14, 15, 16 and 17. The
            // parsing and the 0, -2 and -3 codes match the other download loaders.
            FeatureMapDiffDownload udlFeatureMapUpload;
            Default[] udtDefault;
            string[] strArrDefaults;
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                dsFeatureValueMap = new DataSet();
                string strMapSql = "";

                // Rows with a NULL FeatureCategoryId also drop out, because a comparison with NULL
                // is never true in SQL.
                strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and (f.FeatureCategoryId<>17 and f.FeatureCategoryId<>14 and f.FeatureCategoryId<>15 and f.FeatureCategoryId<>16 and f.FeatureCategoryId<>5 and f.FeatureCategoryId<>1) order by f.FeatureID";
                
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strMapSql
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    arlFeatureValueListDiffUploadDownload.Clear();
                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        strTempValue = drFeatureMap["Value"].ToString();

                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // The first configured entry becomes the current value, as in the other
                        // loaders.
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        strTempValueDownloadUpload = drFeatureMap["ValueDownloaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // The last downloaded entry wins here too.
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                return -3;
            }
        }

        /// <summary>
        /// Fills the caller's list with category 17 differences. There is no clear before the load:
        /// if getAnnFeaturesDiffDownload finds no rows or fails early, the fill receives whatever
        /// the shared list already held.
        /// </summary>
        public int getAnnDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {

            try
            {
                // The loader's code is ignored, and it catches its own exceptions. So the catch
                // below only sees failures from FillArraysConfiguredDownloaded.
                getAnnFeaturesDiffDownload(nPanelFirmwareID);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                // 1 means success here; -1 means the fill threw.
                return 1;
            }
            catch (Exception)
            {

                return -1;
            }
        }

        /// <summary>
        /// Get ann config formatted feature difference strings for download
        /// </summary>
        /// <returns></returns>
        private int getAnnFeaturesDiffDownload(int nPanelFirmwareID)
        {
            // Loads only category 17 rows for one firmware ID, parsed like the other download
            // loaders. It clears the shared list only once rows exist.
            FeatureMapDiffDownload udlFeatureMapUpload;
            Default[] udtDefault;
            string[] strArrDefaults;
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                dsFeatureValueMap = new DataSet();
                string strMapSql = "";


                // Only this firmware ID is read, with no widening to other IDs.
                strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and f.FeatureCategoryId=17 order by f.FeatureID";
                
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strMapSql
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    arlFeatureValueListDiffUploadDownload.Clear();
                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        strTempValue = drFeatureMap["Value"].ToString();

                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // The first configured entry becomes the current value.
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        strTempValueDownloadUpload = drFeatureMap["ValueDownloaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // The last downloaded entry overwrites earlier ones.
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception gives -3, and rows already appended stay in the shared list.
                return -3;
            }
        }

        /// <summary>
        /// Get all the formatted feature difference strings
        /// </summary>
        /// <returns></returns>
        private int getZoneFeaturesDiffDownload(int nPanelFirmwareID)
        {
            // Loads only zone (category 5) rows for one firmware ID, with the same parsing and
            // return codes as the other download loaders. It clears the shared list only after
            // rows are found, which is why getZoneDiffForDownload clears it beforehand.
            FeatureMapDiffDownload udlFeatureMapUpload;
            Default[] udtDefault;
            string[] strArrDefaults;
            const char chrFeatureDelim = ';';

            string strTempValue = "";
            string strTempValueDownloadUpload = "";

            // Validate the arguments
            if (nPanelFirmwareID <= 0)
                return -2;

            try
            {

                dsFeatureValueMap = new DataSet();
                string strMapSql = "";

                // Only this firmware ID and category 5 are read.
                strMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and f.FeatureCategoryId=5 order by f.FeatureID";
                                
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strMapSql
                    , CommandType.Text);
                // Check if we have values
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // Loop through the feature & value map returned

                    arlFeatureValueListDiffUploadDownload.Clear();
                    foreach (DataRow drFeatureMap in dsFeatureValueMap.Tables[0].Rows)
                    {
                        udlFeatureMapUpload = new FeatureMapDiffDownload();
                        udlFeatureMapUpload.intFeatureID = int.Parse(drFeatureMap["FeatureID"].ToString());
                        udlFeatureMapUpload.strFeatureName = drFeatureMap["FeatureName"].ToString();
                        udlFeatureMapUpload.strGroupDesc = drFeatureMap["FeatureCategoryName"].ToString();

                        strTempValue = drFeatureMap["Value"].ToString();

                        strArrDefaults = strTempValue.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // Grab all the defaults (description, default value pairs)   
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udtDefault[i].strDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udtDefault[i].strVal = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udtDefault[i].strVal = strArrDefaults[i];
                                    udtDefault[i].strDesc = strArrDefaults[i];

                                }
                            }
                        }

                        udlFeatureMapUpload.udtDefault = udtDefault;

                        // The first configured entry becomes the current value and description.
                        if (udlFeatureMapUpload.udtDefault[0].strDesc != null)
                        {
                            udlFeatureMapUpload.strFeatureValue = udlFeatureMapUpload.udtDefault[0].strVal;
                            udlFeatureMapUpload.strFeatureValueDesc = udlFeatureMapUpload.udtDefault[0].strDesc;
                        }

                        strTempValueDownloadUpload = drFeatureMap["ValueDownloaded"].ToString();
                        strArrDefaults = strTempValueDownloadUpload.Split(chrFeatureDelim);

                        udtDefault = new Default[strArrDefaults.Length];
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            udtDefault[i] = new Default();
                        }

                        // The last downloaded entry wins, for example "Off:0;On:1" yields "1".
                        for (int i = 0; i < strArrDefaults.Length; i++)
                        {
                            if (strArrDefaults[i].Contains(":"))
                            {
                                udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i].Substring(0, strArrDefaults[i].IndexOf(':'));
                                udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i].Substring(strArrDefaults[i].IndexOf(':') + 1, strArrDefaults[i].Length - (strArrDefaults[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strArrDefaults.Length > 0)
                                {
                                    udlFeatureMapUpload.strFeatureValueDownloadedDesc = strArrDefaults[i];
                                    udlFeatureMapUpload.strFeatureValueDownloaded = strArrDefaults[i];
                                }
                            }
                        }

                        arlFeatureValueListDiffUploadDownload.Add(udlFeatureMapUpload);
                    }

                    int ndiff = arlFeatureValueListDiffUploadDownload.Count;
                }
                else
                {
                    // No rows gives -3 without touching the shared list.
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception, including a bad FeatureID, gives -3 and keeps the rows added so
                // far.
                return -3;
            }
        }
	}
}
