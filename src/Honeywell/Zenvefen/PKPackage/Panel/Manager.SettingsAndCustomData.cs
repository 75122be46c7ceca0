/*
 * Reads and writes panel settings held in two databases. The download database
 * (strConnectionStringDownloadDB) holds serial-port settings, customer secret codes, custom
 * noun/adjective entries, upload records, configuration dates and ANNBUS module descriptions. The
 * fixed database (strConnectionStringFixedDB) holds the panel's built-in noun and adjective value
 * lists. Each method gets its own data access layer from DataAccessLayerFactory, builds SQL text
 * by concatenation, and reports an integer status in which 0 means success and the outer catch
 * returns -1. Some methods chain checks before writing: updateSecretCodeIfNotSet asks
 * checkSecretCodeExists first, saveCustomData rejects built-in and duplicate values, and
 * SetCustomDataSelectedFlg caps selected entries per type.
 */
using System;
using System.Windows;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Data;
using System.Configuration;
using System.Collections;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
        /// "O'Neil" becomes "O''Neil". A null input returns null, and concatenating that into the
        /// query text yields an empty literal ''.
        /// </summary>
        private static string escapeSqlValue(string strValue)
        {
            if (strValue == null)
            {
                return null;
            }
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Fills the caller's array from the single SerialPort row with ID 1, in this order: baud
        /// rate, data bits, parity, stop bits, port. The array must already have at least five
        /// slots, because a shorter one throws and returns -1. If no row exists, the array is left
        /// untouched and the method still returns 0.
        /// </summary>
        public int getSerialPort(ref string[] strSerialPortSettings)
        {
            try
            {
                System.Data.DataSet objResultSet = new System.Data.DataSet();
                string strSQLQuery = @"SELECT * FROM SerialPort WHERE ID = 1";
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);
                if (objResultSet.Tables[0].Rows.Count > 0)
                {
                    strSerialPortSettings[0] = objResultSet.Tables[0].Rows[0]["strBaudRate"].ToString();
                    strSerialPortSettings[1] = objResultSet.Tables[0].Rows[0]["strDataBits"].ToString();
                    strSerialPortSettings[2] = objResultSet.Tables[0].Rows[0]["strParity"].ToString();
                    strSerialPortSettings[3] = objResultSet.Tables[0].Rows[0]["strStopBits"].ToString();
                    strSerialPortSettings[4] = objResultSet.Tables[0].Rows[0]["strPort"].ToString();
                }

                return 0;
            }
            catch (Exception objEx)
            {
                // Only the message is kept in strErrorMsg so the caller can show it after seeing
                // -1; the exception itself is dropped.
                strErrorMsg = objEx.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Reads the panel's built-in zone adjective and noun lists from the fixed database and
        /// passes each raw text to parseString with ';'. If the table is empty, both outputs come
        /// from parsing empty strings.
        /// </summary>
        public int getZoneNoun_Adjectives(ref string[] strZoneUploadAdjectiveValues, ref string[] strZoneUploadNounValues)
        {
            try
            {
                System.Data.DataSet objResultSet = new System.Data.DataSet();
                string strSQLQuery;
                string strAdjectives = "";
                string strNouns = "";
                strSQLQuery = "SELECT * FROM UploadType1";

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALFixedDatabase;
                objRADALFixedDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringFixedDB);
                objResultSet = objRADALFixedDatabase.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);

                if (objResultSet.Tables[0].Rows.Count > 0)
                {
                    // The first row supplies the adjective text and the second row the noun text.
                    // A table with exactly one row makes Rows[1] throw, so the method returns -1.
                    strAdjectives = objResultSet.Tables[0].Rows[0]["strDescForPanelValues"].ToString();
                    strNouns = objResultSet.Tables[0].Rows[1]["strDescForPanelValues"].ToString();
                }

                strZoneUploadAdjectiveValues = parseString(';', strAdjectives);
                strZoneUploadNounValues = parseString(';', strNouns);

                return 0;
            }
            catch (Exception objEx)
            {
                strErrorMsg = objEx.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Overwrites the customer's panel secret code without checking the current value. It
        /// returns 0 only when at least one Customer row was updated, so an unknown customer ID
        /// gives -1, just like an exception.
        /// </summary>
        public int updateSecretCode(string strSecretCode, int intCustomerId)
        {
            try
            {
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                string strSQLQuery;
                int ansQuery;

                strSQLQuery = "UPDATE Customer SET strPanelSecretCode = '" + escapeSqlValue(strSecretCode) + "' WHERE lngCustomerID = " + intCustomerId;

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                ansQuery = objRADALAppDatabase.ExecuteQuery(strSQLQuery);
                if (ansQuery > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }//updateSecretCode

        /// <summary>
        /// Writes the secret code only when the customer has none stored yet. An existing code is
        /// left as is and still reported as 0, so callers cannot tell "written" from "already set"
        /// by the return value alone.
        /// </summary>
        public int updateSecretCodeIfNotSet(string strSecretCode, int intCustomerId)
        {
            try
            {
                int retVal = checkSecretCodeExists(intCustomerId);

                if (retVal != 0)
                {
                    // checkSecretCodeExists gives -2 when a code is present, and this maps to 0. A
                    // lookup failure (-1) passes through as -1.
                    return retVal == -1 ? -1 : 0;
                }

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                string strSQLQuery;
                int ansQuery;

                strSQLQuery = "UPDATE Customer SET strPanelSecretCode = '" + escapeSqlValue(strSecretCode) + "' WHERE lngCustomerID = " + intCustomerId;

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                // When the check finds no customer row, it returns 0. The method then reaches this
                // point, the UPDATE touches no row, and -1 is returned.
                ansQuery = objRADALAppDatabase.ExecuteQuery(strSQLQuery);
                if (ansQuery > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when the stored code is empty or the customer row is missing, -2 when a
        /// non-empty code is stored, and -1 on any exception.
        /// </summary>
        private int checkSecretCodeExists(int intCustomerID)
        {
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
            DataSet objResultSet = new DataSet();

            try
            {
                string strSQLQuery = "SELECT strPanelSecretCode FROM Customer WHERE lngCustomerID =" + intCustomerID;

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);

                objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery);

                string strValue = "";
                // If several rows match, only the last row's value is kept. A database null
                // converts through ToString to an empty string, so it counts as "not set".
                foreach (DataRow drw in objResultSet.Tables[0].Rows)
                {
                    strValue = drw["strPanelSecretCode"].ToString();
                }

                if (strValue == null || strValue.Length == 0)
                {
                    return 0;
                }
                return -2;

            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                objRADALAppDatabase = null;
                objResultSet = null;
            }
        }

        /// <summary>
        /// Writes the five settings back to the SerialPort row with ID 1, in the same index order
        /// that getSerialPort reads them. The array needs at least five entries. The method returns
        /// -1 when no row with ID 1 exists, because nothing gets updated.
        /// </summary>
        public int updateSerialPort(ref string[] strSerialPortSettings)
        {
            try
            {
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                string strSQLQuery = @"UPDATE SerialPort SET strBaudRate = '" + escapeSqlValue(strSerialPortSettings[0]);
                strSQLQuery += "', strDataBits = '" + escapeSqlValue(strSerialPortSettings[1]) + "' , strParity = '" + escapeSqlValue(strSerialPortSettings[2]);
                strSQLQuery += "', strStopBits = '" + escapeSqlValue(strSerialPortSettings[3]) + "' ,strPort = '" + escapeSqlValue(strSerialPortSettings[4]) + "' WHERE ID = 1";
                int intRowsAffected;

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery);
                if (intRowsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception objEx)
            {
                strErrorMsg = objEx.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Appends to the caller's list every custom entry of the given type whose ysnSelected flag
        /// is false. The list is not cleared first, so repeated calls accumulate entries. Returns 1
        /// for an unrecognised type, 2 when nothing matches, 0 after adding at least one entry, and
        /// -1 on an exception.
        /// </summary>
        public int getUnselectedCustomData(string strCustomType, ref System.Collections.ArrayList strCustomData)
        {
            DataSet objResultSet = new DataSet();

            try
            {
                // Trim runs before the null test, so a null type throws here and the catch returns
                // -1.
                strCustomType = strCustomType.Trim();

                if (strCustomType != null)
                {
                    // The type is compared in upper case, so "noun", "Noun" and "NOUN" are all
                    // accepted. The query then uses the trimmed text in its original case.
                    if ((strCustomType.ToUpper() != "NOUN") && (strCustomType.ToUpper() != "ADJECTIVE") && (strCustomType.ToUpper() != "CUSTOM LABEL"))
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                // A C# bool concatenates as "False" (or "True"), and that word becomes the literal
                // the SQL compares ysnSelected against.
                string strSQLQuery = "SELECT strCustomData FROM CustomizedData WHERE (strCustomizedDataType='" + strCustomType + "' And ysnSelected = " +
                    false + ")";

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);

                if (objResultSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drw in objResultSet.Tables[0].Rows)
                    {
                        strCustomData.Add(drw[0].ToString());
                    }

                    return 0;
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Same flow and return codes as getUnselectedCustomData, except that it collects entries
        /// whose ysnSelected flag is true. Results are still appended to the caller's list without
        /// clearing it.
        /// </summary>
        public int getSelectedCustomData(string strCustomType, ref System.Collections.ArrayList strCustomData)
        {
            DataSet objResultSet = new DataSet();

            try
            {
                strCustomType = strCustomType.Trim();

                if (strCustomType != null)
                {
                    if ((strCustomType.ToUpper() != "NOUN") && (strCustomType.ToUpper() != "ADJECTIVE") && (strCustomType.ToUpper() != "CUSTOM LABEL"))
                    {
                        return 1;
                    }

                }
                else
                {
                    return 1;
                }
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                string strSQLQuery = "SELECT strCustomData FROM CustomizedData WHERE (strCustomizedDataType='" + strCustomType + "' And ysnSelected = " +
                       true + ")";

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB); objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);

                if (objResultSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drw in objResultSet.Tables[0].Rows)
                    {
                        strCustomData.Add(drw[0].ToString());
                    }

                    return 0;
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Adds a new, unselected custom entry after two checks. It returns 3 if the value already
        /// appears in the panel's built-in list for zone 1, and 4 if the same type/value pair is
        /// already stored. Otherwise it returns 0 when the insert writes a row, 2 when it writes
        /// none, and -1 on any other exception.
        /// </summary>
        public int saveCustomData(string strCustomType, string strCustomData)
        {
            int intCount;
            string strSQLQuery;
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
            DataSet objResultSet = new DataSet();
            try
            {
                try
                {
                    // The comparison is exact and case-sensitive. Only "noun" selects the built-in
                    // noun list; any other type, including "Noun", is checked against the
                    // adjective list.
                    if (strCustomType == "noun")
                    {
                        strSQLQuery = "SELECT R.strValueContent FROM Feature F INNER JOIN RevisionFeatureValuesUIControlMap R ON F.lngFeatureID = R.lngFeatureID WHERE F.strPanelFeatureDesc = 'IDC Zone 1 noun'";

                    }
                    else
                    {
                        strSQLQuery = "SELECT R.strValueContent FROM Feature F INNER JOIN RevisionFeatureValuesUIControlMap R ON F.lngFeatureID = R.lngFeatureID WHERE F.strPanelFeatureDesc = 'IDC Zone 1 adjective'";

                    }

                    objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                        (DataProviderType.MSAccess, strConnectionStringFixedDB);
                    objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);
                    // Only the first row's first column is examined. Its text is split on ';' and
                    // compared exactly against the new value, so "Front" matches "Front" but not
                    // "front" or " Front".
                    if (objResultSet.Tables[0].Rows.Count > 0)
                    {
                        string strUIContent = objResultSet.Tables[0].Rows[0][0].ToString();
                        string[] strSplit = strUIContent.Split(new Char[] { ';' });
                        for (int i = 0; i < strSplit.Length; i++)
                        {
                            if (strSplit[i] == strCustomData)
                            {
                                return 3;
                            }
                        }
                    }
                }
                catch (System.Data.DataException)
                {
                    //No need to do anything here because 
                    //Throwing Exception so we can insert the CustomData in the Db
                }
                // This part runs when the built-in list has no match, or when the lookup above
                // threw a DataException. Every other exception type skips straight to the outer
                // catch.
                strSQLQuery = "SELECT COUNT(*) FROM CustomizedData WHERE strCustomizedDataType = '" + escapeSqlValue(strCustomType) + "' And strCustomData = '" + escapeSqlValue(strCustomData) + "'";

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);

                intCount = int.Parse(objRADALAppDatabase.ExecuteScalar
                                (strSQLQuery, System.Data.CommandType.Text).ToString());

                if (intCount > 0)
                {
                    return 4;
                }

                // New entries always start unselected. Selection is set later through
                // SetCustomDataSelectedFlg.
                strSQLQuery = "INSERT INTO CustomizedData ( strCustomizedDataType, strCustomData,ysnSelected ) " +
                    "Values ( '" + escapeSqlValue(strCustomType) + "', '" + escapeSqlValue(strCustomData) + "', "
                    + false + ")";

                // The same data access layer that ran the COUNT query is reused for this insert.
                int intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery);

                if (intRowsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Sets or clears the selected flag on one custom entry. Selecting is refused with 1 once
        /// 10 or more entries of that type are already selected. The method returns 0 when the
        /// update hits a row and 2 when no entry matches. It has no catch, so database errors reach
        /// the caller.
        /// </summary>
        public int SetCustomDataSelectedFlg(string strCustomType, string strCustomData, bool boolSelectedFlg)
        {
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase =
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.
                                GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
            string strSQLQuery;

            if (boolSelectedFlg == true)
            {
                // The count includes the target entry if it is already selected. With 10 selected,
                // re-selecting one of them also returns 1, and no update is made.
                strSQLQuery = "SELECT COUNT(*) FROM CustomizedData WHERE strCustomizedDataType = '" + escapeSqlValue(strCustomType) + "' And ysnSelected = " + true;

                int intRecordCount = int.Parse(objRADALAppDatabase.ExecuteScalar(strSQLQuery, System.Data.CommandType.Text).ToString());

                if (intRecordCount >= 10)
                    return 1;

            }

            // The bool concatenates as "True" or "False" into the SET clause. Clearing the flag
            // skips the cap check entirely.
            strSQLQuery = "UPDATE CustomizedData SET ysnSelected = " + boolSelectedFlg + " Where (strCustomizedDataType = '" + escapeSqlValue(strCustomType) + "' And strCustomData = '" + escapeSqlValue(strCustomData) + "')";

            int intRowsAffected;
            intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery);

            if (intRowsAffected > 0)
                return 0;
            else
                return 2;
        }

        /// <summary>
        /// Removes one custom entry after checking it exists. Returns 1 when the type is not
        /// exactly "adjective" or "noun", 2 for an empty or null value, 3 when no such entry is
        /// stored, 4 when the delete removes nothing, 0 on success, and -1 on an exception.
        /// </summary>
        public int DeleteCustomData(string strCustomType, string strCustomData)
        {

            try
            {
                if (strCustomType != "adjective" && strCustomType != "noun")
                {
                    //When Component Type is Undefined.
                    return 1;
                }


                //To Check if its a valid string or not
                if (strCustomData == "" || strCustomData == null)
                {
                    return 2;
                }

                string strSQLQuery;
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                // To Check if the Custom Data Exists in Table.
                int intCount;

                // The type is inserted without escapeSqlValue. By this point it can only be one of
                // the two literals accepted above.
                strSQLQuery = "SELECT Count(*) FROM CustomizedData WHERE " +
                                         "strCustomizedDataType = '" + strCustomType +
                                         "' AND strCustomData = '" + escapeSqlValue(strCustomData) + "'";

                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                    (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                intCount = int.Parse(objRADALAppDatabase.ExecuteScalar(strSQLQuery, System.Data.CommandType.Text).ToString());

                if (intCount > 0)
                {
                    strSQLQuery = "DELETE * FROM CustomizedData " +
                                         "WHERE strCustomizedDataType = '" + strCustomType +
                                         "' AND strCustomData = '" + escapeSqlValue(strCustomData) + "'";

                    int intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery);

                    if (intRowsAffected > 0)
                    {
                        //Success
                        return 0;
                    }
                    else
                        return 4;

                }
                else
                {
                    //To Detect if the Record doesnt Exist.
                    return 3;
                }
            }
            catch (Exception e)
            {

                return -1;
            }

        }

        /// <summary>
        /// Sets flags in the caller's UploadDataFlags from each UploadedData type ID stored for the
        /// customer. Flags are only ever set to true here, never cleared, so the caller should pass
        /// them in their reset state. Returns -2 when the customer has no upload rows, 0 otherwise,
        /// and -1 on an exception (the message goes to strErrorMsg).
        /// </summary>
        public int CheckUploadDatStatus(int intCustmerID, ref UploadDataFlags stctUploaddataFlag)
        {
            try
            {
                string strSqlQuery = "SELECT lngUploadedTypeID FROM UploadedData where lngCustomerID =" + intCustmerID;

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.
                                        GetDataAccessLayer
                                            (DataProviderType.MSAccess, strConnectionStringDownloadDB);

                DataSet objDSet1 = objRADALAppDatabase.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (objDSet1.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in objDSet1.Tables[0].Rows)
                    {
                        // IDs 1 to 4 mark history data and 5 to 8 mark walk-test data. An ID that
                        // is empty or not numeric makes int.Parse throw, which ends the scan with
                        // -1.
                        if (int.Parse(row["lngUploadedTypeID"].ToString()) >= 1 && int.Parse(row["lngUploadedTypeID"].ToString()) <= 4)
                            stctUploaddataFlag.blnHistoryData = true;

                        if (int.Parse(row["lngUploadedTypeID"].ToString()) >= 5 && int.Parse(row["lngUploadedTypeID"].ToString()) <= 8)
                            stctUploaddataFlag.blnWalkTestData = true;

                        if (int.Parse(row["lngUploadedTypeID"].ToString()) == 9)
                            stctUploaddataFlag.blnTimeData = true;
                        // ID 8 sets these flags as well as the walk-test flag. For example, rows
                        // with IDs 3 and 8 set history, walk test, voltage and system status, but
                        // leave the time flag unchanged.
                        if (int.Parse(row["lngUploadedTypeID"].ToString()) == 10 || int.Parse(row["lngUploadedTypeID"].ToString()) == 8)
                        {
                            stctUploaddataFlag.blnVoltageData = true;
                            stctUploaddataFlag.blnSystemStatusData = true;
                        }
                    }

                }
                else
                    return -2;

                return 0;
            }
            catch (Exception objEx)
            {
                strErrorMsg = objEx.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Unlike the other methods here, 1 means "found": 1 when the customer has any UploadedData
        /// rows, 0 when none, and -1 on an exception.
        /// </summary>
        public int checkUploadFileExists(int intCustomerId)
        {
            try
            {
                string strSQLQuery = "SELECT Count(*) FROM UploadedData WHERE lngCustomerID = " + intCustomerId;

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.
                                        GetDataAccessLayer
                                            (DataProviderType.MSAccess, strConnectionStringDownloadDB);

                int intCount = int.Parse(objRADALAppDatabase.ExecuteScalar(strSQLQuery, System.Data.CommandType.Text).ToString());

                if (intCount > 0)
                {
                    //Found
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return -1;
            }


        }

        /// <summary>
        /// Removes all upload rows for the customer. Returns 0 when at least one row was deleted, 1
        /// when there was nothing to delete, and -1 on an exception.
        /// </summary>
        public int deleteUplaodedData(int intCustomerId)
        {
            try
            {
                string strSQLQuery = "DELETE * FROM UploadedData WHERE lngCustomerID = " + intCustomerId;

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.
                                        GetDataAccessLayer
                                            (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                int intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery);
                if (intRowsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the customer's last-modified value for one configuration type as text through
        /// the ref parameter. Returns 1 when the type is null, 2 when no Configuration row matches,
        /// 0 on success, and -1 on an exception.
        /// </summary>
        public int getLastModifiedDate(int intCustomerId, String strConfigurationType, ref string stringDateTime)
        {
            DataSet objResultSet = new DataSet();
            try
            {
                if (strConfigurationType != null)
                {
                    Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                    string strSQLQuery = "SELECT dtmLastModified FROM Configuration WHERE strConfigType='" +
                        escapeSqlValue(strConfigurationType) + "' And lngCustomerID = " + intCustomerId;

                    objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer
                                        (DataProviderType.MSAccess, strConnectionStringDownloadDB);
                    objResultSet = objRADALAppDatabase.ExecuteDataSet
                                   (strSQLQuery, System.Data.CommandType.Text);

                    // The method returns on the first row it visits, so only the first match's
                    // dtmLastModified is used. Its ToString form depends on the current culture.
                    foreach (DataRow drw in objResultSet.Tables[0].Rows)
                    {
                        if (objResultSet.Tables[0].Rows.Count > 0)
                        {
                            stringDateTime = drw[0].ToString();
                            return 0;
                        }
                        else
                        {
                            return 2;
                        }
                    }
                    return 2; //Error- No Data
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Stores the customer's first eight ANNBUS module descriptions as one text value, each
        /// followed by ';'. For example, "A" through "H" become "A;B;C;D;E;F;G;H;". An array
        /// shorter than eight throws and returns -1, and null entries become empty segments.
        /// </summary>
        public int setAnnBusDescription(int intCustomerId, string[] strAnnDescription)
        {
            try
            {
                string strValue = "";
                for (int i = 0; i < 8; i++)
                {
                    strValue = strValue + strAnnDescription[i] + ";";
                }

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
                objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                string strSQLQuery = "SELECT * FROM ANNBUSDescription WHERE intCustomerID = " + intCustomerId;

                DataSet objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, CommandType.Text);

                int intRowsAffected;

                // Works as an upsert. An existing customer row is updated, and a failed update
                // returns 1. Otherwise a new row is inserted, and a failed insert returns -1.
                if (objResultSet.Tables[0].Rows.Count > 0)
                {
                    strSQLQuery = "UPDATE ANNBUSDescription SET strANNBUSModuleDescription = '" + escapeSqlValue(strValue) + "'" + "WHERE intCustomerID = " + intCustomerId;
                    intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery, CommandType.Text);

                    if (intRowsAffected == 0)
                        return 1;
                }
                else
                {
                    strSQLQuery = "INSERT INTO ANNBUSDescription(intCustomerID,strANNBUSModuleDescription) VALUES(" + intCustomerId + ",'" + escapeSqlValue(strValue) + "')";
                    intRowsAffected = objRADALAppDatabase.ExecuteQuery(strSQLQuery, CommandType.Text);

                    if (intRowsAffected == 0)
                        return -1;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Reads the stored description text and replaces the caller's array with parseString's
        /// result. A missing row means an empty string is parsed. The method returns 0 whenever
        /// parseString gives a non-null array and -1 otherwise. It has no catch, so database errors
        /// reach the caller.
        /// </summary>
        public int getAnnBusDescription(int intCustomerId, ref string[] strAnnDescription)
        {
            string strAnnBusModuleDescription = "";
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objRADALAppDatabase;
            objRADALAppDatabase = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);

            string strSQLQuery = "SELECT * FROM ANNBUSDescription WHERE intCustomerID = " + intCustomerId;

            DataSet objResultSet = objRADALAppDatabase.ExecuteDataSet(strSQLQuery, CommandType.Text);

            if (objResultSet.Tables[0].Rows.Count > 0)
            {
                strAnnBusModuleDescription = objResultSet.Tables[0].Rows[0]["strANNBUSModuleDescription"].ToString();
            }

            strAnnDescription = parseString(';', strAnnBusModuleDescription);

            if (strAnnDescription != null)
                return 0;

            return -1;

        }

    }

}
