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
        }

        public OleDbType OleDbType { get; set; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable { get { return true; } }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public DbType DbType
        {
            get
            {
                switch (OleDbType)
                {
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.Date: return DbType.DateTime;
                    case OleDbType.VarBinary: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            set { }
        }
    }
}
