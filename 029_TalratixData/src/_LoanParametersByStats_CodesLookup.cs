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
            // identifiers; keyColumn also fixes the row order of the lookup.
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
    }
}
