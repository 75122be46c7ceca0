/*
 * Holds one customer's contact and panel details and reads and writes them in the CustomerInfo
 * table through an OLE DB data-access layer, building each SQL statement as text and passing every
 * quoted value through EscapeSqlText. Every public method returns an integer status rather than
 * throwing: 0 for success, positive codes for not-found or nothing-changed cases, and usually -1
 * (or -2 for an IOException in the readers) when an exception is caught. The strInUse column holds
 * a semicolon-separated list of PC names. GetInUseData parses that list, and the add, remove and
 * write-access methods rebuild and store it, with getWriteAccess putting its caller first.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    [Serializable]
    public class Customer
    {
        private int intCustomerID;
        private string strFirstName;
        private string strLastName;
        private string strStreet1;
        private string strStreet2;
        private string strCity;
        private string strState;
        private string strZipCode;
        private string strPhoneNumber;
        private string strInUse;
        /// <summary>
        /// Set to the exception message by the -1 paths of the list readers and the write methods;
        /// the single-customer getCustomer does not set it.
        /// </summary>
        private string strCustError;

        private string strPanelType;

        private string strPanelPhoneNumber;

        /// <summary>
        /// Negative ids are clamped, so assigning -5 stores 0; the loaders bypass this by writing
        /// the field directly, while SaveCustomer assigns through it.
        /// </summary>
        public int CustomerID { get { return intCustomerID; } set { if (value < 0) { intCustomerID = 0; } else { intCustomerID = value; } } }
        public string FirstName { get { return strFirstName; } set { strFirstName = value; } }
        public string LastName { get { return strLastName; } set { strLastName = value; } }
        public string PanelType { get { return strPanelType; } set { strPanelType = value; } }
        public string Street1 { get { return strStreet1; } set { strStreet1 = value; } }
        public string Street2 { get { return strStreet2; } set { strStreet2 = value; } }
        public string City { get { return strCity; } set { strCity = value; } }
        public string State { get { return strState; } set { strState = value; } }
        public string ZipCode { get { return strZipCode; } set { strZipCode = value; } }
        public string PhoneNumber { get { return strPhoneNumber; } set { strPhoneNumber = value; } }

        private string InUse { get { return strInUse; } set { strInUse = value; } }
        private string CustomerError { get { return strCustError; } set { strCustError = value; } }
        public string PanelPhoneNumber { get { return strPanelPhoneNumber; } set { strPanelPhoneNumber = value; } }

        /// <summary>
        /// Built once per instance from three appSettings values joined end to end; a missing key
        /// adds nothing, because concatenating a null string yields empty text.
        /// </summary>
        public string strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
        /// <summary>
        /// Constructor
        /// </summary>
        public Customer()
        {
        }

        //write method for retriving a single customer

        /// <summary>
        /// getCustomer method
        /// </summary>
        /// <param name="objCustomer"></param>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int getCustomer(ref Customer objCustomer, int intCustomerID)
        {

            try
            {
                DataSet dstCustomer = new DataSet();

                // Id 0 returns 1 without touching the database; negative ids still run the query
                // and normally find no rows.
                if (intCustomerID == 0)
                {
                    // u can not get customers that doesnt exist in DB
                    return 1;
                }

                string strQuery = "SELECT * FROM CustomerInfo WHERE CustomerId = " + (intCustomerID);

                // Rebuilds the connection string from the current appSettings and overwrites the
                // field, so later calls on this instance use the refreshed value too.
                strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];

                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                dstCustomer = objDAL.ExecuteDataSet(strQuery, CommandType.Text);

                if (dstCustomer.Tables[0].Rows.Count > 0)
                {
                    // Each row overwrites the same object, so if several rows matched, the last
                    // one's values remain.
                    foreach (DataRow dr in dstCustomer.Tables[0].Rows)
                    {
                        // A non-numeric id or a missing column throws here or below and yields -1,
                        // possibly leaving objCustomer filled from only part of a row.
                        objCustomer.intCustomerID = Int32.Parse(dr["CustomerId"].ToString());
                        objCustomer.strFirstName = dr["FirstName"].ToString();
                        objCustomer.strLastName = dr["LastName"].ToString();
                        objCustomer.strStreet1 = dr["Address1"].ToString();
                        objCustomer.strStreet2 = dr["Address2"].ToString();
                        objCustomer.strCity = dr["City"].ToString();
                        objCustomer.strState = dr["State"].ToString();
                        objCustomer.strZipCode = dr["Zip"].ToString();
                        objCustomer.strPhoneNumber = dr["Phone"].ToString();

                        objCustomer.strPanelType = dr["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = dr["PanelPhoneNumber"].ToString();

                    }
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (IOException)
            {
                // I/O failures are reported as -2 so callers can tell them apart from other errors
                // (-1).
                return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// getCustomer method
        /// </summary>
        /// <param name="udtCustomerList"></param>
        /// <returns></returns>
        public int getCustomer(ref ArrayList udtCustomerList)
        {

            // Rows are appended to the caller's list without clearing it first, so earlier entries
            // stay; a failure part way through returns -1 with the rows read so far already added.
            try
            {

                string strQuery = "SELECT * FROM CustomerInfo";
                DataSet dstCustomer = new DataSet();

                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                dstCustomer = objDAL.ExecuteDataSet(strQuery, CommandType.Text);

                if (dstCustomer.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dstCustomer.Tables[0].Rows)
                    {
                        Customer objCustomer = new Customer();
                        objCustomer.intCustomerID = Int32.Parse(dr["CustomerId"].ToString());
                        objCustomer.strFirstName = dr["FirstName"].ToString();
                        objCustomer.strLastName = dr["LastName"].ToString();
                        objCustomer.strStreet1 = dr["Address1"].ToString();
                        objCustomer.strStreet2 = dr["Address2"].ToString();
                        objCustomer.strCity = dr["City"].ToString();
                        objCustomer.strState = dr["State"].ToString();
                        objCustomer.strZipCode = dr["Zip"].ToString();
                        objCustomer.strPhoneNumber = dr["Phone"].ToString();
                        objCustomer.strPanelType = dr["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = dr["PanelPhoneNumber"].ToString();


                        udtCustomerList.Add(objCustomer);
                        //set value as a customer collection type
                    }
                    return 0;
                }
                else
                    return 1;
            }
            catch (IOException)
            {
                return -2;
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;//private Customer error message added from exception
                return -1;
            }
        }
        //Get Customer List for a particular revision
        /// <summary>
        /// getCustomerBasedOnRevision method
        /// </summary>
        /// <param name="udtCustomerList"></param>
        /// <param name="strPanelType"></param>
        /// <returns></returns>
        public int getCustomerBasedOnRevision(ref ArrayList udtCustomerList, string strPanelType)
        {

            try
            {

                // This is a prefix match: "ABC" becomes LIKE 'ABC%' and matches "ABC" and "ABC12".
                // A null panel type escapes to null, which concatenates as empty text, giving LIKE
                // '%'.
                string strQuery = "SELECT * FROM CustomerInfo where PanelType like '" + EscapeSqlText(strPanelType) + "%'";
                DataSet dstCustomer = new DataSet();

                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                dstCustomer = objDAL.ExecuteDataSet(strQuery, CommandType.Text);

                if (dstCustomer.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dstCustomer.Tables[0].Rows)
                    {
                        Customer objCustomer = new Customer();
                        objCustomer.intCustomerID = Int32.Parse(dr["CustomerId"].ToString());
                        objCustomer.strFirstName = dr["FirstName"].ToString();
                        objCustomer.strLastName = dr["LastName"].ToString();
                        objCustomer.strStreet1 = dr["Address1"].ToString();
                        objCustomer.strStreet2 = dr["Address2"].ToString();
                        objCustomer.strCity = dr["City"].ToString();
                        objCustomer.strState = dr["State"].ToString();
                        objCustomer.strZipCode = dr["Zip"].ToString();
                        objCustomer.strPhoneNumber = dr["Phone"].ToString();
                        objCustomer.strPanelType = dr["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = dr["PanelPhoneNumber"].ToString();


                        udtCustomerList.Add(objCustomer);
                        //set value as a customer collection type
                    }
                    return 0;
                }
                else
                    return 1;
            }
            catch (IOException)
            {
                return -2;
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;//private Customer error message added from exception
                return -1;
            }
        }
        //Write method for updating a single customer


        /// <summary>
        /// UpdateCustomer method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int UpdateCustomer(int intCustomerID)
        {
            try
            {
                // A first name is required; without one the method returns 1 and runs no SQL.
                if (string.IsNullOrEmpty(strFirstName))
                {
                    return 1;
                }

                // Null fields escape to null and concatenate as empty text, so they are stored as
                // '' rather than NULL.
                string strQuery = "UPDATE CustomerInfo SET FirstName = '" + EscapeSqlText(strFirstName);
                strQuery = strQuery + "', LastName = '" + EscapeSqlText(strLastName) + "' , Address1 = '" + EscapeSqlText(strStreet1) + "', Address2 = '" + EscapeSqlText(strStreet2) + "', City = '" + EscapeSqlText(strCity) + "' , State = '" + EscapeSqlText(strState) + "', Zip = '" + EscapeSqlText(strZipCode) + "' , Phone = '" + EscapeSqlText(strPhoneNumber);

                // The row is chosen by the intCustomerID parameter, not by this instance's
                // CustomerID.
                strQuery = strQuery + "', PanelType = '" + EscapeSqlText(PanelType) + "', PanelPhoneNumber = '" + EscapeSqlText(strPanelPhoneNumber) + "' WHERE CustomerID = " + intCustomerID;

                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                int intReturn = objDAL.ExecuteQuery(strQuery);

                // 0 when at least one row changed; 5 when no row matched the id.
                if (intReturn > 0)
                    return 0;
                else
                    return 5;//System Error
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;//Private Error message added from exception
                return -1;
            }
        }

        //Write method for saving a single customer

        /// <summary>
        /// SaveCustomer method
        /// </summary>
        /// <returns></returns>
        public int SaveCustomer()
        {
            try
            {
                if (string.IsNullOrEmpty(strFirstName))
                {
                    return 1;
                }

                // CustomerId is not in the column list, and PanelSecretCode always receives the
                // fixed text shown; the new id is read back afterwards.
                string strQuery = "INSERT INTO CustomerInfo ( FirstName,LastName,Address1, Address2, City, State, Zip, Phone,PanelSecretCode,PanelType,PanelPhoneNumber) Values( '";
                strQuery = strQuery + EscapeSqlText(strFirstName) + "','" + EscapeSqlText(strLastName) + "','" + EscapeSqlText(strStreet1) + "', '" + EscapeSqlText(strStreet2) + "', '" + EscapeSqlText(strCity) + "', '" + EscapeSqlText(strState) + "', '" + EscapeSqlText(strZipCode) + "', '" + EscapeSqlText(strPhoneNumber) + "', '0000' ,'" + EscapeSqlText(strPanelType) + "','" + EscapeSqlText(strPanelPhoneNumber) + "')";


                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                int intRetVal = objDAL.ExecuteQuery(strQuery);

                if (intRetVal > 0)
                {
                    // Takes the highest id in the table at the time of this read. For example, if
                    // the table holds ids 3 and 7 and the insert produced 8, this returns 8.
                    strQuery = "Select MAX (CustomerId) FROM CustomerInfo";
                    int intCustomerID = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                    // Only a positive id is stored. Otherwise CustomerID keeps its earlier value,
                    // and the method still returns 0.
                    if (intCustomerID > 0)
                    {
                        this.CustomerID = intCustomerID;
                    }

                    return 0;
                }
                else
                    return 4;//System Error
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;//Private Error message added from exception
                return -1;
            }
        }
        //Write method for deleting a single customer


        /// <summary>
        /// DeleteCustomer method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int DeleteCustomer(int intCustomerID)
        {
            try
            {
                string strQuery;
                // The existence check makes an unknown id return 1, separate from the 4 given when
                // the delete itself changes nothing.
                strQuery = "Select COUNT(*) from CustomerInfo where CustomerId = " + intCustomerID;

                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                int count = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());

                if (count == 0)
                    return 1;

                strQuery = ("DELETE * FROM CustomerInfo where CustomerId = " + intCustomerID);
                int intReturn = objDAL.ExecuteQuery(strQuery);

                if (intReturn > 0)
                    return 0;
                else
                    return 4;//System Error
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;// Private Error message added from exception
                return -1;
            }
        }

        /// <summary>
        /// GetCustomerID method
        /// </summary>
        /// <param name="strPhoneNo"></param>
        /// <returns></returns>
        public int GetCustomerID(string strPhoneNo)
        {
            try
            {
                string strQuery = null;
                int intCustomerID = 0;

                // A null phone number skips the lookup and returns the initial 0, the same value
                // as "not found".
                if (strPhoneNo != null)
                {

                    DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                    // This looks in the Customer table by its strPhoneNumber and lngCustomerID
                    // columns, not in CustomerInfo.
                    strQuery = "Select COUNT(*) from customer where strPhoneNumber = '" + EscapeSqlText(strPhoneNo) + "'";
                    int count = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());

                    if (count > 0)
                    {
                        strQuery = "SELECT lngCustomerID from Customer WHERE strPhoneNumber = '" + EscapeSqlText(strPhoneNo) + "'";

                        // When several rows share the number, the id is whatever single value the
                        // scalar call returns.
                        intCustomerID = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                    }
                    else
                        return 0;
                }
                return intCustomerID;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// GetInUseData method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="udtInUseList"></param>
        /// <returns></returns>
        public int GetInUseData(int intCustomerID, ref ArrayList udtInUseList)
        {
            try
            {
                DataAccessLayerBaseClass objDAL;
                string strValues;

                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                // An unknown id returns 1 before the in-use column is read.
                string strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (intCustomerCount > 0)
                {
                    strQuery = "SELECT strInUse from CustomerInfo WHERE CustomerId = " + intCustomerID;

                    try
                    {

                        objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
                        // A null scalar makes ToString throw NullReferenceException, which the
                        // inner catch maps to 2.
                        strValues = objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString();

                        // A blank or whitespace-only value returns 2 and leaves the caller's list
                        // as it was, because the list is only cleared once there is something to
                        // parse.
                        if ((strValues.Trim() != ""))
                        {
                            string[] strInUseArray;
                            // "PC1;PC2" gives ["PC1","PC2"]; a trailing separator, as in "PC1;",
                            // adds an empty last entry.
                            strInUseArray = strValues.Split(';');
                            // Clearing first makes the list hold exactly this customer's entries,
                            // replacing the caller's earlier contents.
                            udtInUseList.Clear();
                            if (strInUseArray.Length > 0)
                            {
                                for (int intLoop = 0; intLoop < strInUseArray.Length; intLoop++)
                                {
                                    udtInUseList.Add(strInUseArray[intLoop]);
                                }
                            }
                        }
                        else
                        {
                            return 2;
                        }
                        return 0;
                    }
                    catch (NullReferenceException)
                    {
                        return 2;
                    }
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
        /// GetInUseData method
        /// </summary>
        /// <param name="udtInUseList"></param>
        /// <returns></returns>
        public int GetInUseData(ref ArrayList udtInUseList)
        {
            string strValues;

            try
            {
                // The list is cleared up front, so after a return of 2 or -1 it is empty or holds
                // only the entries gathered so far.
                udtInUseList.Clear();
                DataAccessLayerBaseClass objDAL;


                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                string strQuery = "SELECT * from CustomerInfo";
                DataSet dstInUse = objDAL.ExecuteDataSet(strQuery, CommandType.Text);
                if (dstInUse.Tables[0].Rows.Count > 0)
                {
                    // Entries from every customer row go into one list, so a PC name in use on two
                    // customers appears twice.
                    foreach (DataRow dr in dstInUse.Tables[0].Rows)
                    {
                        // Each row has its own try, so a row that throws is skipped and the rest
                        // are still collected.
                        try
                        {
                            strValues = dr["strInUse"].ToString();

                            if ((strValues.Trim() != ""))
                            {
                                string[] strInUseArray;
                                strInUseArray = strValues.Split(';');
                                if (strInUseArray.Length > 0)
                                {
                                    for (int intLoop = 0; intLoop < strInUseArray.Length; intLoop++)
                                    {
                                        udtInUseList.Add(strInUseArray[intLoop]);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                else
                {
                    // 2 means the CustomerInfo table has no rows at all.
                    return 2;
                }
                return 0;
            }
            catch (NullReferenceException)
            {
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// CheckCustomerInUseData method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns></returns>
        public int CheckCustomerInUseData(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                int intTempVar;
                DataAccessLayerBaseClass objDAL;

                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                string strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (intCustomerCount > 0)
                {

                    // If User has already Selected Customer and U try to do so
                    // without Unselecting earlier Customer . .
                    strQuery = "SELECT strInUse from CustomerInfo WHERE CustomerId = " + intCustomerID;
                    try
                    {

                        // A null value throws NullReferenceException, caught below as 0, meaning
                        // the PC is not listed.
                        string strValues = objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString();
                        if ((strValues.Trim() != ""))
                        {
                            string[] strInUseArray;
                            strInUseArray = strValues.Split(';');
                            if (strInUseArray.Length > 0)
                            {
                                for (intTempVar = 0; intTempVar < strInUseArray.Length; intTempVar++)
                                {
                                    // The match is an exact, case-sensitive string comparison
                                    // against each entry.
                                    if (strInUseArray[intTempVar] == strCustomerPCName)
                                    {
                                        return 2;
                                    }
                                }
                            }
                        }
                        // 0 also covers a blank in-use value.
                        return 0;
                    }
                    catch (NullReferenceException)
                    {
                        return 0;
                    }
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
        /// RemoveCustomerFromInUseCustData method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns></returns>
        public int RemoveCustomerFromInUseCustData(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                string strQuery;
                int intReturn;

                //Retrive Customers and Customers IN Use (as collection) from database
                DataAccessLayerBaseClass objDAL;
                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                // An unknown customer returns 2 here, whereas the add and write-access methods use
                // 3 for that case.
                if (intCustomerCount <= 0)
                {
                    return 2;
                }

                // If User has already Selected Customer and U try to do so
                // without Unselecting earlier Customer . .




                ArrayList udtInUseList = new ArrayList();
                string strInUseData = "";
                // Any status other than 0 (a blank list, a null value or a failure) skips the
                // edit, and an empty string is written below.
                intReturn = GetInUseData(intCustomerID, ref udtInUseList);
                string strValue;

                if (intReturn == 0 && udtInUseList.Count > 0)
                {
                    // Only the first matching entry is removed. The break is required because
                    // continuing to enumerate an ArrayList after Remove throws
                    // InvalidOperationException.
                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        if (strCustomerPCName == strValue)
                        {
                            udtInUseList.Remove(strValue);
                            break;

                        }
                    }

                    // Rejoins the remaining entries with semicolons: removing "B" from "A;B;C"
                    // gives "A;C".
                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        // While the accumulated text is still blank, the next entry replaces it
                        // rather than being appended, so leading blank entries are dropped.
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + strValue;
                        }
                        else
                        {
                            strInUseData = strValue;
                        }
                    }
                }

                // The column is rewritten even when the name was not in the list, in which case
                // the stored list is unchanged apart from the dropped blank entries.
                strQuery = "UPDATE CustomerInfo SET strInUse = '" + EscapeSqlText(strInUseData) + "' WHERE CustomerId= " + intCustomerID;

                intReturn = objDAL.ExecuteQuery(strQuery);

                // 1 when the update matched no row.
                if (intReturn > 0)

                    return 0;
                else

                    return 1;//System Error
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// addCustomerToInUseCustData method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns></returns>
        public int addCustomerToInUseCustData(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                string strQuery;
                int intReturn;

                DataAccessLayerBaseClass objDAL;
                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                // An unknown customer returns 3.
                if (intCustomerCount <= 0)
                {

                    return 3;
                }

                // If User has already Selected Customer and U try to do so
                // without Unselecting earlier Customer . .




                ArrayList udtInUseList = new ArrayList();
                string strInUseData = "";
                intReturn = GetInUseData(intCustomerID, ref udtInUseList);
                string strValue;

                if (intReturn == 0 && udtInUseList.Count > 0)
                {
                    // A name already in the list returns 2, and nothing is written.
                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        if (strCustomerPCName == strValue)
                        {

                            return 2;
                        }
                    }
                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + strValue;
                        }
                        else
                        {
                            strInUseData = strValue;
                        }
                    }
                    // The caller is appended at the end: adding "C" to "A;B" stores "A;B;C".
                    if (strInUseData.Trim().Length != 0)
                    {
                        strInUseData = strInUseData + ";" + strCustomerPCName;
                    }
                    else
                    {
                        strInUseData = strCustomerPCName;
                    }
                }
                else
                {
                    // Any non-zero status from GetInUseData, including -1 for a failed read, makes
                    // the stored value just the caller's name.
                    strInUseData = strCustomerPCName;
                }

                strQuery = "UPDATE CustomerInfo SET strInUse = '" + EscapeSqlText(strInUseData) + "' WHERE CustomerId= " + intCustomerID;
                intReturn = objDAL.ExecuteQuery(strQuery);

                if (intReturn > 0)
                    return 0;
                else
                    return 1;//System Error
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// getWriteAccess method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns></returns>
        public int getWriteAccess(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                string strQuery;
                int intReturn;

                //Retrive Customers and Customers IN Use (as collection) from database
                DataAccessLayerBaseClass objDAL;
                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;//check customer exists
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (intCustomerCount <= 0)
                {

                    // An unknown customer returns 3.
                    return 3;
                }

                // If User has already Selected Customer and U try to do so
                // without Unselecting earlier Customer . .




                ArrayList udtInUseList = new ArrayList();
                string strInUseData = "";
                bool blnForWriteAccess = false;
                intReturn = GetInUseData(intCustomerID, ref udtInUseList);
                string strValue;

                // The first entry marks the holder of write access. For example, with "A;B;C"
                // stored, caller "B" gives "B;A;C", caller "D" gives "D;A;B;C", and caller "A"
                // returns 2.
                if (intReturn == 0 && udtInUseList.Count > 0)
                {
                    //get First strings in the Collection
                    if (strCustomerPCName == udtInUseList[0].ToString())
                    {
                        // The caller already holds the first position, so 2 is returned and
                        // nothing is written.
                        return 2;
                    }

                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        if (strCustomerPCName == strValue)
                        {


                            // Removing the caller before rebuilding keeps the name from appearing
                            // twice once it is put at the front; the break avoids enumerating the
                            // changed list.
                            udtInUseList.Remove(strValue);
                            blnForWriteAccess = true;
                            break;

                        }
                    }

                    foreach (object tempLoopVar_strValue in udtInUseList)
                    {
                        strValue = (string)tempLoopVar_strValue;
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + strValue;
                        }
                        else
                        {
                            strInUseData = strValue;
                        }
                    }
                    if (strInUseData.Trim().Length != 0)
                    {
                        // The caller is prepended, so the name now holds the first position.
                        strInUseData = strCustomerPCName + ";" + strInUseData;
                    }
                    else
                    {
                        strInUseData = strCustomerPCName;
                    }
                }
                else
                {
                    // With no usable list, including after a failed read, the caller becomes the
                    // only entry.
                    strInUseData = strCustomerPCName;
                }

                strQuery = "UPDATE CustomerInfo SET strInUse = '" + EscapeSqlText(strInUseData) + "' WHERE CustomerId= " + intCustomerID;

                intReturn = objDAL.ExecuteQuery(strQuery);

                if (intReturn > 0)
                    return 0;
                else
                    return 1;//System Error
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// getPanelPhoneNo method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strPanelPhNo"></param>
        /// <returns></returns>
        public int getPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {
                DataAccessLayerBaseClass objDAL;

                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                string strQuery = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intCustomerCount = Int32.Parse(objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString());
                // An unknown customer returns 1, and strPanelPhNo is left unchanged.
                if (intCustomerCount <= 0)
                {
                    return 1;
                }

                strQuery = "SELECT PanelPhoneNumber from CustomerInfo WHERE CustomerId = " + intCustomerID;
                try
                {
                    // A null scalar makes ToString throw NullReferenceException, handled below by
                    // clearing strPanelPhNo and returning 2; an empty value also returns 2 but
                    // leaves strPanelPhNo unchanged.
                    if (objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString() == null)
                    {
                        return 2;
                    }
                    if (objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString() == "")
                    {
                        return 2;
                    }

                    // The output is only assigned after the empty checks pass, by running the
                    // query again.
                    strPanelPhNo = objDAL.ExecuteScalar(strQuery, CommandType.Text).ToString();
                    return 0;

                }
                catch (NullReferenceException)
                {
                    strPanelPhNo = "";
                    return 2;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        ///  setPanelPhoneNo method
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strPanelPhNo"></param>
        /// <returns></returns>
        public int setPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {
                int intReturn;
                string strQuery;

                DataAccessLayerBaseClass objDAL;
                objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);

                // Because the parameter is passed by ref, a null is replaced with "" in the
                // caller's variable as well as in the stored value.
                if (strPanelPhNo == null)
                {
                    strPanelPhNo = "";
                }
                strQuery = "UPDATE CustomerInfo SET PanelPhoneNumber = '" + EscapeSqlText(strPanelPhNo) + "' WHERE CustomerId= " + intCustomerID;

                intReturn = objDAL.ExecuteQuery(strQuery);

                // 3 when no row has the given id.
                if (intReturn > 0)
                    return 0;
                else
                    return 3;//System Error
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a quoted SQL text literal
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string strValue)
        {
            // Null passes through; when concatenated into a query it becomes empty text, so the
            // column gets ''.
            if (strValue == null)
            {
                return null;
            }
            // "O'Brien" becomes "O''Brien", which SQL reads back as a single quote inside the
            // literal.
            return strValue.Replace("'", "''");
        }
    }
}
