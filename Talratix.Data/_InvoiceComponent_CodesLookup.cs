/*
 * Builds a key-to-value dictionary from every row of a named table, sorted by the key column,
 * after checking the table and key column names against an identifier pattern before they are
 * concatenated into SQL.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data {
    public class _InvoiceComponent_CodesLookup : DataEntity {
        /// <summary>
        /// Accepts dotted names such as schema.table, where each part starts with a letter or
        /// underscore, so spaces, quotes or brackets fail the match.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

        public _InvoiceComponent_CodesLookup(string table) {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // A rejected name yields an empty dictionary, the same result as a failed load;
            // valueColumn isn't checked because it never enters the SQL text.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn)) {
                return lookup;
            }
            if (this.Query.LoadFromSql(@"Select * from " + Table + " order by " + keyColumn, new object[0])) {
                // The comparison is case-sensitive, so "Id" and "ID" take the KeyAndValue branch.
                if (keyColumn.Equals(valueColumn)) {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                } else {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsSafeIdentifier(string name) {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
