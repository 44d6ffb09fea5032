// Part of the stand-in for Oracle's ODP.NET managed client: the one place where SQL that PostgreSQL's grammar
// cannot take is rewritten before it goes to Npgsql. Server functions (nvl, isnull, dual, ...) are in
// stubs/oracle-db/compat.sql instead.
namespace Oracle.ManagedDataAccess.Client
{
    internal static class OracleSql
    {
        public static string Rewrite(string sql)
        {
            return sql;
        }
    }
}
