/*
 * Loads a key-to-value dictionary from a table named at construction. The table and key column
 * names are checked against an identifier pattern, rows are read ordered by the key column, and
 * the inherited three-argument GetLookup builds the result.
 */
using Talratix.Data.Core;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
    public class _ReportText_CodesLookup : DataEntity
    {
        /// <summary>
        /// The name starts with a letter or underscore, then has letters, digits, _, $ or #, with
        /// one optional dot part: "dbo.Codes" matches, "Codes;x" does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _ReportText_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> temp = new Dictionary<object, object>();
            this.ConnectionString = connectionString;

            // Both names are concatenated into the SQL below, so a failed check returns the empty
            // dictionary.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
            {
                return temp;
            }

            // If the load returns false, the empty dictionary is returned.
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // When the key and value columns match, Key mode is used; otherwise KeyAndValue is
                // used.
                if (keyColumn.Equals(valueColumn))
                {
                    temp = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    temp = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return temp;
        }

        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
