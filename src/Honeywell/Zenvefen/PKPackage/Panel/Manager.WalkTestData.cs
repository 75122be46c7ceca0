/*
 * Stores and reads back the four walk-test text blocks of a customer's panel in the UploadedData
 * table of the download database, where upload type IDs 5 to 8 map to strWalktest1 through
 * strWalktest4 on facp.objWalktestExpImp. The import method writes one type per call, and the two
 * read methods load every stored type at once, either into facp.walktestData or back into the four
 * export strings. All three methods set the shared udtPanelRevision.lngPanelRevisionID to 1 before
 * building SQL, so every row read or written carries revision 1. They report through integer codes
 * and leave the exception message in the shared strErrorMsg field.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using System;
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using System.Data;
    public partial class Manager
    {

          #region WalkTest

        /// <summary>
        /// Saves the walk-test text for one upload type, taken from facp.objWalktestExpImp, by
        /// updating the customer's existing row or inserting a new one. It returns 0 on success, 1
        /// when an update changes no rows, and -1 after a caught exception.
        /// </summary>
        public int AddWalktestDataToDBForImport(int intCustomerID, int GroupNo, int intUploadTypeID,string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            try
            {
                // Runs before the existence check below, so the SELECT sees the table after this
                // delete.
                deleteWalkTestdDataForInsertion(intCustomerID, intUploadTypeID);

                // Uses the download database connection, which holds UploadedData.
                DataAccessLayerBaseClass objDataAccessLayer =DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer,strConnectionStringDownloadDB);
                
                WalkTest objWalktest = new WalkTest();
                string strSql = "";
                string strMaxSql = "";
                // Sets the shared revision field, so later queries in this class also see revision
                // 1.
                udtPanelRevision.lngPanelRevisionID = 1;

                // Integer values are joined straight into the SQL text, while string values below
                // pass through EscapeSqlText and sit inside single quotes.
                strSql = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID;

                DataSet ds = objDataAccessLayer.ExecuteDataSet(strSql, System.Data.CommandType.Text);

                //Update

                int intResult;
                // An existing row for this customer, revision and type means update, and no row
                // means insert.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each case writes a different source field with the same statement shape, for
                    // example type 7 stores strWalktest3; the UPDATE matches on customer and type
                    // only, not on revision.
                    switch (intUploadTypeID)
                    {
                        case 5:
                            strSql = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest1) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 6:
                            strSql = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest2) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 7:
                            strSql = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest3) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 8:
                            strSql = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest4) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                    }

                    // ExecuteQuery's return value is read as a count of affected rows.
                    intResult = objDataAccessLayer.ExecuteQuery(strSql, System.Data.CommandType.Text);

                    // Returns 1 rather than -1, so a missed update stays distinct from an
                    // exception.
                    if (intResult == 0) return 1;

                }
                else //Insert
                {
                    // Uses the same type-to-field mapping as the update branch, for example type 5
                    // inserts strWalktest1.
                    switch (intUploadTypeID)
                    {
                        case 5:
                            strSql="INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest1) + "','"+ EscapeSqlText(strLastClearedDate) +"','"+ EscapeSqlText(strUploadedDateTime) +"')";
                            break;
                        case 6:
                            strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest2) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                        case 7:
                            strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest3) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                        case 8:
                            strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest4) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                        break;
                    }
                    intResult = objDataAccessLayer.ExecuteQuery(strSql, System.Data.CommandType.Text);

                    if (intResult != 0) return -1;

                   
                }


                return 0;
            }
            catch (Exception ex)
            {
                // Keeps the message in the shared field, and callers see only the -1 code.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }
        /// <summary>
        /// Loads all stored walk-test types for a customer into facp.walktestData, in ascending
        /// type order, and returns 0, or -1 when no rows are found or an exception is caught.
        /// </summary>
        public int GetWalktestDataFromDB(int intCustomerID, ref FACP facp)
        {
            udtPanelRevision.lngPanelRevisionID = 1;
            string strDesc = null;
            string strSql = null;
            DataSet ds = new DataSet();
            int i = 0;
            try
            {
                // BETWEEN 5 AND 8 with ORDER BY ascending fixes the order in which walktestData
                // slots fill.
                strSql = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 5 AND 8 order by lngUploadedTypeID ASC ";

                DataAccessLayerBaseClass objDataAccessLayer =  DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer,strConnectionStringDownloadDB);
                ds = objDataAccessLayer.ExecuteDataSet(strSql, System.Data.CommandType.Text);

                DataAccessLayerBaseClass objDataAccessLayerFixedDB =DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer,strConnectionStringFixedDB);
                // This query runs on objDataAccessLayer, the download connection, with the same
                // SQL as ds, so both data sets hold the same rows.
                DataSet dsFixedDB = objDataAccessLayer.ExecuteDataSet(strSql, System.Data.CommandType.Text);

                // Because of this, a customer with no walk-test rows gets -1 instead of 0.
                if (dsFixedDB.Tables[0].Rows.Count == 0) return -1;


                i = 0;

                if (ds.Tables[0].Rows.Count > 0)
                {
                   
                    // The slot index i counts only the rows processed, so gaps in the type IDs
                    // shift later data forward; rows of types 5 and 7 fill walktestData[0] and
                    // walktestData[1].
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The single & evaluates both int.Parse calls, and a value that fails to
                        // parse throws, which ends in -1.
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) >= 5 & int.Parse(dr["lngUploadedTypeID"].ToString()) <= 8)
                        {

                            // Looks up the type's description in the fixed database; if no
                            // UploadType row matches, ExecuteScalar gives null and ToString
                            // throws, which is caught and returns -1.
                            strDesc = objDataAccessLayerFixedDB.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + dr["lngUploadedTypeID"].ToString(), System.Data.CommandType.Text).ToString();
                            
                            // Passes the trimmed description and the raw stored text, and each
                            // result goes into the next walktestData slot.
                            facp.walktestData[i] = GetWalktestDataFromDBForEachGroup(strDesc.Trim(), dr["strUploadedData"].ToString(), ref facp);
                            i = i + 1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Copies the stored text of each walk-test type back into strWalktest1 through
        /// strWalktest4 for export, with the same return codes as GetWalktestDataFromDB.
        /// </summary>
        public int GetWalktestDataFromDBForExport(int intCustomerID, ref FACP facp)
        {
            udtPanelRevision.lngPanelRevisionID = 1;
            string strDesc = null;
            string strSql = null;
            DataSet ds = new DataSet();
            int i = 0;
            try
            {
                strSql = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 5 AND 8 order by lngUploadedTypeID ASC ";

                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringDownloadDB);
                ds = objDataAccessLayer.ExecuteDataSet(strSql, System.Data.CommandType.Text);

                DataAccessLayerBaseClass objDataAccessLayerFixedDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringFixedDB);
                // As in GetWalktestDataFromDB, this repeats the download query, so the check below
                // fails only when the customer has no rows.
                DataSet dsFixedDB = objDataAccessLayer.ExecuteDataSet(strSql, System.Data.CommandType.Text);

                if (dsFixedDB.Tables[0].Rows.Count == 0) return -1;


                i = 0;

                if (ds.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) >= 5 & int.Parse(dr["lngUploadedTypeID"].ToString()) <= 8)
                        {
                            // The description is fetched but never used in this method, yet a
                            // missing UploadType row still throws and returns -1.
                            strDesc = objDataAccessLayerFixedDB.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + dr["lngUploadedTypeID"].ToString(), System.Data.CommandType.Text).ToString();

                            // Types with no stored row leave their export string as it was; the
                            // row for type 8, for example, overwrites only strWalktest4.
                            switch (int.Parse(dr["lngUploadedTypeID"].ToString()))
                            {
                                case 5:
                                    facp.objWalktestExpImp.strWalktest1 = dr["strUploadedData"].ToString();
                                    break;
                                case 6:
                                    facp.objWalktestExpImp.strWalktest2 = dr["strUploadedData"].ToString();
                                    break;
                                case 7:
                                    facp.objWalktestExpImp.strWalktest3 = dr["strUploadedData"].ToString();
                                    break;
                                case 8:
                                    facp.objWalktestExpImp.strWalktest4 = dr["strUploadedData"].ToString();
                                    break;
                            }
                        }
                    }
                }
                // Reached only after every row is copied; an exception on any row returns -1, with
                // strings set by earlier rows left in place.
                return 0;
            }
            catch (Exception ex)
            {
                // Stores the failure text for the caller, as the other two methods do.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        #endregion WalkTest

    }
}
