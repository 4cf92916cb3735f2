// Stands in for Oracle.ManagedDataAccess.Client.OracleDataReader (ODP.NET managed driver).
// Holds the rows of a PostgreSQL result read through Npgsql. Column names come back in upper
// case, as Oracle gives unquoted identifiers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Copies all names, types and rows of the Npgsql result when it is built, then closes that
    /// reader. Every read afterward comes from memory and leaves the connection free for other
    /// commands.
    /// </summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly string[] typeNames;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int recordsAffected;
        private int position = -1;
        private bool closed;

        internal OracleDataReader(NpgsqlDataReader reader)
        {
            names = new string[reader.FieldCount];
            types = new Type[reader.FieldCount];
            typeNames = new string[reader.FieldCount];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = reader.GetName(i).ToUpperInvariant();
                // Field types and type names are Npgsql's for the PostgreSQL column, such as
                // integer or text, not the Oracle ones such as NUMBER or VARCHAR2 that ODP.NET
                // reports.
                types[i] = reader.GetFieldType(i);
                typeNames[i] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] row = new object[names.Length];
                reader.GetValues(row);
                rows.Add(row);
            }
            reader.Close();
            recordsAffected = reader.RecordsAffected;
        }

        private object[] Current
        {
            get
            {
                if (position < 0 || position >= rows.Count)
                {
                    throw new InvalidOperationException("No data exists for the row/column.");
                }
                return rows[position];
            }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return names.Length; }
        }

        public override bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public override bool IsClosed
        {
            get { return closed; }
        }

        public override int RecordsAffected
        {
            get { return recordsAffected; }
        }

        public override bool Read()
        {
            if (position < rows.Count)
            {
                position++;
            }
            return position < rows.Count;
        }

        public override bool NextResult()
        {
            // Always false, because only the first result of the command is kept, where ODP.NET
            // would move on to a further one.
            return false;
        }

        public override void Close()
        {
            // Only sets the flag, so rows stay readable after Close here, where ODP.NET throws
            // InvalidOperationException on reading a closed reader.
            closed = true;
        }

        public override string GetName(int ordinal)
        {
            return names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return i;
        }

        public override Type GetFieldType(int ordinal)
        {
            return types[ordinal];
        }

        public override string GetDataTypeName(int ordinal)
        {
            return typeNames[ordinal];
        }

        public override object GetValue(int ordinal)
        {
            return Current[ordinal];
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(Current, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal)
        {
            return Current[ordinal] is DBNull;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
