/*
 * Exercises the data access layer directly. It covers creating the four configured databases when
 * they are absent, inserts with parameters, literal Jet-style SQL, and schema queries. Tests get a
 * layer from DataAccessLayerFactory, using a connection string built from three appSettings
 * entries. They run SQL through ExecuteQuery, ExecuteScalar, ExecuteDataSet and ExecuteDataReader.
 * Rows are kept apart by customer IDs 77 and 78 and deleted by those IDs, so a rerun meets no rows
 * left by an earlier run.
 */
extern alias Zenvefen;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using Zenvefen::System.Data.OleDb;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Xunit;

namespace Zenvefen.Tests
{
    // The data access layer, the OLE DB stand-in over SQLite and the databases created at start.
    public class DataAccessTests
    {
        /// <summary>
        /// Builds a connection string from the shared prefix, the named database entry and the
        /// credentials, in that order.
        /// </summary>
        static string ConnectionString(string key) =>
            ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings[key] + ConfigurationManager.AppSettings["Credentials"];

        [Fact]
        public void Missing_databases_are_created_with_their_reference_rows()
        {
            // The conventional download database is configured as a relative path, so its file
            // lies under the working directory.
            Assert.Equal(@"Data Source=Data\PSTools-Database\ConfigureDB_Conventional.mdb;", ConfigurationManager.AppSettings["DownloadDBPathConventional"]);
            // Deleting the folder of the fixed conventional database makes CreateMissingDatabases
            // build it again from nothing.
            string fixedPath = OleDbConnection.DataSourcePath(ConnectionString("FixedDBPathConventional"));
            if (Directory.Exists(Path.GetDirectoryName(fixedPath)))
                Directory.Delete(Path.GetDirectoryName(fixedPath), true);

            DataAccessLayerFactory.CreateMissingDatabases();

            // All four databases, the download and the fixed one of each family, must exist after
            // the call.
            foreach (string key in new[] { "DownloadDBPathConventional", "FixedDBPathConventional", "DownloadDBPathAddressable", "FixedDBPathAddressable" })
                Assert.True(File.Exists(OleDbConnection.DataSourcePath(ConnectionString(key))));
            // The fixed database is opened with the MSAccess provider type rather than OleDb, and
            // must already hold its PanelRevision reference row.
            DataAccessLayerBaseClass fixedDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, ConnectionString("FixedDBPathConventional"));
            Assert.Equal("5/10 Zones Conv.", fixedDB.ExecuteScalar("SELECT strpanelRevisiontext FROM PanelRevision", CommandType.Text));
            // A connection string that names a file that does not exist must make the query throw;
            // any exception type passes.
            Assert.ThrowsAny<Exception>(() =>
                DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Data\\None.mdb;").ExecuteQuery("DELETE FROM Customer"));
        }

        [Fact]
        public void A_configuration_is_stored_and_loaded_with_parameters_in_their_order()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            DataAccessLayerBaseClass db = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, ConnectionString("DownloadDBPathConventional"));
            // DELETE * is Jet syntax. Removing customer 77's rows first keeps the single-row read
            // below from finding rows left by earlier runs.
            db.ExecuteQuery("DELETE * FROM Configuration WHERE lngCustomerID = 77", CommandType.Text);
            // A date with whole seconds, so an exact equality check after the round trip is
            // possible.
            DateTime modified = new DateTime(2026, 3, 4, 5, 6, 7);
            // The array lists the parameters in the order their placeholders appear in the VALUES
            // clause. The byte 250 checks that values above 127 survive in the binary column.
            IDataParameter[] parameters =
            {
                new OleDbParameter("@strConfigData", OleDbType.LongVarChar) { Value = "0012" },
                new OleDbParameter("@dtmLastModified", OleDbType.Date) { Value = modified },
                new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary) { Value = new byte[] { 1, 2, 250 } },
            };

            // ExecuteQuery returns the number of affected rows: 1 for this single insert.
            Assert.Equal(1, db.ExecuteQuery("INSERT INTO Configuration (lngCustomerID, strConfigType, strConfigData, dtmLastModified, oleRecordOfCompletion) " +
                "VALUES (77, 'Saved', @strConfigData, @dtmLastModified, @RecordOfCompletion)", parameters));

            DataRow row = db.ExecuteDataSet("SELECT * FROM Configuration WHERE lngCustomerID = 77 AND strConfigType = 'Saved'", CommandType.Text).Tables[0].Rows[0];
            Assert.Equal("0012", row["strConfigData"]);
            Assert.Equal(modified, row["dtmLastModified"]);
            Assert.Equal(new byte[] { 1, 2, 250 }, (byte[])row["oleRecordOfCompletion"]);
            // The reader is disposed by the using block. It must yield the stored text through
            // GetString.
            using (IDataReader reader = db.ExecuteDataReader("SELECT strConfigData FROM Configuration WHERE lngCustomerID = 77", CommandType.Text))
                Assert.True(reader.Read() && reader.GetString(0) == "0012");
        }

        [Fact]
        public void Jet_sql_of_the_program_runs()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            DataAccessLayerBaseClass db = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, ConnectionString("DownloadDBPathConventional"));
            int id = 78;
            // The date goes in as a #...# Jet literal, built from DateTime's text in the current
            // culture.
            db.ExecuteQuery("INSERT INTO Configuration (lngCustomerID, strConfigType, dtmLastModified) VALUES (" + id + ", 'Uploaded', #" + new DateTime(2025, 12, 31, 23, 0, 0) + "#)");

            // Formatting the column with SQLite's strftime must give 2025-12-31 23:00:00, which
            // shows the literal was stored as that date and time.
            Assert.Equal("2025-12-31 23:00:00", db.ExecuteScalar("SELECT strftime('%Y-%m-%d %H:%M:%S', dtmLastModified) FROM Configuration WHERE lngCustomerID = " + id, CommandType.Text));
            // Concatenating true gives the text True, so the query checks that a bare True matches
            // the stored flag. Exactly one ModemSettings row must be selected.
            Assert.Equal(1L, db.ExecuteScalar("SELECT COUNT(*) FROM ModemSettings WHERE ysnSelected = " + true, CommandType.Text));
            db.ExecuteQuery("INSERT INTO Customer (lngCustomerID, strPanelSecretCode) VALUES (" + id + ", 'c1')");
            db.ExecuteQuery("UPDATE Configuration SET strPanelSecretCode = 'k2' WHERE lngCustomerID = " + id);
            // A comma join with aliases. Both tables have strPanelSecretCode, so those columns
            // come back as cust. and config., while strConfigType, which only Configuration has,
            // stays unqualified.
            DataRow joined = db.ExecuteDataSet("select * from Customer cust,Configuration config where cust.lngCustomerID=config.lngCustomerID and cust.lngCustomerID = " + id).Tables[0].Rows[0];
            Assert.Equal("c1", joined["cust.strPanelSecretCode"]);
            Assert.Equal("k2", joined["config.strPanelSecretCode"]);
            Assert.Equal("Uploaded", joined["strConfigType"]);
            db.ExecuteQuery("DELETE FROM Customer WHERE lngCustomerID = " + id);
            // '@x' inside a string literal must stay text and not be taken as a parameter. The SET
            // also qualifies a column with its table name.
            Assert.Equal(1, db.ExecuteQuery("UPDATE Configuration SET Configuration.strConfigData = '@x', strMaintenancePassword = '1' WHERE Configuration.lngCustomerID = " + id));
            Assert.Equal("@x", db.ExecuteScalar("SELECT strConfigData FROM [Configuration] WHERE lngCustomerID = " + id, CommandType.Text));
            // The ID runs straight into 'and' with no space between them, and the statement must
            // still match and delete the single row.
            Assert.Equal(1, db.ExecuteQuery("DELETE * FROM Configuration where lngCustomerID = " + id + "and strConfigType = 'Uploaded'"));
        }

        [Fact]
        public void Schema_calls_list_the_tables_and_columns_an_upgrade_adds()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            string connectionString = ConnectionString("DownloadDBPathConventional");
            DataAccessLayerBaseClass db = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, connectionString);
            // A separate connection on the same string gives access to GetSchema and
            // GetOleDbSchemaTable.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // The column is added only when it is missing, so the test can run again on a
                // database that already has it.
                if (connection.GetSchema("columns").Select("COLUMN_NAME='oleExtra' AND TABLE_NAME='Template'").Length == 0)
                    db.ExecuteDataSet("ALTER TABLE Template ADD COLUMN oleExtra OLEOBJECT", CommandType.Text);
                // A fresh GetSchema call must now report the column exactly once.
                Assert.Single(connection.GetSchema("columns").Select("COLUMN_NAME='oleExtra' AND TABLE_NAME='Template'"));
                // The fourth restriction, table type TABLE, filters the OLE DB Tables schema. Item
                // 2 of each row is TABLE_NAME.
                DataTable tables = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                Assert.Contains(tables.Rows.Cast<DataRow>(), r => r.ItemArray[2].ToString() == "Customer");
            }
        }
    }
}
