// Stand-in for System.Data.OleDb.OleDbParameter and OleDbType (Microsoft Jet OLE DB): the members the
// program calls. OleDbCommand binds them to SQLite in the order they are given, as OLE DB does.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Boolean = 11,
        Integer = 3,
        Date = 7,
        VarChar = 200,
        LongVarChar = 201,
        VarWChar = 202,
        LongVarWChar = 203,
        VarBinary = 204
    }

    public sealed class OleDbParameter : IDataParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
            DbType = dataType == OleDbType.Boolean ? DbType.Boolean : dataType == OleDbType.Integer ? DbType.Int32
                : dataType == OleDbType.Date ? DbType.DateTime : dataType == OleDbType.VarBinary ? DbType.Binary : DbType.String;
        }

        public OleDbType OleDbType { get; set; }
        public DbType DbType { get; set; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable { get { return true; } }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
    }
}
