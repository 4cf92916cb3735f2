/*
 * Builds a lookup dictionary from every row of a table, ordered by a key column. The table and key
 * column names are checked against a character pattern before being joined into the SQL text. The
 * base class's GetLookup builds the result in Key mode when both columns match and KeyAndValue
 * mode otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _DcProcessAllView_CodesLookup : DataEntity
    {
        /// <summary>
        /// Allows letters, digits, underscore, $, #, dot and double quote, so a name like dbo.Codes
        /// passes but one with spaces or semicolons fails.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex("^[A-Za-z0-9_$#.\"]+$");

        public _DcProcessAllView_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // A rejected name yields an empty dictionary rather than an exception.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }
            // If LoadFromSql returns false, the empty dictionary created above is returned.
            if (this.Query.LoadFromSql(@"Select * from " + this.Table + " order by " + keyColumn))
            {
                // Use the same key and value columns
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            // Null or empty names fail before the pattern runs.
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }

    }
}
