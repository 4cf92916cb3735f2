using System;
using System.Data.SqlClient;

using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
    public class _DcProcessTransactionArchive_CodesLookup : DataEntity
    {
        public _DcProcessTransactionArchive_CodesLookup(string table) {
            this.Table = table;
        }
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            Dictionary<object, object> out_data = new Dictionary<object,object>();
            this.ConnectionString = connectionString;
            // Rows come back ordered by the key column. If a name is not a plain identifier or
            // loading fails, the empty dictionary created above is returned instead of null.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn)) {
                return out_data;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn)) {
                // The column names are compared case-sensitively. When both name the same column,
                // only the value is shown, so it isn't printed twice.
                if (keyColumn.Equals(valueColumn)) {
                    out_data = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                } else {
                    out_data = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return out_data;
        }
        private static bool IsIdentifier(string name) {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
