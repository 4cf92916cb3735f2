/*
 * Builds a lookup dictionary from every row of the entity's table, ordered by the key column,
 * after checking the table and key column names against an identifier pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _PeriodicalSubscriptions_CodesLookup : DataEntity
    {
        /// <summary>
        /// A name must start with a letter or underscore, followed by letters, digits, _, $, # or
        /// dots, so "dbo.Codes" matches but "Codes x" does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#.]*$");

        public _PeriodicalSubscriptions_CodesLookup(string table)
        {
            Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> dictionary = new Dictionary<object, object>();
            ConnectionString = connectionString;

            // Table and key column are joined into the SQL text, so a name failing the pattern
            // yields an empty dictionary without querying.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return dictionary;
            }

            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn)){
                // Equal key and value columns select Value mode; different columns select
                // KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    dictionary = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    dictionary = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return dictionary;
        }

        private static bool IsIdentifier(string name)
        {
            // The null check comes first because Regex.IsMatch throws on a null input.
            return name != null && IdentifierPattern.IsMatch(name);
        }
    }
}
