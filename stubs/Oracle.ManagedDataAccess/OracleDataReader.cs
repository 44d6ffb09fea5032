// Stand-in for Oracle.ManagedDataAccess.Client.OracleDataReader (Oracle's ODP.NET managed client): the Npgsql
// reader with column names upper-case, as Oracle returns unquoted names (this also names DataTable columns on Fill).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader _r;

        internal OracleDataReader(NpgsqlDataReader reader)
        {
            _r = reader;
        }

        public override string GetName(int ordinal) { return _r.GetName(ordinal).ToUpperInvariant(); }

        /// <summary>
        /// Only the ColumnName column is upper-cased here; BaseColumnName and the other name
        /// columns keep the names Npgsql gives, while ODP.NET would report unquoted base column
        /// names in upper case as well.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable t = _r.GetSchemaTable();
            if (t != null)
                foreach (DataRow row in t.Rows) row["ColumnName"] = row["ColumnName"].ToString().ToUpperInvariant();
            return t;
        }

        public override int Depth { get { return _r.Depth; } }
        public override int FieldCount { get { return _r.FieldCount; } }
        public override bool HasRows { get { return _r.HasRows; } }
        public override bool IsClosed { get { return _r.IsClosed; } }
        public override int RecordsAffected { get { return _r.RecordsAffected; } }
        public override object this[int ordinal] { get { return _r[ordinal]; } }
        public override object this[string name] { get { return _r[name]; } }
        public override bool GetBoolean(int ordinal) { return _r.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return _r.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return _r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        /// <summary>
        /// Type names are PostgreSQL's as Npgsql reports them, such as "integer", not Oracle's such
        /// as "NUMBER" or "VARCHAR2" that ODP.NET returns.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return _r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _r.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return _r.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return _r.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return _r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return _r.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return _r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return _r.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return _r.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return _r.GetInt64(ordinal); }
        public override int GetOrdinal(string name) { return _r.GetOrdinal(name); }
        public override string GetString(int ordinal) { return _r.GetString(ordinal); }
        public override object GetValue(int ordinal) { return _r.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _r.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _r.IsDBNull(ordinal); }
        public override bool NextResult() { return _r.NextResult(); }
        public override bool Read() { return _r.Read(); }
        public override void Close() { _r.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _r.Dispose();
            base.Dispose(disposing);
        }
    }
}
