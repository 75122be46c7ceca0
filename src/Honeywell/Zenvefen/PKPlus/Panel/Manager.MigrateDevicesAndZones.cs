/*
 * Copies panel configuration from a migration database file into an FACP object: module and
 * detector settings, annunciators, module and detector type names, and zone settings. Each public
 * Fill method builds its connection string from the "ConnectionString" app setting plus "Data
 * Source=" and the file path, stores a new data access layer in the shared dataAccessDBMigration
 * field, and queries one table. Most methods work in two passes: they first copy raw codes into
 * strFeatureValue, then resolve strFeatureValueDesc by matching that code against a strVal in a
 * lookup list. The type-name methods only touch entries whose address is already set, for example
 * by FillModules. Exceptions are mostly caught and dropped, so a failure leaves the FACP partly
 * filled.
 */
using System;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Fill Type Value
        /// <summary>
        /// Maps a device type code from 0 to 73 to a different code through a fixed table and
        /// returns it. Several inputs share one output: for example 12, 16 and 18 to 21 all give 4,
        /// and 44, 55 and 72 all give 50. Any value outside the listed cases, including negatives
        /// and anything above 73, returns 0.
        /// </summary>
        public int FillTypeValue(int nDeviceValue)
        {
            // Starts at 0, so the default branch and case 73 both return 0 without assigning
            // anything else.
            int FillTypeValueToZenvefenCLSValue = 0;

            switch (nDeviceValue)
            {
                // Codes 0 to 11 pass through unchanged.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue;
                    break;
                // 12 and 13 become 4 and 5, the same outputs that inputs 4 and 5 already produce.
                case 12:
                case 13:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 8;
                    break;
                // 14 and 15 become 12 and 13.
                case 14:
                case 15:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 2;
                    break;
                // 16 and 17 also become 4 and 5, so three different input pairs end up at 4 and 5.
                case 16:
                case 17:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 12;
                    break;
                // Four inputs, 18 to 21, all collapse to the single code 4.
                case 18:
                case 19:
                case 20:
                case 21:
                    FillTypeValueToZenvefenCLSValue = 4;
                    break;
                // 22 and 23 become 18 and 19.
                case 22:
                case 23:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 4;
                    break;
                // These two codes take the value of the IEventCodeStarted_9600 member rather than
                // a number computed here; the same happens for 53, 54 and 62 to 64.
                case 24:
                case 25:
                    FillTypeValueToZenvefenCLSValue = IEventCodeStarted_9600;
                    break;
                // Shifts down by 4 across the whole block, so 26 gives 22 and 43 gives 39.
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 4;
                    break;
                // 44 is not shifted; it is fixed at 50.
                case 44:
                    FillTypeValueToZenvefenCLSValue = 50;
                    break;
                // Shifts down by 5, so 45 gives 40 and 52 gives 47.
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 5;
                    break;
                case 53:
                case 54:
                    FillTypeValueToZenvefenCLSValue = IEventCodeStarted_9600;
                    break;
                // Shifts down by 5 again, so 55 gives 50 (the same as 44) and 59 gives 54.
                case 55:
                case 56:
                case 57:
                case 58:
                case 59:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 5;
                    break;
                case 60:
                    FillTypeValueToZenvefenCLSValue = 60;
                    break;
                // 61 gives 53, the same result as 58.
                case 61:
                    FillTypeValueToZenvefenCLSValue = 53;
                    break;
                case 62:
                case 63:
                case 64:
                    FillTypeValueToZenvefenCLSValue = IEventCodeStarted_9600;
                    break;
                // 65 gives 63, the same result as 71 in the next block.
                case 65:
                    FillTypeValueToZenvefenCLSValue = 63;
                    break;
                // Shifts down by 8, so 66 gives 58 and 71 gives 63.
                case 66:
                case 67:
                case 68:
                case 69:
                case 70:
                case 71:
                    FillTypeValueToZenvefenCLSValue = nDeviceValue - 8;
                    break;
                case 72:
                    FillTypeValueToZenvefenCLSValue = 50;
                    break;
                case 73:
                    FillTypeValueToZenvefenCLSValue = 0;
                    break;
                // Any unlisted value leaves the initial 0.
                default:
                    break;
            }
            return FillTypeValueToZenvefenCLSValue;
        }
        #endregion

        #region Fill Annunciators
        /// <summary>
        /// Reads every row of the ACS table into the annunciator slots in row order, taking the
        /// address from ACSNumber and the installed flag from Value. It then resolves each slot's
        /// installed description from that slot's udtDefault list. An exception at any point ends
        /// the method silently, and slots after the failing row are left as they were.
        /// </summary>
        public void FillAnnunciators(ref FACP objFACP, string strFileName)
        {
            try
            {
                int iCounter = 0;
                int iAnnIndex = 0;

                // The query has no ORDER BY, so the slot each row lands in follows the order in
                // which the provider returns rows.
                string strSQLAnnunciators = "Select * from ACS";
                // The setting is joined directly to "Data Source=", so it must be empty or end
                // with a separator for the combined string to parse.
                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;
                // This overwrites the shared field that every Fill method uses, so afterwards it
                // refers to the most recently opened file.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);
                // The result stays in the shared dsACS field after the method returns.
                dsACS = dataAccessDBMigration.ExecuteDataSet(strSQLAnnunciators, CommandType.Text);

                foreach (DataRow drAnnunciators in dsACS.Tables[0].Rows)
                {
                    // Extra rows are dropped once every slot is filled. For example, with 8 slots
                    // and 10 rows, rows 9 and 10 are ignored.
                    if (iCounter == objFACP.systemConfigData.optionalModules.annunciators.Length)
                        break;
                    objFACP.systemConfigData.optionalModules.annunciators[iCounter].annAddress.strFeatureValue = drAnnunciators["ACSNumber"].ToString();
                    objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.strFeatureValue = drAnnunciators["Value"].ToString();

                    iCounter++;
                }

                // The second pass visits every slot, including slots no row reached; those keep
                // whatever value they already had.
                iCounter = 0;

                for (; iCounter < objFACP.systemConfigData.optionalModules.annunciators.Length; iCounter++)
                {
                    iAnnIndex = 0;
                    for (; iAnnIndex < objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.udtDefault.Length; iAnnIndex++)
                    {
                        // This is an exact string comparison: "01" does not match "1". When
                        // nothing matches, the description is left unchanged.
                        if (objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.strFeatureValue == objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.udtDefault[iAnnIndex].strVal)
                        {
                            objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.annunciators[iCounter].installed.udtDefault[iAnnIndex].strDesc;
                            break;
                        }
                    }
                }
            }
            catch (Exception) 
            {
            }
        }
        #endregion

        #region Fill Detectors
        /// <summary>
        /// Loads custom detector type names from the [Detector Types] table into udtDetectorTypes,
        /// then gives each addressed detector the name whose strVal equals its type code. Reading
        /// uses a data reader with its own try/finally, so a failure while reading stops only the
        /// reading; the matching pass still runs with whatever names were updated.
        /// </summary>
        public void FillDetectorTypes(ref FACP objFACP, string strFileName)
        {
            int iDetTypeIndex = 0;
            try
            {
                // This is declared outside the inner try so the finally block can close it.
                IDataReader dReader = null;
                string strSQLDetector = "Select * from [Detector Types]";
                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;

                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);

                try
                {
                    dReader = dataAccessDBMigration.ExecuteDataReader(strSQLDetector, CommandType.Text);
                    while (dReader.Read())
                    {
                        // Only rows whose CustomType is "1" are applied; built-in types keep their
                        // existing descriptions.
                        if (dReader["CustomType"].ToString() == "1")
                        {
                            // ListIndex is used directly as the array index. Values of 255 or more
                            // are skipped, but a negative index or one past the array's end
                            // throws, and the inner catch then stops reading the remaining rows.
                            iDetTypeIndex = Convert.ToInt32(dReader["ListIndex"].ToString());
                            if (iDetTypeIndex < 255)
                            {
                                // Names containing "USER-DEF" are left as they were.
                                // String.Contains is case-sensitive here, so "user-def" would
                                // still be copied.
                                if (!dReader["TypeCode"].ToString().Contains("USER-DEF"))
                                    objFACP.deviceConfigData.udtDetectorTypes[iDetTypeIndex].strDesc = dReader["TypeCode"].ToString();
                            }
                        }
                    }
                }
                catch (Exception)
                { }
                finally
                {
                    // Closes the reader whether reading finished or stopped on an exception.
                    if (dReader != null)
                        dReader.Close();
                }

                // The index variable is reused to walk the detector array.
                iDetTypeIndex = 0;

                for (; iDetTypeIndex < objFACP.deviceConfigData.detector.Length; iDetTypeIndex++)
                {
                    // Only detectors with an address are matched, which skips slots no data was
                    // loaded into.
                    if (objFACP.deviceConfigData.detector[iDetTypeIndex].DeviceAddress.strFeatureValue != null)
                    {
                        for (int iUserDefindCounter = 0; iUserDefindCounter < objFACP.deviceConfigData.udtDetectorTypes.Length; iUserDefindCounter++)
                        {
                            // Null entries are skipped, and the first matching strVal wins.
                            if (objFACP.deviceConfigData.udtDetectorTypes[iUserDefindCounter] != null && objFACP.deviceConfigData.detector[iDetTypeIndex].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtDetectorTypes[iUserDefindCounter].strVal)
                            {
                                objFACP.deviceConfigData.detector[iDetTypeIndex].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[iUserDefindCounter].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                string strErrMsg = objException.Message.ToString();
            }
        }
        #endregion

        #region Fill Modules
        /// <summary>
        /// Copies each row of the Modules table into the module slot chosen from its address, and
        /// for P2NL panels also from its loop. It copies status, label, five zone links, four
        /// attribute flags, loop, type and info. Each row has its own try, so a bad row is skipped
        /// part way through (its slot may be half filled) and later rows still load. Type codes are
        /// rewritten according to the panel revision or class before they are stored.
        /// </summary>
        public void FillModules(ref FACP objFACP, string strFileName)
        {
            try
            {
                int iCounter = 0;
                // This is declared outside the row loop. For a panel that takes neither type
                // branch below, it is never assigned and every module gets type 0.
                int nModuleType = 0;
                int nTempModuleTypeValue = 0;

                string strSQLModule = "Select * from Modules";

                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;

                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);
                dsModules = dataAccessDBMigration.ExecuteDataSet(strSQLModule, CommandType.Text);

                foreach (DataRow drModule in dsModules.Tables[0].Rows)
                {
                    try
                    {
                    // A non-numeric Address throws here, and the whole row is skipped.
                    iCounter = Convert.ToInt32(drModule["Address"].ToString());

                    // For Facp9050 this is a break, not a continue: the first row with an address
                    // above 50 ends the load, even if later rows have lower addresses.
                    if((objFACP as Facp9050)!=null && iCounter > 50)
                        break;

                    // If this block throws, for instance because the Loop column is missing, the
                    // address is used as the index without the shift below.
                    try
                    {
                        // Addresses are 1-based, so a module normally goes in slot address minus
                        // 1; address 5 on loop 1 goes in slot 4. On P2NL, loop 2 starts at slot
                        // 159, so address 1 on loop 2 goes in 1+159-1 = 159.
                        if (objFACP.intRevisionID == PanelRevision.P2NL && drModule["Loop"].ToString() == "2")
                        {
                            iCounter += 159;
                            iCounter--;
                        }
                        else
                            iCounter--;
                    }
                    catch (Exception)
                    { }
                    //module address
                    objFACP.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValue = drModule["Address"].ToString();
                    // The description is set to the raw address text as well.
                    objFACP.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc = drModule["Address"].ToString();

                    //status - enable/disable
                    objFACP.deviceConfigData.module[iCounter].Status.strFeatureValue = drModule["Enable/Disable"].ToString();

                    //custom label
                    objFACP.deviceConfigData.module[iCounter].CustomLabel.strFeatureValue = drModule["CustomLabel"].ToString();

                    //zones
                    if (drModule["1st Zone"].ToString() == "255")
                        objFACP.deviceConfigData.module[iCounter].Zone1.strFeatureValue = "";
                    else
                    {
                        // For Facp9050 the zone text is kept only if it parses to a number no
                        // greater than 19. Non-numeric text is cleared through the int.MaxValue
                        // marker. Empty text stays 0 and is stored as "". A negative number passes
                        // the check and is kept. Other panels store the text verbatim.
                        if ((objFACP as Facp9050) != null)
                        {
                            int iModuleAttachedZoneValue = 0;
                            try
                            {
                                if (drModule["1st Zone"].ToString().Length > 0)
                                    iModuleAttachedZoneValue = Convert.ToInt32(drModule["1st Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                objFACP.deviceConfigData.module[iCounter].Zone1.strFeatureValue = "";
                                // Setting this marker guarantees the check below clears the field.
                                iModuleAttachedZoneValue = int.MaxValue;
                            }
                            if (iModuleAttachedZoneValue > 19)
                                objFACP.deviceConfigData.module[iCounter].Zone1.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.module[iCounter].Zone1.strFeatureValue = drModule["1st Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.module[iCounter].Zone1.strFeatureValue = drModule["1st Zone"].ToString();
                    }

                    // Zones 2 to 5 repeat the zone 1 rules field by field, so any change to those
                    // rules has to be made in all five blocks.
                    if (drModule["2nd Zone"].ToString() == "255")
                        objFACP.deviceConfigData.module[iCounter].Zone2.strFeatureValue = "";
                    else
                    {
                        if ((objFACP as Facp9050) != null)
                        {
                            int iModuleAttachedZoneValue = 0;
                            try
                            {
                                if (drModule["2nd Zone"].ToString().Length > 0)
                                    iModuleAttachedZoneValue = Convert.ToInt32(drModule["2nd Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                objFACP.deviceConfigData.module[iCounter].Zone2.strFeatureValue = "";
                                iModuleAttachedZoneValue = int.MaxValue;
                            }
                            if (iModuleAttachedZoneValue > 19)
                                objFACP.deviceConfigData.module[iCounter].Zone2.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.module[iCounter].Zone2.strFeatureValue = drModule["2nd Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.module[iCounter].Zone2.strFeatureValue = drModule["2nd Zone"].ToString();
                    }

                    if (drModule["3rd Zone"].ToString() == "255")
                        objFACP.deviceConfigData.module[iCounter].Zone3.strFeatureValue = "";
                    else
                    {
                        if ((objFACP as Facp9050) != null)
                        {
                            int iModuleAttachedZoneValue = 0;
                            try
                            {
                                if (drModule["3rd Zone"].ToString().Length > 0)
                                    iModuleAttachedZoneValue = Convert.ToInt32(drModule["3rd Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                objFACP.deviceConfigData.module[iCounter].Zone3.strFeatureValue = "";
                                iModuleAttachedZoneValue = int.MaxValue;
                            }
                            if (iModuleAttachedZoneValue > 19)
                                objFACP.deviceConfigData.module[iCounter].Zone3.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.module[iCounter].Zone3.strFeatureValue = drModule["3rd Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.module[iCounter].Zone3.strFeatureValue = drModule["3rd Zone"].ToString();
                    }

                    if (drModule["4th Zone"].ToString() == "255")
                        objFACP.deviceConfigData.module[iCounter].Zone4.strFeatureValue = "";
                    else
                    {
                        if ((objFACP as Facp9050)!=null)
                        {
                            int iModuleAttachedZoneValue = 0;
                            try
                            {
                                if (drModule["4th Zone"].ToString().Length > 0)
                                    iModuleAttachedZoneValue = Convert.ToInt32(drModule["4th Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                objFACP.deviceConfigData.module[iCounter].Zone4.strFeatureValue = "";
                                iModuleAttachedZoneValue = int.MaxValue;
                            }
                            if (iModuleAttachedZoneValue > 19)
                                objFACP.deviceConfigData.module[iCounter].Zone4.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.module[iCounter].Zone4.strFeatureValue = drModule["4th Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.module[iCounter].Zone4.strFeatureValue = drModule["4th Zone"].ToString();
                    }

                    if (drModule["5th Zone"].ToString() == "255")
                        objFACP.deviceConfigData.module[iCounter].Zone5.strFeatureValue = "";
                    else
                    {
                        if ((objFACP as Facp9050)!=null)
                        {
                            int iModuleAttachedZoneValue = 0;
                            try
                            {
                                if (drModule["5th Zone"].ToString().Length > 0)
                                    iModuleAttachedZoneValue = Convert.ToInt32(drModule["5th Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                objFACP.deviceConfigData.module[iCounter].Zone5.strFeatureValue = "";
                                iModuleAttachedZoneValue = int.MaxValue;
                            }
                            if (iModuleAttachedZoneValue > 19)
                                objFACP.deviceConfigData.module[iCounter].Zone5.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.module[iCounter].Zone5.strFeatureValue = drModule["5th Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.module[iCounter].Zone5.strFeatureValue = drModule["5th Zone"].ToString();
                    }

                    //system attributes
                    string strAttribute = "";
                    int iBinaryValue = 1;
                    // Each of the four flag columns is passed through calcBinaryValueForPoints,
                    // and the decimal text of the result is stored.
                    strAttribute = drModule["PAS"].ToString();
                    iBinaryValue = calcBinaryValueForPoints(strAttribute);
                    objFACP.deviceConfigData.module[iCounter].PASEnabled.strFeatureValue = iBinaryValue.ToString();

                    strAttribute = drModule["PreSignal"].ToString();
                    iBinaryValue = calcBinaryValueForPoints(strAttribute);
                    objFACP.deviceConfigData.module[iCounter].PreSignalEnabled.strFeatureValue = iBinaryValue.ToString();

                    strAttribute = drModule["Walktest"].ToString();
                    iBinaryValue = calcBinaryValueForPoints(strAttribute);
                    objFACP.deviceConfigData.module[iCounter].DeviceWalktestable.strFeatureValue = iBinaryValue.ToString();

                    strAttribute = drModule["Silenceable"].ToString();
                    iBinaryValue = calcBinaryValueForPoints(strAttribute);
                    objFACP.deviceConfigData.module[iCounter].DeviceSilenceable.strFeatureValue = iBinaryValue.ToString();

                    //loop id
                    objFACP.deviceConfigData.module[iCounter].LoopId.strFeatureValue = drModule["Loop"].ToString();
                    // The loop value and its description are both the raw loop text.
                    objFACP.deviceConfigData.module[iCounter].LoopId.strFeatureValueDesc = drModule["Loop"].ToString();

                    // For P2NL and P2UL, raw types 22 to 72 move up by 10 (22 gives 32, 72 gives
                    // 82), 73 becomes 83, and other values are kept.
                    if (objFACP.intRevisionID == PanelRevision.P2NL || objFACP.intRevisionID == PanelRevision.P2UL)
                    {
                        nTempModuleTypeValue = Convert.ToInt32(drModule["Type"]);
                        if (nTempModuleTypeValue >= 22 && nTempModuleTypeValue <= 72)
                        {
                            nModuleType = nTempModuleTypeValue + 10;
                        }
                        else if (nTempModuleTypeValue == 73)
                            nModuleType = 83;
                        else
                            nModuleType = Convert.ToInt32(drModule["Type"]);
                    }
                    else
                    {
                        // A Facp9050 that is not P2NL or P2UL maps raw types 36 and 37 both to 22
                        // and keeps all other values.
                        if ((objFACP as Facp9050)!=null)
                        {
                             nTempModuleTypeValue = Convert.ToInt32(drModule["Type"]);
                            if (nTempModuleTypeValue >= 36 && nTempModuleTypeValue <= 37)
                            {
                                nModuleType = 22;
                            }
                            else
                                nModuleType = Convert.ToInt32(drModule["Type"]);
                        }
                    }
                    // For these revisions, a final type of 66 forces the silenceable flag to "0",
                    // overriding the value read from the Silenceable column. On P2NL and P2UL that
                    // final type comes from raw type 56.
                    if (objFACP.intRevisionID == PanelRevision.P2NL || objFACP.intRevisionID == PanelRevision.P2UL || objFACP.intRevisionID == PanelRevision.P1Flex)
                    {
                        if (nModuleType == 66)
                        {
                            objFACP.deviceConfigData.module[iCounter].DeviceSilenceable.strFeatureValue = "0";
                        }
                    }
                    // The type is stored as decimal text; FillModuleTypes later parses it and
                    // compares it with udtModuleTypes strVal values.
                    objFACP.deviceConfigData.module[iCounter].DeviceTypeDescription.strFeatureValue = nModuleType.ToString();
                    //Description
                    objFACP.deviceConfigData.module[iCounter].AdditionalInfo.strFeatureValue = drModule["Info"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Works like FillDetectorTypes, but for the [Module Types] table and udtModuleTypes. In
        /// its matching pass it also normalises each addressed module's silenceable, PAS and
        /// pre-signal flags through checkForModuleSilenceable before looking up the type name.
        /// </summary>
        public void FillModuleTypes(ref FACP objFACP, string strFileName)
        {
            int iModuleTypeIndex = 0;
            try
            {
                IDataReader dReader = null;
                string strSQLDetector = "Select * from [Module Types]";
                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;

                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);

                try
                {
                    dReader = dataAccessDBMigration.ExecuteDataReader(strSQLDetector, CommandType.Text);
                    while (dReader.Read())
                    {
                        if (dReader["CustomType"].ToString() == "1")
                        {
                            iModuleTypeIndex = Convert.ToInt32(dReader["ListIndex"].ToString());

                            // ListIndex values from 7 upward are moved two places higher, so slots
                            // 7 and 8 are never written from this table: ListIndex 6 stays 6 and
                            // ListIndex 7 goes to 9.
                            if (iModuleTypeIndex >= 7)
                                iModuleTypeIndex += 2;
                            // The limit applies after the shift, so ListIndex 253 becomes 255 and
                            // is skipped.
                            if (iModuleTypeIndex < 255)
                            {
                                if (!dReader["TypeCode"].ToString().Contains("USER-DEF"))
                                    objFACP.deviceConfigData.udtModuleTypes[iModuleTypeIndex].strDesc = dReader["TypeCode"].ToString();
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    if (dReader != null)
                        dReader.Close();
                }

                iModuleTypeIndex = 0;
                // Only modules with an address are processed, which in practice means slots
                // FillModules has written.
                for (; iModuleTypeIndex < objFACP.deviceConfigData.module.Length; iModuleTypeIndex++)
                {
                    if (objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceAddress.strFeatureValue != null)
                    {
                        for (int iUserDefindCounter = 0; iUserDefindCounter < objFACP.deviceConfigData.udtModuleTypes.Length; iUserDefindCounter++)
                        {
                            // These three updates run once for each type entry examined before a
                            // match. A repeated call returns the same values, because each result
                            // depends only on the type code and the flag it just wrote. If
                            // udtModuleTypes is empty, no flags are normalised at all.
                            int iModuleSilenceableValue = checkForModuleSilenceable(objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceTypeDescription.strFeatureValue, objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceSilenceable.strFeatureValue, false);
                            objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceSilenceable.strFeatureValue = iModuleSilenceableValue.ToString();
                            iModuleSilenceableValue = checkForModuleSilenceable(objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceTypeDescription.strFeatureValue, objFACP.deviceConfigData.module[iModuleTypeIndex].PASEnabled.strFeatureValue, true);
                            objFACP.deviceConfigData.module[iModuleTypeIndex].PASEnabled.strFeatureValue = iModuleSilenceableValue.ToString();
                            iModuleSilenceableValue = checkForModuleSilenceable(objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceTypeDescription.strFeatureValue, objFACP.deviceConfigData.module[iModuleTypeIndex].PreSignalEnabled.strFeatureValue, true);
                            objFACP.deviceConfigData.module[iModuleTypeIndex].PreSignalEnabled.strFeatureValue = iModuleSilenceableValue.ToString();
                            // Null entries are skipped, and the first matching strVal wins.
                            if (objFACP.deviceConfigData.udtModuleTypes[iUserDefindCounter] != null && objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtModuleTypes[iUserDefindCounter].strVal)
                            {
                                objFACP.deviceConfigData.module[iModuleTypeIndex].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[iUserDefindCounter].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns the flag value to store, given a type code. The code is first shifted like
        /// FillModules does for P2 revisions: 22 to 72 gain 10 and 73 becomes 83. The codes that
        /// count are 76 to 83, which come from inputs 66 to 73 or from inputs already in 76 to 83.
        /// A silenceable check keeps the flag only for those codes; a PAS or pre-signal check
        /// forces 0 for them. For example, type "70" becomes 80, so silenceable "1" returns 1 and
        /// PAS "1" returns 0. Any parse failure returns 0.
        /// </summary>
        private int checkForModuleSilenceable(string strTypeCodevalue, string strSilValue, bool bIsPASPRECheck)
        {
            try
            {
                int nTypeCode = Convert.ToInt32(strTypeCodevalue);
                if (nTypeCode >= 22 && nTypeCode <= 72)
                {
                    nTypeCode += 10;
                }
                else if (nTypeCode == 73)
                    nTypeCode = 83;

                if (bIsPASPRECheck)
                {
                    if (nTypeCode == 76 ||
                        nTypeCode == 77 ||
                        nTypeCode == 78 ||
                        nTypeCode == 79 ||
                        nTypeCode == 80 ||
                        nTypeCode == 81 ||
                        nTypeCode == 82 ||
                        nTypeCode == 83)
                        return 0;
                    // Outside 76 to 83 the stored flag is returned as an integer; non-numeric text
                    // falls to the catch and returns 0.
                    return Convert.ToInt32(strSilValue);
                }
                else
                {
                    if (nTypeCode == 76 ||
                        nTypeCode == 77 ||
                        nTypeCode == 78 ||
                        nTypeCode == 79 ||
                        nTypeCode == 80 ||
                        nTypeCode == 81 ||
                        nTypeCode == 82 ||
                        nTypeCode == 83)
                        return Convert.ToInt32(strSilValue);
                    // A silenceable flag is cleared for every type outside 76 to 83. For example,
                    // type "10" gives 0.
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Fill Zone Types
        /// <summary>
        /// Converts a zone type from the database for 9200 and 9600 panels. 0, 2, 4, 6, 8, 10, 51
        /// and 254 pass through. 22, 30, 32, 38, 40 and 49 gain 10, so 22 gives 32 and 49 gives 59.
        /// Every other number gives 0. Text that is not numeric, including the empty text of a null
        /// column, returns -1.
        /// </summary>
        private int FillCorrectZoneTypeLiteConnect(string strZoneTypeCode)
        {
            int nZoneType;
            try
            {
                //convert database integer to string
                nZoneType = Convert.ToInt32(strZoneTypeCode);
                if (nZoneType == 0 ||
                    nZoneType == 2 ||
                    nZoneType == 4 ||
                    nZoneType == 6 ||
                    nZoneType == 8 ||
                    nZoneType == 10)
                    return nZoneType;
                else if (nZoneType == 22 ||
                    nZoneType == 30 ||
                    nZoneType == 32 ||
                    nZoneType == 38 ||
                    nZoneType == 40 ||
                    nZoneType == 49)
                    return nZoneType + 10;
                else if (nZoneType == 254
                    || nZoneType == 51)
                    return nZoneType;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
         
        /// <summary>
        /// Loads the ZoneTypes rows in ZoneNumber order into consecutive zone slots, storing each
        /// zone's number, its converted type, and the enabled flag and message number unpacked from
        /// ZoneEnabled. 9200 and 9600 panels share one type conversion; 9050 panels use another and
        /// take at most 20 rows. Descriptions are resolved afterwards by FillZoneDescriptions.
        /// </summary>
        public void FillZoneType(ref FACP objFACP, string strFileName)
        {
            try
            {
                int iCounter = 0;
                int iDatabaseZoneType;
                string strSQLZoneType = "Select * from ZoneTypes order by [ZoneNumber]";
                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);

                dsZones = dataAccessDBMigration.ExecuteDataSet(strSQLZoneType, CommandType.Text);

                foreach (DataRow drZones in dsZones.Tables[0].Rows)
                {
                    // A ZoneType value that cannot be converted throws here, and the outer catch
                    // then ends loading for all remaining rows.
                    iDatabaseZoneType = Convert.ToInt32(drZones["ZoneType"]);

                    // The panel class is checked in this order and the first match is used. A
                    // panel that is none of these three reads the rows but stores nothing.
                    if (objFACP as Facp9200!=null)
                    {
                        // Nothing limits the slot index for these panels; more rows than zone
                        // slots throws, and the outer catch keeps the zones already filled.
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneNumber = Convert.ToInt32(drZones["ZoneNumber"]);
                        int iZoneType = FillCorrectZoneTypeLiteConnect(drZones["ZoneType"].ToString());
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValue = iZoneType.ToString();

                        int iZoneEnabledByte = Convert.ToInt32(drZones["ZoneEnabled"].ToString());
                        string strZoneEnabledValue = "";
                        string strZoneMessageValue = "";
                        // The return code is ignored. If unpacking fails, either output may stay
                        // as the empty string.
                        fillZoneEnabledAndZoneMessage(iZoneEnabledByte, ref strZoneEnabledValue, ref strZoneMessageValue);

                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.strFeatureValue = strZoneMessageValue;
                        iCounter++;
                    }
                    else if (objFACP as Facp9600!=null)
                    {
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneNumber = Convert.ToInt32(drZones["ZoneNumber"]);
                        int iZoneType = FillCorrectZoneTypeLiteConnect(drZones["ZoneType"].ToString());
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValue = iZoneType.ToString();

                        int iZoneEnabledByte = Convert.ToInt32(drZones["ZoneEnabled"].ToString());
                        string strZoneEnabledValue = "";
                        string strZoneMessageValue = "";
                        fillZoneEnabledAndZoneMessage(iZoneEnabledByte, ref strZoneEnabledValue, ref strZoneMessageValue);

                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.strFeatureValue = strZoneMessageValue;
                        iCounter++;
                    }
                    else if (objFACP as Facp9050!=null)
                    {
                        // Stops after 20 rows, so only slots 0 to 19 are filled for this panel.
                        if (iCounter == 20)
                            break;

                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneNumber = Convert.ToInt32(drZones["ZoneNumber"]);
                        int iZoneType = FillCorrectZoneTypes_9050(Convert.ToInt32(drZones["ZoneType"].ToString()));
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValue = iZoneType.ToString();

                        int iZoneEnabledByte = Convert.ToInt32(drZones["ZoneEnabled"].ToString());
                        string strZoneEnabledValue = "";
                        string strZoneMessageValue = "";
                        fillZoneEnabledAndZoneMessage(iZoneEnabledByte, ref strZoneEnabledValue, ref strZoneMessageValue);

                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                        objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.strFeatureValue = strZoneMessageValue;
                        iCounter++;
                    }
                }
            }
            catch (Exception) 
            {
            }
            // Runs after the catch, so descriptions are resolved even when loading stopped part
            // way.
            FillZoneDescriptions(ref objFACP, strFileName);
        }

        /// <summary>
        /// Adds 10 to the zone types 22, 30, 32, 38, 40 and 49 (22 gives 32) and returns every
        /// other value unchanged. Unlike the 9200/9600 conversion, unknown codes are not turned
        /// into 0.
        /// </summary>
        private int FillCorrectZoneTypes_9050(int nZoneTypeCodePKPlus)
        {
            int nZoneTypeCodeZenvefen = nZoneTypeCodePKPlus;

            try
            {
                int nOffSetToBeAddedToPKPLusZoneType = 10;
                switch (nZoneTypeCodePKPlus)
                {
                    case 22:
                    case 30:
                    case 32:
                    case 38:
                    case 40:
                    case 49:
                        nZoneTypeCodePKPlus += nOffSetToBeAddedToPKPLusZoneType;
                        nZoneTypeCodeZenvefen = nZoneTypeCodePKPlus;
                        break;
                }
                return nZoneTypeCodeZenvefen;
            }
            catch (Exception)
            {
                return nZoneTypeCodeZenvefen;
            }
        }

        /// <summary>
        /// Splits a zone byte into an enabled flag and a message number. Bit 0 becomes the enabled
        /// flag "1" or "0", and the top three bits, 7 to 5, form a number from 0 to 7. For example,
        /// 161 gives "10100001": enabled "1", message bits "101", message 5. Zero or a negative
        /// number gives an empty binary string, padded to all zeros: enabled "0", message 0. Above
        /// 255 the string has more than eight digits, and positions no longer line up with bits.
        /// </summary>
        private int fillZoneEnabledAndZoneMessage(int iZoneByte, ref string strZoneEnabledValue, ref string strZoneMessageValue)
        {
            try
            {
                string[] strBinaryArray = new string[8];
                string strFinalzoneMessageBinaryString = "";

                string strBinaryValue = DecimalToBase(iZoneByte, 2);
                // Padding to eight characters makes the indexes below address fixed bit positions,
                // with index 7 as the lowest bit.
                strBinaryValue = strBinaryValue.PadLeft(8, '0');

                for (int iCounter = 0; iCounter < 8; iCounter++)
                {
                    strBinaryArray[iCounter] = strBinaryValue[iCounter].ToString();                    
                }

                if (strBinaryArray[7] == "1")
                    strZoneEnabledValue = "1";
                else
                    strZoneEnabledValue = "0";

                for (int iCounter = 0; iCounter < 3; iCounter++)
                {
                    strFinalzoneMessageBinaryString = strFinalzoneMessageBinaryString + strBinaryArray[iCounter];
                }
                // Left padding adds no value: "101" and "0101" both convert to 5.
                strFinalzoneMessageBinaryString = strFinalzoneMessageBinaryString.PadLeft(4, '0');
                iZoneByte = BaseToDecimal(strFinalzoneMessageBinaryString, 2);

                strZoneMessageValue = iZoneByte.ToString();
                // Returns 0 on success and -1 when an exception is caught; the results travel
                // through the ref parameters.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds the digits by repeated division, writing remainders from the end of a 32-slot
        /// array, then joins all 32 slots and trims the leading zeros. For example, 6 in base 2
        /// leaves 0, 1, 1 in the last three slots and gives "110". Thirty-two slots hold any
        /// positive int in base 2. An input of 0 or less skips the loop and returns an empty
        /// string.
        /// </summary>
        private string DecimalToBase(int iDec, int numbase)
        {
            char[] charToHex ={'A', 'B', 'C', 'D', 'E', 'F'};
            string strDecToBase = "";
            int[] result_array = new int[32];
            int remainder, i = 32;

            for (; iDec > 0; iDec /= numbase)
            {
                remainder = iDec % numbase;
                result_array[--i] = remainder;
            }
            // Digits of 10 or more are written as letters A to F, which covers bases up to 16.
            for (int iTemp = 0; iTemp < result_array.Length; iTemp++)
                if ((int)result_array.GetValue(iTemp) < 10)
                    strDecToBase = strDecToBase + result_array.GetValue(iTemp);
                else
                    strDecToBase = strDecToBase + charToHex[((int)result_array.GetValue(iTemp)) % 10];
            strDecToBase = strDecToBase.TrimStart('0');
            return strDecToBase;
        }

        /// <summary>
        /// Reads the string from right to left, multiplying the place value by the base at each
        /// step. For example, "101" in base 2 gives 1×1 + 0×2 + 1×4 = 5.
        /// </summary>
        private int BaseToDecimal(string sBase, int numbase)
        {
            int[] intConvert ={ 10, 11, 12, 13, 14, 15 };
            char[] charConvert ={ 'A', 'B', 'C', 'D', 'E', 'F' };
            int iReturnValue = 0, currDigit = 0;
            int position = 1;
            string strCharConvert = "";

            // The letter lookup is only built for bases above 10; with a smaller base, a letter A
            // to F finds no position here and the lookup throws.
            if (numbase > 10)
                for (int iCounter = 0; iCounter < charConvert.Length; iCounter++)
                    strCharConvert += charConvert.GetValue(iCounter).ToString();

            for (int iCounter = sBase.Length - 1; iCounter >= 0; iCounter--, position = position * numbase)
            {
                string strTemp = (sBase[iCounter]).ToString();
                if (strTemp.IndexOfAny(charConvert) >= 0)
                    currDigit = intConvert[strCharConvert.IndexOf(sBase[iCounter])];
                else
                    currDigit = sBase[iCounter] - '0';

                iReturnValue += currDigit * position;
            }

            return iReturnValue;
        }

        /// <summary>
        /// Resolves the zone type, enabled and message descriptions for every zone slot by exact
        /// match against that field's own udtDefault list. If no entry matches, the existing
        /// description is kept. An exception while opening the file or running the query ends the
        /// method before any description is set.
        /// </summary>
        public void FillZoneDescriptions(ref FACP objFACP, string strFileName)
        {
            try
            {
                int iCounter = 0;
                string strSQLZoneTypeDesc = "Select * from ZoneTypesDescriptions";
                string strConnection = ConfigurationManager.AppSettings["ConnectionString"];
                strConnection += "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ado, strConnection);
                dsZoneTypeDesc = dataAccessDBMigration.ExecuteDataSet(strSQLZoneTypeDesc, CommandType.Text);
                
                iCounter = 0;
                // The first pass resolves zone type descriptions, including types set to 0 or -1
                // during conversion, provided the list has those values.
                for (; iCounter < objFACP.systemConfigData.inputOutput.zone.Length; iCounter++)
                {
                    int iInternalCounter = 0;
                    for (; iInternalCounter < objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.udtDefault.Length; iInternalCounter++)
                    {
                        if (objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValue == objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.udtDefault[iInternalCounter].strVal)
                        {
                            objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.udtDefault[iInternalCounter].strDesc;
                            break;
                        }
                    }
                }

                iCounter = 0;
                // The second pass resolves the enabled flag descriptions.
                for (; iCounter < objFACP.systemConfigData.inputOutput.zone.Length; iCounter++)
                {
                    int iInternalCounter = 0;
                    for (; iInternalCounter < objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.udtDefault.Length; iInternalCounter++)
                    {
                        if (objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue == objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.udtDefault[iInternalCounter].strVal)
                        {
                            objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.udtDefault[iInternalCounter].strDesc;
                            break;
                        }
                    }
                }

                // Message descriptions are skipped for Facp9050, so those zones keep their old
                // message description even though FillZoneType set the message value.
                if ((objFACP as Facp9050)==null)
                {
                    iCounter = 0;
                    for (; iCounter < objFACP.systemConfigData.inputOutput.zone.Length; iCounter++)
                    {
                        int iInternalCounter = 0;
                        for (; iInternalCounter < objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.udtDefault.Length; iInternalCounter++)
                        {
                            if (objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.strFeatureValue == objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.udtDefault[iInternalCounter].strVal)
                            {
                                objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone[iCounter].zoneMessage.udtDefault[iInternalCounter].strDesc;
                                break;
                            }
                        }
                    }
                }


            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
