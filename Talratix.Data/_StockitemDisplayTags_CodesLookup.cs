using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// Lookup loader for an arbitrary code table, whose name is fixed per instance at construction.
	/// </summary>
	public class _StockitemDisplayTags_CodesLookup : DataEntity
	{
        public _StockitemDisplayTags_CodesLookup(string table)
        {
            base.Table = table;
        }

        // Get the lookup, col1 the key, and col2 display
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> Retval = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // Table and key column are concatenated into the SQL text, so both must be valid
            // identifiers. If the load fails, an empty dictionary is returned.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return Retval;
            }
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
            {
                // if the columns are the same, just need the key column, or will get an error,
                // if the columns are different, you need the valuecolumn
                if (keyColumn.Equals(valueColumn))
                {
                    Retval = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    Retval = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return Retval;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }

	}
}
