// Stand-in for Oracle.ManagedDataAccess.Client.OracleConnection and OracleTransaction (Oracle's ODP.NET managed
// client): takes an Oracle-style connection string and hands on to an Npgsql connection to PostgreSQL.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : DbConnection
    {
        private string _connectionString = "";
        internal readonly NpgsqlConnection Npgsql = new NpgsqlConnection();

        public OracleConnection() { }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // "Data Source=HOST:PORT/DBNAME;User Id=U;Password=P" -> Npgsql's Host/Port/Database/Username/Password.
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                var ora = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                var pg = new NpgsqlConnectionStringBuilder();
                object v;
                // Only Data Source, User Id and Password are carried over. Keys such as Pooling or
                // Connection Timeout are dropped here, though ODP.NET honours them, and a TNS
                // alias in Data Source becomes the host name instead of being resolved.
                if (ora.TryGetValue("Data Source", out v))
                {
                    string ds = v.ToString();
                    int slash = ds.IndexOf('/');
                    if (slash >= 0)
                    {
                        pg.Database = ds.Substring(slash + 1);
                        ds = ds.Substring(0, slash);
                    }
                    int colon = ds.IndexOf(':');
                    if (colon >= 0)
                    {
                        pg.Port = int.Parse(ds.Substring(colon + 1));
                        ds = ds.Substring(0, colon);
                    }
                    pg.Host = ds;
                }
                if (ora.TryGetValue("User Id", out v)) pg.Username = v.ToString();
                if (ora.TryGetValue("Password", out v)) pg.Password = v.ToString();
                Npgsql.ConnectionString = pg.ConnectionString;
            }
        }

        public override string Database { get { return Npgsql.Database; } }
        public override string DataSource { get { return Npgsql.DataSource; } }
        /// <summary>
        /// This reports the PostgreSQL server's version, not an Oracle one.
        /// </summary>
        public override string ServerVersion { get { return Npgsql.ServerVersion; } }
        public override ConnectionState State { get { return Npgsql.State; } }
        public override void ChangeDatabase(string databaseName) { Npgsql.ChangeDatabase(databaseName); }
        public override void Open() { Npgsql.Open(); }
        public override void Close() { Npgsql.Close(); }

        public new OracleTransaction BeginTransaction() { return new OracleTransaction(this, Npgsql.BeginTransaction()); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OracleTransaction(this, Npgsql.BeginTransaction(isolationLevel));
        }

        public new OracleCommand CreateCommand() { return new OracleCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Npgsql.Dispose();
            base.Dispose(disposing);
        }
    }

    public class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection _connection;
        internal readonly NpgsqlTransaction Npgsql;

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction transaction)
        {
            _connection = connection;
            Npgsql = transaction;
        }

        public new OracleConnection Connection { get { return _connection; } }
        protected override DbConnection DbConnection { get { return _connection; } }
        public override IsolationLevel IsolationLevel { get { return Npgsql.IsolationLevel; } }
        public override void Commit() { Npgsql.Commit(); }
        public override void Rollback() { Npgsql.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Npgsql.Dispose();
            base.Dispose(disposing);
        }
    }
}
