/*
 * Loads every row of a named table ordered by a key column into a key-to-display dictionary, first
 * checking the table and key names against an identifier pattern because both are concatenated
 * into the SQL text.
 */
namespace Talratix.Data
{
    using System;
    using System.Text.RegularExpressions;
    using Talratix.Data.Core;
    using System.Collections.Generic;

    public class _UserAccess_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts one name or a single dotted pair: "dbo.Codes" matches, while "a.b.c", names with
        /// spaces, or a leading digit do not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _UserAccess_CodesLookup(string table)
        {
            Table = table;
        }
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> ret = new Dictionary<object, object>();
            ConnectionString = connectionString;
            // A rejected name returns the empty dictionary without querying. valueColumn is not
            // checked because the query selects every column.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return ret;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // Equals is case-sensitive, so "Code" and "code" choose KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    ret = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    ret = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return ret;
        }

        private static bool IsIdentifier(string name)
        {
            // The null check comes first because Regex.IsMatch throws on null input.
            return name != null && IdentifierPattern.IsMatch(name);
        }
    }
}
