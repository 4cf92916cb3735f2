/*
 * Builds a dictionary from a table named at construction by loading all its rows, ordered by the
 * key column, then passing them to the inherited lookup builder. The table and key names are
 * checked before they are joined into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
    public class _AccountBudget_CodesLookup : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// Matches one plain or double-quoted name, optionally followed by a dot and a second such
        /// name, such as schema.table.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(
            "^([A-Za-z_][A-Za-z0-9_$#]*|\"[^\"]+\")(\\.([A-Za-z_][A-Za-z0-9_$#]*|\"[^\"]+\"))?$");

        public _AccountBudget_CodesLookup(string table)
        {         
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // The value column never enters the SQL text. A failed check returns an empty
            // dictionary.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // The comparison is ordinal and case-sensitive, so "CODE" and "code" take the
                // key-and-value branch.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Core.LookupDisplayMode.Value);

                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            // The null check returns false instead of letting IsMatch throw on null.
            return name != null && IdentifierPattern.IsMatch(name);
        }

    }
}
