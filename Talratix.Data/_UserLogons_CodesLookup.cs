/*
 * Builds a key/value dictionary from the table named at construction, by setting the connection
 * string, checking that the table and key column names look like plain identifiers, loading all
 * rows ordered by the key column, and passing them to the inherited lookup builder.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
    public class _UserLogons_CodesLookup : Talratix.Data.Core.DataEntity 
    {
        /// <summary>
        /// Matches a letter or underscore followed by letters, digits, _, $ or #, with one optional
        /// dotted part, so "dbo.Users" matches but "a.b.c" and "x y" do not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _UserLogons_CodesLookup(String table)
        {
            this.Table = table;
        }	
        public Dictionary<Object, Object> GetLookup(String connectionString, String keyColumn, String valueColumn)
        {
            Dictionary<Object, Object> lookup = new Dictionary<Object, Object>();

            this.ConnectionString = connectionString;
            // These names are concatenated into the SQL text, so an empty or non-matching name
            // returns the empty dictionary without querying.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // Matching column names show the value alone; the comparison is
                // case-sensitive.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Core.LookupDisplayMode.Value);
                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, Core.LookupDisplayMode.KeyAndValue);
                }
            }

            // Stays empty when loading the query fails.
            return lookup;
        }

        private static bool IsSafeIdentifier(String name)
        {
            return !String.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
