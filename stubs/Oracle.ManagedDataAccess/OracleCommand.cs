// Stand-in for Oracle.ManagedDataAccess.Client.OracleCommand and OracleDataAdapter (Oracle's ODP.NET managed
// client): each execution hands the SQL (after OracleSql.Rewrite) and the binds on to an Npgsql command.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection _parameters = new OracleParameterCollection();

        public OracleCommand() { }

        public OracleCommand(string sql)
        {
            CommandText = sql;
        }

        public OracleCommand(string sql, OracleConnection conn) : this(sql)
        {
            Connection = conn;
        }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OracleConnection Connection { get; set; }
        public new OracleTransaction Transaction { get; set; }
        public new OracleParameterCollection Parameters { get { return _parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OracleTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand cmd = ToNpgsql()) return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand cmd = ToNpgsql()) return cmd.ExecuteScalar();
        }

        public new OracleDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (NpgsqlCommand cmd = ToNpgsql()) return new OracleDataReader(cmd.ExecuteReader(behavior));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        public override void Cancel() { }
        public override void Prepare() { }

        // Binds go by name (leading ':' dropped, Npgsql matches names case-insensitively). Values go as untyped
        // text (NpgsqlDbType.Unknown), so PostgreSQL types each one from where it stands, as Oracle converts a
        // bind to its column's type: "12" fits a numeric column, a DateTime (ISO text) a timestamp column.
        // null, DBNull and "" go as NULL, since Oracle treats '' as NULL. byte[] goes as bytea.
        private NpgsqlCommand ToNpgsql()
        {
            var cmd = new NpgsqlCommand(OracleSql.Rewrite(CommandText), Connection.Npgsql);
            cmd.CommandTimeout = CommandTimeout;
            if (Transaction != null) cmd.Transaction = Transaction.Npgsql;
            foreach (OracleParameter p in _parameters)
            {
                var np = new NpgsqlParameter { ParameterName = p.ParameterName.TrimStart(':'), NpgsqlDbType = NpgsqlDbType.Unknown };
                object v = p.Value;
                if (v == null || v == DBNull.Value || (v is string && (string)v == ""))
                    np.Value = DBNull.Value;
                else if (v is byte[])
                {
                    np.NpgsqlDbType = NpgsqlDbType.Bytea;
                    np.Value = v;
                }
                else if (v is DateTime)
                    np.Value = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFF", CultureInfo.InvariantCulture);
                else
                    np.Value = Convert.ToString(v, CultureInfo.InvariantCulture);
                cmd.Parameters.Add(np);
            }
            return cmd;
        }
    }

    public class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OracleDataAdapter(string sql, OracleConnection conn) : this(new OracleCommand(sql, conn)) { }
    }
}
