using System.Data;
using System.Data.OleDb;

namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// Runs SQL against one database: each call opens the connection, runs its command and closes it again.
    /// </summary>
    public class DataAccessLayerBaseClass
    {
        public DataAccessLayerBaseClass(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public DataSet ExecuteDataSet(string commandText, CommandType commandType = CommandType.Text)
        {
            DataSet dataSet = new DataSet();
            using (OleDbConnection connection = Open())
                new OleDbDataAdapter(new OleDbCommand(commandText, connection)).Fill(dataSet);
            return dataSet;
        }

        /// <summary>Returns a reader over the rows already read, so that no reader keeps the database open.</summary>
        public IDataReader ExecuteDataReader(string commandText, CommandType commandType)
        {
            DataTable table = new DataTable();
            using (OleDbConnection connection = Open())
                new OleDbDataAdapter(new OleDbCommand(commandText, connection)).Fill(table);
            return table.CreateDataReader();
        }

        public object ExecuteScalar(string commandText, CommandType commandType)
        {
            using (OleDbConnection connection = Open())
                return new OleDbCommand(commandText, connection).ExecuteScalar();
        }

        public int ExecuteQuery(string commandText, CommandType commandType = CommandType.Text)
        {
            return ExecuteQuery(commandText, new IDataParameter[0]);
        }

        /// <summary>Runs a statement with its parameters, bound in the order given; returns the rows it changed.</summary>
        public int ExecuteQuery(string commandText, IDataParameter[] parameters)
        {
            using (OleDbConnection connection = Open())
            {
                OleDbCommand command = new OleDbCommand(commandText, connection);
                command.Parameters.AddRange(parameters);
                return command.ExecuteNonQuery();
            }
        }

        OleDbConnection Open()
        {
            OleDbConnection connection = new OleDbConnection(ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
