// Stand-in for Oracle.ManagedDataAccess.Client.OracleParameter and OracleParameterCollection (Oracle's ODP.NET
// managed client): a named bind value, handed on to Npgsql by OracleCommand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleParameter : DbParameter
    {
        private string _name = "";

        public OracleParameter() { }

        public OracleParameter(string name, OracleDbType type)
        {
            ParameterName = name;
            OracleDbType = type;
        }

        public OracleParameter(string name, OracleDbType type, int size) : this(name, type)
        {
            Size = size;
        }

        public OracleParameter(string name, OracleDbType type, ParameterDirection direction) : this(name, type)
        {
            Direction = direction;
        }

        public OracleParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        /// <summary>
        /// In ODP.NET, setting OracleDbType also sets DbType and the reverse; here the two are
        /// separate properties, so DbType stays String whatever OracleDbType is given.
        /// </summary>
        public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get { return _name; } set { _name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> _items = new List<OracleParameter>();

        /// <summary>
        /// Only this Add and Add(object) exist in this stub, while ODP.NET also offers Add
        /// overloads taking a name and an OracleDbType, with an optional value, size or direction.
        /// </summary>
        public OracleParameter Add(OracleParameter value)
        {
            _items.Add(value);
            return value;
        }

        public void AddRange(OracleParameter[] values) { _items.AddRange(values); }

        public new OracleParameter this[int index] { get { return _items[index]; } set { _items[index] = value; } }
        public new OracleParameter this[string name] { get { return _items[IndexOf(name)]; } set { _items[IndexOf(name)] = value; } }

        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }
        public override int Add(object value) { _items.Add((OracleParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains((OracleParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf((OracleParameter)value); }
        public override int IndexOf(string parameterName)
        {
            string name = parameterName.TrimStart(':');
            return _items.FindIndex(p => string.Equals(p.ParameterName.TrimStart(':'), name, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { _items.Insert(index, (OracleParameter)value); }
        public override void Remove(object value) { _items.Remove((OracleParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return _items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (OracleParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[IndexOf(parameterName)] = (OracleParameter)value; }
    }
}
