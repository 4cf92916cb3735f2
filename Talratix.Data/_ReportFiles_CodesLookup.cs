/*
 * Loads a table ordered by a key column and turns it into a key/value dictionary, after checking
 * the table and key names against an identifier pattern.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Talratix.Data
{
    public class _ReportFiles_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts a letter or underscore followed by letters, digits, underscores, $, # or dots,
        /// so "dbo.Codes" matches but "Codes; x" does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#\.]*$");

        public _ReportFiles_CodesLookup(string table)
        {
            Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            var lookup = new Dictionary<object, object>();
            ConnectionString = connectionString;
            // A null or non-matching name returns an empty dictionary without running any query.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
            {
                return (lookup);
            }
            var sql = "Select * from " + Table + " order by " + keyColumn;
            if (Query.LoadFromSql(sql))
            {
                // When key and value are the same column, Key display mode is chosen instead of
                // KeyAndValue.
                if (keyColumn.Equals(valueColumn)) 
                { lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key); }
                else
                { lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue); }
            }
            return (lookup);
        }

        private static bool IsSafeIdentifier(string name)
        {
            return name != null && IdentifierPattern.IsMatch(name);
        }
    }
}
