// Stands in for Oracle.ManagedDataAccess.Client.OracleParameter, OracleParameterCollection and
// OracleDbType (ODP.NET managed driver). Values are handed to Npgsql typed by OracleDbType and
// converted as Oracle converts them on binding; an empty string binds as NULL, as in Oracle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Each parameter keeps an optional OracleDbType or infers one from its value, and ProviderType
    /// and ProviderValue turn that into the Npgsql type and value that OracleCommand binds. Only
    /// nine of ODP.NET's OracleDbType members exist here, so code naming any other member does not
    /// compile against this enum.
    /// </summary>
    public enum OracleDbType
    {
        Date,
        Decimal,
        Int32,
        Long,
        NClob,
        NVarchar2,
        Raw,
        TimeStamp,
        Varchar2
    }

    public sealed class OracleParameter : DbParameter
    {
        private OracleDbType? oracleDbType;

        public OracleParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public OracleParameter(string parameterName, object obj) : this()
        {
            ParameterName = parameterName;
            Value = obj;
        }

        public OracleParameter(string parameterName, OracleDbType oraType) : this()
        {
            ParameterName = parameterName;
            oracleDbType = oraType;
        }

        public OracleParameter(string parameterName, OracleDbType oraType, int size) : this(parameterName, oraType)
        {
            Size = size;
        }

        public OracleParameter(string parameterName, OracleDbType oraType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object obj) : this(parameterName, oraType, size)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceColumn = srcColumn;
            SourceVersion = srcVersion;
            Value = obj;
        }

        // Without a type of its own, the type follows the value, as in ODP.NET.
        public OracleDbType OracleDbType
        {
            get
            {
                if (oracleDbType.HasValue)
                {
                    return oracleDbType.Value;
                }
                if (Value is DateTime)
                {
                    return OracleDbType.TimeStamp;
                }
                if (Value is byte[])
                {
                    return OracleDbType.Raw;
                }
                // short and byte infer Int32, and long, double and float below infer Decimal,
                // because this enum has no Int16, Byte, Int64, Double or Single, which ODP.NET
                // infers for those values.
                if (Value is int || Value is short || Value is byte)
                {
                    return OracleDbType.Int32;
                }
                if (Value is decimal || Value is long || Value is double || Value is float)
                {
                    return OracleDbType.Decimal;
                }
                return OracleDbType.Varchar2;
            }
            set { oracleDbType = value; }
        }

        public override DbType DbType
        {
            get
            {
                switch (OracleDbType)
                {
                    case OracleDbType.Int32: return DbType.Int32;
                    case OracleDbType.Decimal: return DbType.Decimal;
                    case OracleDbType.Date: return DbType.Date;
                    case OracleDbType.TimeStamp: return DbType.DateTime;
                    case OracleDbType.Raw: return DbType.Binary;
                    case OracleDbType.Varchar2: return DbType.AnsiString;
                    default: return DbType.String;
                }
            }
            set
            {
                // Int16 becomes Int32, Int64, Double and Single become Decimal, and any type not
                // listed becomes NVarchar2, so DbType can read back other than it was set: Int64
                // reads back as Decimal, where ODP.NET keeps these apart.
                switch (value)
                {
                    case DbType.Int16:
                    case DbType.Int32: oracleDbType = OracleDbType.Int32; break;
                    case DbType.Int64:
                    case DbType.Decimal:
                    case DbType.Double:
                    case DbType.Single: oracleDbType = OracleDbType.Decimal; break;
                    case DbType.Date: oracleDbType = OracleDbType.Date; break;
                    case DbType.DateTime: oracleDbType = OracleDbType.TimeStamp; break;
                    case DbType.Binary: oracleDbType = OracleDbType.Raw; break;
                    case DbType.AnsiString: oracleDbType = OracleDbType.Varchar2; break;
                    default: oracleDbType = OracleDbType.NVarchar2; break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }

        public override void ResetDbType()
        {
            oracleDbType = null;
        }

        // The Npgsql type and value this parameter binds as.
        internal NpgsqlDbType ProviderType
        {
            get
            {
                if (!oracleDbType.HasValue && !(Value is byte[]))
                {
                    // An untyped value goes as text for the server to read by where it stands,
                    // as Oracle converts a bind to the type of the column it meets.
                    return NpgsqlDbType.Unknown;
                }
                switch (OracleDbType)
                {
                    case OracleDbType.Int32: return NpgsqlDbType.Integer;
                    case OracleDbType.Decimal: return NpgsqlDbType.Numeric;
                    case OracleDbType.Date:
                    case OracleDbType.TimeStamp: return NpgsqlDbType.Timestamp;
                    case OracleDbType.Raw: return NpgsqlDbType.Bytea;
                    default: return NpgsqlDbType.Text;
                }
            }
        }

        internal object ProviderValue
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull)
                {
                    return DBNull.Value;
                }
                CultureInfo c = CultureInfo.InvariantCulture;
                string s;
                if (ProviderType == NpgsqlDbType.Unknown)
                {
                    s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", c) : Convert.ToString(v, c);
                    return s.Length == 0 ? (object)DBNull.Value : s;
                }
                switch (OracleDbType)
                {
                    case OracleDbType.Int32: return Convert.ToInt32(v, c);
                    case OracleDbType.Decimal: return Convert.ToDecimal(v, c);
                    case OracleDbType.Date:
                    case OracleDbType.TimeStamp: return v is DateTime ? v : Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                    case OracleDbType.Raw: return v;
                    default:
                        s = v is string ? (string)v : Convert.ToString(v, c);
                        return s.Length == 0 ? (object)DBNull.Value : s;
                }
            }
        }
    }

    /// <summary>
    /// Only Add with a parameter object is offered; ODP.NET's Add(name, value) and Add(name,
    /// OracleDbType) forms are not, so calls to them do not compile here.
    /// </summary>
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter param)
        {
            items.Add(param);
            return param;
        }

        public new OracleParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override int Add(object value)
        {
            items.Add((OracleParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values)
            {
                Add(v);
            }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as OracleParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as OracleParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (OracleParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as OracleParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (OracleParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (OracleParameter)value;
        }
    }
}
