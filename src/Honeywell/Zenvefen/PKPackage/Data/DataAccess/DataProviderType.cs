namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// The database provider a data access layer is asked for. The program keeps all its data in
    /// Microsoft Access databases through OLE DB; every name its callers use stands for that provider.
    /// </summary>
    public enum DataProviderType
    {
        OleDb,
        OLEDB = OleDb,
        Oledb = OleDb,
        Ole = OleDb,
        JETOLEDB = OleDb,
        AccessOleDb = OleDb,
        Access = OleDb,
        MSAccess = OleDb,
        MsAccess = OleDb,
        MicrosoftAccess = OleDb,
        Ado = OleDb,
        ADOSQL = OleDb,
        ODBC = OleDb,
        SqlServer = OleDb,
        SQLServer = OleDb,
        SqlServerCe = OleDb,
        MSSql = OleDb,
        MicrosoftSqlClient = OleDb,
        Mysql = OleDb
    }
}
