// Stand-in for System.Data.OleDb.OleDbCommand and OleDbDataAdapter (Microsoft Jet OLE DB): the members the
// data access layer calls. The Jet SQL that the program sends is turned into SQLite's where the two differ
// (DELETE * FROM, SET Table.column, #date# literals, Yes and No, a number run into a keyword, the names of
// shared columns), and its parameters, marked by ? or @name, are bound in the order given, as OLE DB does.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        /// <summary>
        /// In this stub the parameters are a plain list of IDataParameter, not an
        /// OleDbParameterCollection as in System.Data.OleDb. When the command runs, only each
        /// parameter's DbType and Value are read, in the order the markers appear. A parameter's
        /// direction and size are ignored here, so output parameters never receive a value, unlike
        /// OleDb.
        /// </summary>
        public List<IDataParameter> Parameters { get; } = new List<IDataParameter>();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(Connection.Sqlite);
            StringBuilder sql = new StringBuilder();
            string text = CommandText;
            bool update = text.TrimStart().StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase);
            int index = 0;
            while (index < text.Length)
            {
                char c = text[index];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = text.IndexOf(c == '[' ? ']' : c, index + 1);
                    while (c != '[' && end > 0 && end + 1 < text.Length && text[end + 1] == c)
                        end = text.IndexOf(c, end + 2);
                    end = end < 0 ? text.Length - 1 : end;
                    sql.Append(text, index, end - index + 1);
                    index = end + 1;
                }
                else if (c == '#' && text.IndexOf('#', index + 1) > index)
                {
                    int end = text.IndexOf('#', index + 1);
                    DateTime date = DateTime.Parse(text.Substring(index + 1, end - index - 1), CultureInfo.CurrentCulture);
                    sql.Append('\'').Append(date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
                    index = end + 1;
                }
                else if (c == '?' || (c == '@' && index + 1 < text.Length && (char.IsLetterOrDigit(text[index + 1]) || text[index + 1] == '_')))
                {
                    int end = index + 1;
                    while (c == '@' && end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                        end++;
                    int position = command.Parameters.Count;
                    IDataParameter given = Parameters[position];
                    SqliteParameter parameter = new SqliteParameter("@p" + position, given.DbType);
                    parameter.Value = given.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                    sql.Append("@p").Append(position);
                    index = end;
                }
                else
                {
                    int end = index;
                    while (end < text.Length && "'\"[#@?".IndexOf(text[end]) < 0)
                        end++;
                    sql.Append(Plain(text.Substring(index, Math.Max(end, index + 1) - index), update));
                    index = Math.Max(end, index + 1);
                }
            }
            command.CommandText = sql.ToString();
            return command;
        }

        /// <summary>
        /// SQL outside literals and names: Jet's DELETE * FROM, an UPDATE's SET Table.column =, the values Yes
        /// and No, and a number run into AND or OR.
        /// </summary>
        static string Plain(string sql, bool update)
        {
            sql = Regex.Replace(sql, @"\bDELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            if (update)
                sql = Regex.Replace(sql, @"(?<=(\bSET|,)\s*)\w+\.(?=\w+\s*=)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<=[=,(]\s*)(Yes|No)(?=\s*([,)]|$))", m => m.Value.Equals("Yes", StringComparison.OrdinalIgnoreCase) ? "1" : "0", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"(?<![\w.])(\d+)(AND|OR)\b", "$1 $2", RegexOptions.IgnoreCase);
        }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            int rows;
            using (SqliteCommand command = selectCommand.ToSqlite())
                rows = new SqliteDataAdapter(command).Fill(dataSet);
            if (dataSet.Tables.Count > 0)
                NameSharedColumns(dataSet.Tables[dataSet.Tables.Count - 1]);
            // SQLite names a column taken out of a parenthesized join column:1, where Jet keeps its name.
            foreach (DataTable table in dataSet.Tables)
                foreach (DataColumn column in table.Columns)
                    if (Regex.IsMatch(column.ColumnName, @":\d+$") && !table.Columns.Contains(column.ColumnName.Remove(column.ColumnName.LastIndexOf(':'))))
                        column.ColumnName = column.ColumnName.Remove(column.ColumnName.LastIndexOf(':'));
            return rows;
        }

        /// <summary>
        /// Jet names a column that two tables of SELECT * FROM Table alias, Table alias share alias.column.
        /// </summary>
        void NameSharedColumns(DataTable table)
        {
            Match from = Regex.Match(selectCommand.CommandText, @"^\s*SELECT\s+\*\s+FROM\s+(\w+\s+\w+(\s*,\s*\w+\s+\w+)+)\s+WHERE\b", RegexOptions.IgnoreCase);
            if (!from.Success)
                return;
            List<string> names = new List<string>();
            List<string> qualified = new List<string>();
            foreach (string item in from.Groups[1].Value.Split(','))
            {
                string[] parts = item.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + parts[0] + "])", selectCommand.Connection.Sqlite))
                using (SqliteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        names.Add(reader.GetString(1));
                        qualified.Add(parts[1] + "." + reader.GetString(1));
                    }
            }
            if (names.Count != table.Columns.Count)
                return;
            for (int i = 0; i < names.Count; i++)
                if (names.FindAll(name => name.Equals(names[i], StringComparison.OrdinalIgnoreCase)).Count > 1)
                    table.Columns[i].ColumnName = qualified[i];
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.ToSqlite())
                return new SqliteDataAdapter(command).Fill(dataTable);
        }
    }
}
