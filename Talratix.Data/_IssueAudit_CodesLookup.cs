/*
 * Builds a key-to-display dictionary from every row of one table, sorted by the key column. The
 * table and key column names are checked against an identifier pattern first, because both are
 * joined directly into the SQL text.
 */
using Talratix.Data.Core;
using System.Text.RegularExpressions;

namespace Talratix.Data {
    public class _IssueAudit_CodesLookup: DataEntity {
        public _IssueAudit_CodesLookup(string table) {
            this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {

            var ret = new System.Collections.Generic.Dictionary<object, object>();
            this.ConnectionString = connectionString;

            if (!IsIdentifier(this.Table)) {
                throw new System.ArgumentException("Invalid table name.", "table");
            }
            if (!IsIdentifier(keyColumn)) {
                throw new System.ArgumentException("Invalid column name.", "keyColumn");
            }

            // If the load returns false, the empty dictionary created above is returned and no
            // exception is thrown.
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn)) {
                // Equal key and value columns would show the same text twice in KeyAndValue, so
                // only the value is displayed; otherwise key and value.
                if (keyColumn.Equals(valueColumn)) {
                    ret = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Value);
                } else {
                    ret = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return ret;

        }

        /// <summary>
        /// Accepts dot-separated parts. Each part is either a letter followed by letters, digits,
        /// _, $ or #, or a double-quoted name with no inner quote, so dbo.Codes passes and
        /// Codes;drop fails.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(
            "^(?:[\\p{L}][\\p{L}\\p{N}_$#]*|\"[^\"]+\")(?:\\.(?:[\\p{L}][\\p{L}\\p{N}_$#]*|\"[^\"]+\"))*$",
            RegexOptions.CultureInvariant);

        private static bool IsIdentifier(string name) {
            // A null name returns false here and never reaches IsMatch.
            return name != null && IdentifierPattern.IsMatch(name);
        }
    }
}
