// Stand-in for System.Data.OleDb.OleDbConnection (Microsoft Jet OLE DB): the members the program calls,
// handing the work on to SQLite through Mono.Data.Sqlite. The connection string's Data Source names the
// database file; a relative path is taken from the program's folder.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>The file that the connection string's Data Source names, from the program's folder.</summary>
        public static string DataSourcePath(string connectionString)
        {
            string source = "";
            foreach (string part in connectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    source = part.Substring(equals + 1).Trim();
            }
            if (Path.DirectorySeparatorChar != '\\')
                source = source.Replace('\\', Path.DirectorySeparatorChar);
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, source);
        }

        /// <summary>Opens the database file; like Jet, a missing file is an error.</summary>
        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSourcePath(ConnectionString) + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>The "tables" (TABLE_TYPE) or "columns" (COLUMN_NAME) collection of the user tables.</summary>
        public DataTable GetSchema(string collectionName)
        {
            bool columns = collectionName.Equals("columns", StringComparison.OrdinalIgnoreCase);
            DataTable schema = new DataTable(collectionName);
            foreach (string name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", columns ? "COLUMN_NAME" : "TABLE_TYPE" })
                schema.Columns.Add(name);
            List<string> tables = new List<string>();
            using (SqliteCommand command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name", Sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0));
            foreach (string table in tables)
            {
                if (!columns)
                {
                    schema.Rows.Add(null, null, table, "TABLE");
                    continue;
                }
                using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + table + "])", Sqlite))
                using (SqliteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        schema.Rows.Add(null, null, table, reader["name"]);
            }
            return schema;
        }

        /// <summary>The tables schema rowset (its third column is TABLE_NAME); the user tables are all of type TABLE.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            return GetSchema("tables");
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
