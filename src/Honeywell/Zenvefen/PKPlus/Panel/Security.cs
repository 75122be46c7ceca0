/*
 * Reads and writes panel settings held in a database reached through an OLE DB data access layer:
 * the download password toggle and the communication port in the AppSettings table, and a
 * customer's panel secret code in CustomerInfo. Every method is static, asks the factory for a
 * layer on each call, and turns failures into return codes or null instead of throwing. Most
 * methods use 0 for success, 1 when an update changed no row, and -1 when an exception was caught.
 */
using System;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;  

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public class Security 
    {

        #region Security Passwords

        /// <summary>
        /// Built once, when the type is first used, by joining three appSettings values in order.
        /// Later changes to those settings are not picked up by methods that use this field.
        /// </summary>
        internal static string strConnStringConfigureDB = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];


        /// <summary>
        /// To retrieve the state of Secret Code ( On or Off ) from Database.
        /// </summary>
        public static int GetDownloadPasswordState(ref bool boolFlg)
        {
            try
            {               
                string strQuery = "SELECT ToggleFlag FROM AppSettings";
                DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnStringConfigureDB);
                // Boolean.Parse accepts only "True" or "False" text, ignoring case and surrounding
                // spaces. A null scalar or other text throws, which returns -1 and leaves boolFlg
                // unchanged.
                boolFlg = Boolean.Parse(objAccessLayer.ExecuteScalar(strQuery, System.Data.CommandType.Text).ToString());

                // This evaluates to 0, the success code.
                return strQuery.Length - strQuery.Length;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To set the state of Secret Code ( On or Off ) in Database.
        /// </summary>
        public static int SetDownloadPasswordState( bool boolFlg)
        {
            try
            {
                // Concatenating the bool writes True or False into the query text.
                string strQuery = "UPDATE AppSettings SET ToggleFlag = " + boolFlg;
                DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnStringConfigureDB);
                int iCount = objAccessLayer.ExecuteQuery(strQuery, System.Data.CommandType.Text);

                // Returns 0 when at least one row was updated, and 1 when none was, as with an
                // empty AppSettings table.
                if (iCount > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To retrieve the Secret Code General in Database
        /// </summary>
        public static string getSecreteCode(int intCustomerID)
        {
            string strPasswordFromDB = null;
            try
            {
                DataSet objDataSet = new DataSet();

                // A customer id of zero or less skips the query, and the method returns null.
                if (intCustomerID > 0)
                {
                    DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnStringConfigureDB);
                    objDataSet = objAccessLayer.ExecuteDataSet("SELECT PanelSecretCode FROM CustomerInfo WHERE CustomerId =" + intCustomerID);

                    // If several rows match, the last one's value is kept.
                    foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                    {
                        strPasswordFromDB = objDataRow["PanelSecretCode"].ToString();
                    }
                }

                return strPasswordFromDB;
            }
            catch (System.Exception)
            {
                // Null is returned both when no row matched and when an exception was caught.
                return null;
            }
        }

        /// <summary>
        /// To update the Secret code of the Panel in Database.
        /// </summary>
        public static int updateSecreteCode(int intCustomerID, string strNewSecretCode)
        {
            try
            {
                DataSet objDataSet = new DataSet();

                if (intCustomerID > 0)
                {
                    DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnStringConfigureDB);
                    // Single quotes in the new code are doubled inside the SQL literal, and a null
                    // code is written as an empty string.
                    String strQuery = "UPDATE CustomerInfo SET PanelSecretCode = '" + (strNewSecretCode ?? "").Replace("'", "''") + "'" + " where CustomerId = " + intCustomerID;
                    int i1 = objAccessLayer.ExecuteQuery(strQuery, System.Data.CommandType.Text);

                    // Returns 0 when a row was updated and 1 when no row matched. A non-positive
                    // id returns 0 without touching the database, and a caught exception returns 1
                    // rather than -1.
                    if (i1 > 0)
                        return 0;
                    else
                        return 1;
                }
                else
                    return 0;
            }
            catch (System.Exception)
            {
                return 1;
            }
        }

        #endregion

        #region CommPort

        /// <summary>
        /// To set the Com port in Database
        /// </summary>
        public static int SetCommPort(string strComPort)
        {
            try
            {
                // This builds the same connection text as strConnStringConfigureDB, but reads the
                // settings again on every call.
                string strConnString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                // The port name is trimmed and its single quotes are doubled; a null argument
                // throws, and the method returns -1.
                string strQuery1 = "UPDATE AppSettings SET CommPort = '" + strComPort.Trim().Replace("'", "''") + "'";
                DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnString); 
                int i1 = objAccessLayer.ExecuteQuery(strQuery1, System.Data.CommandType.Text);

                if (i1 > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To get the Com port from data base
        /// </summary>
        public static int GetCommPort(ref string strComPort)
        {
            try
            {
                DataSet objDataSet = new DataSet();

                string strConnString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass objAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnStringConfigureDB);
                objDataSet = objAccessLayer.ExecuteDataSet("SELECT CommPort FROM AppSettings");
                
                // The last row's value wins. An empty table leaves strComPort unchanged and still
                // returns 0.
                foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                {
                    strComPort = objDataRow["CommPort"].ToString();
                }

                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        #endregion


    }
}
