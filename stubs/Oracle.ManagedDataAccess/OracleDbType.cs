// Stand-in for Oracle.ManagedDataAccess.Client.OracleDbType (Oracle's ODP.NET managed client), the bind types the
// data layer names. Values are sent to PostgreSQL untyped (see OracleParameter), so the type only picks Blob/Raw.
namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        Varchar2, NVarchar2, Char, NChar, Decimal, Double, Single, Int16, Int32, Int64,
        Date, TimeStamp, Blob, Clob, NClob, Raw, Long, RefCursor
    }
}
