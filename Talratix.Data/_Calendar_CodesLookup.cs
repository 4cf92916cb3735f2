/*
 * Builds a key-to-value dictionary from rows of the table named at construction, ordered by the
 * key column. The table and key column names are spliced into the SQL text, so both are first
 * checked against an identifier pattern. A failed check, or a failed load, returns an empty
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _Calendar_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts dotted names like schema.table, where each part starts with a letter or
        /// underscore.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

        #region Constructors

        public _Calendar_CodesLookup(string table)
        {
            Table = table;
        }

        #endregion

        #region Object methods

        /// <summary>
        /// Lookup from  [_Calendar_Codes_] based on Table, keyColumn, valueColumn
        /// </summary>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> d = new Dictionary<object, object>();
            ConnectionString = connectionString;
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
                return d;
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // When the key and value columns match, Key display mode is used; otherwise
                // KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                    d = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                else
                    d = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
            }
            return d;
        }

        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
        #endregion
    }
}
