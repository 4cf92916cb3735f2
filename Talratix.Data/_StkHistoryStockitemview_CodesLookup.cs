/*
 * Loads all rows of the named table, sorted by a key column, and builds a key-to-value dictionary
 * from them. Table and key column names are checked against a character pattern before being
 * placed in the SQL, and an empty dictionary comes back when a check or the load fails.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data {
    public class _StkHistoryStockitemview_CodesLookup : DataEntity {
        /// <summary>
        /// Accepts letters, digits, underscore, $, #, dot and double quote, so "dbo.Items" passes
        /// but "Items; drop" fails.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex("^[A-Za-z0-9_$#.\"]+$");

        public _StkHistoryStockitemview_CodesLookup(string table) {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            Dictionary<object, object> result = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // valueColumn is not checked because it is never concatenated into the SQL text.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
                return result;
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn)) {
                // Using one column for both key and value selects Key display mode.
                if (keyColumn.Equals(valueColumn))
                    result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                else
                    result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
            }

            return result;
        }

        private static bool IsIdentifier(string name) {
            // Rejects null or empty names before the regex runs.
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
