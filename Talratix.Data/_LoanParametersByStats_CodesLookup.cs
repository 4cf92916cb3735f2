using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _LoanParametersByStats_CodesLookup : DataEntity
    {
        public _LoanParametersByStats_CodesLookup(string table)
        {
            base.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            // Returned empty when LoadFromSql reports failure, so callers never get null.
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // Table and keyColumn are joined straight into the SQL text, so both must be plain
            // identifiers, else the empty lookup is returned; keyColumn also fixes the row order
            // of the lookup.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn, new object[0]))
            {
                // Case-sensitive comparison; "Code" and "CODE" take the key-and-value branch.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
