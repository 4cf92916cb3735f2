/*
 * Builds a key-to-value dictionary from all rows of a table, sorted by a key column. GetLookup
 * stores the connection string, checks the table and key names against a dotted-name pattern,
 * loads the rows through the inherited Query and then builds the dictionary with the base class's
 * three-argument GetLookup.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
    public class _Report_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts dot-separated names whose parts start with a letter or underscore, followed by
        /// letters, digits, _, $ or #; "dbo.Codes" passes, "my table" fails on the space.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

        public _Report_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<Object, Object> GetLookup(String connectionString, String keyColumn, String valueColumn)
        {
            var lookup = new Dictionary<Object, Object>();

            ConnectionString = connectionString;

            // A name that fails the check yields an empty dictionary rather than an error.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }

            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // Asking for the key as its own value shows the value alone; other columns show the
                // combined key and value.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                } else
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }                
            }

            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            return !String.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
