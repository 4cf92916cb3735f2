/*
 * Builds a dictionary from every row of a named table, sorted by a key column, using the base
 * entity's query and lookup helpers. Table and key names must pass an identifier check before
 * being joined into the SQL text; otherwise an empty dictionary is returned.
 */
namespace Talratix.Data
{
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using Talratix.Data.Core;

    public class _LocationHours_CodesLookup : DataEntity
	{
        /// <summary>
        /// Accepts only letters, digits, underscore, $, #, dot and double quote, so spaces,
        /// semicolons and brackets fail.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex("^[A-Za-z0-9_$#.\"]+$");

        public _LocationHours_CodesLookup(string table)
		{
            Table = table;
		}

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }

            ConnectionString = connectionString;
            // If the load fails, the empty dictionary is returned.
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // When key and value are the same column, Key display mode is used instead of
                // KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
	}
}
