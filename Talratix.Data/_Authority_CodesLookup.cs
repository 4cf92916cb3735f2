/*
 * Builds a key/value lookup from a table: once the table and key column names pass an identifier
 * check, a select ordered by the key column is loaded and the inherited three-argument GetLookup
 * turns it into a dictionary.
 */
using Talratix.Data.Core;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace Talratix.Data {
    public class _Authority_CodesLookup : DataEntity {
        /// <summary>
        /// Matches one or more dot-separated parts, each a double-quoted name or a letter or
        /// underscore followed by letters, digits, _, $ or #, such as dbo."Auth Codes".
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex("^(\"[^\"]+\"|[A-Za-z_][A-Za-z0-9_$#]*)(\\.(\"[^\"]+\"|[A-Za-z_][A-Za-z0-9_$#]*))*$");

        public _Authority_CodesLookup(string table) {
            Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            Dictionary<object, object> dict = new Dictionary<object, object>();
            ConnectionString = connectionString;
            // A rejected name or a failed load returns an empty dictionary instead of throwing.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn)) {
                return dict;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn) == true) {
                if (keyColumn.Equals(valueColumn)) {
                    dict = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
                } else {
                    dict = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return dict;
        }

        private static bool IsSafeIdentifier(string name) {
            // Null or empty names fail before the pattern is tried.
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
