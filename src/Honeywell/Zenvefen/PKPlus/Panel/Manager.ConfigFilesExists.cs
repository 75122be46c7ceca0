/*
 * Reports whether the configure database holds any ConfigDetails rows for a customer id and
 * configuration type. The type has its single quotes doubled before being spliced into the SQL
 * text, and the scalar count is parsed through its string form. Any exception, from the query or
 * the parse, yields false.
 */
using System;
using System.Data;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        public bool configFilesExists(int iCustomerId, string strConfigurationType)
        {
            try
            {

            string strCommand = @"SELECT Count(*) FROM ConfigDetails WHERE CustomerId = " + iCustomerId + " AND ConfigType = '" + (strConfigurationType ?? string.Empty).Replace("'", "''") + "'";

            DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SQLServer, strConnectionStringConfigureDB);
            int iCount = int.Parse(dataAccessLayer.ExecuteScalar(strCommand, CommandType.Text).ToString());

            if (iCount > 0)
                return true;

            return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
