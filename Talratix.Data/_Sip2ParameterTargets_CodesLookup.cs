using System;
using System.Collections.Generic;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data {
    public class _Sip2ParameterTargets_CodesLookup : DataEntity {
        public _Sip2ParameterTargets_CodesLookup(string table) {
            this.Table = table;
        }

        /// <summary>
        /// Gets a dictionary of keys and values from this table
        /// </summary>
        /// <param name="connectionString">The connection string to load the table with</param>
        /// <param name="keyColumn">The column name to use as the key</param>
        /// <param name="valueColumn">The column name to use as the value</param>
        /// <returns>Dictionary of keys and values from this table</returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            // An empty dictionary is returned when the load fails, never null.
            Dictionary<object, object> dict = new Dictionary<object, object>();

            this.ConnectionString = connectionString;
            // The table and key column are concatenated straight into the SQL text, so both must
            // be valid identifiers for the database; the value column is not part of the query.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn)) {
                return dict;
            }
            if (Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn, new object[0])) {
                // Equals is case-sensitive, so "CODE" and "code" are treated as different columns
                // and produce key-then-value output.
                if (keyColumn.Equals(valueColumn)) {
                    dict = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else {
                    dict = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }

            }

            return dict;
        }

        private static bool IsIdentifier(string name) {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
