using System.Configuration;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// Hands out the data access layer for a connection string, and creates the program's databases.
    /// </summary>
    public static class DataAccessLayerFactory
    {
        /// <summary>The appSettings keys of the databases' Data Source, each database created from Schema\key.sql.</summary>
        static readonly string[] databaseKeys = { "DownloadDBPathConventional", "FixedDBPathConventional", "DownloadDBPathAddressable", "FixedDBPathAddressable" };

        public static DataAccessLayerBaseClass GetDataAccessLayer(DataProviderType dataProviderType, string connectionString)
        {
            return new DataAccessLayerBaseClass(connectionString);
        }

        /// <summary>Creates each database of the settings whose file is missing, with its tables and reference rows.</summary>
        public static void CreateMissingDatabases()
        {
            foreach (string key in databaseKeys)
            {
                string path = OleDbConnection.DataSourcePath(ConfigurationManager.AppSettings["ConnectionString"] +
                    ConfigurationManager.AppSettings[key] + ConfigurationManager.AppSettings["Credentials"]);
                if (File.Exists(path))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                string script;
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Schema." + key + ".sql"))
                using (StreamReader reader = new StreamReader(stream))
                    script = reader.ReadToEnd();
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
                using (SqliteCommand command = new SqliteCommand(script, connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
