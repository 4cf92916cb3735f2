/*
 * Loads a whole table sorted by a key column and turns it into a key-to-value lookup dictionary
 * through the base entity's query and GetLookup.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _DcUpdateView_CodesLookup : DataEntity 
    {
        public _DcUpdateView_CodesLookup(string table)
        {
            Table = table;
        }

        public Dictionary<System.Object, System.Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<System.Object, System.Object> codes = new Dictionary<System.Object, System.Object>();

            ConnectionString = connectionString;
            // The table and key column names are joined into the SQL text, so both must pass
            // IsIdentifier; if either fails, an empty map is returned without running a query.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return codes;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                if (keyColumn.Equals(valueColumn))
                {
                    codes = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key); 
                }
                else
                {
                    codes = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return codes;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts a leading letter or underscore, then letters, digits, _, $ and #, with
            // optional dotted parts: LIB.BOR_TITLES passes and BOR TITLES fails.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
