using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Generic table lookup entity.
	/// </summary>
    public class _LocationShelfMaps_CodesLookup : DataEntity
    {
		/// <summary>
		/// Public constructor.
		/// </summary>
		/// <param name="table">The table name.</param>
		public _LocationShelfMaps_CodesLookup(string table)
        {
            // The table name is stored here and later placed straight into the query text.
            Table = table;
        }
    
        /// <summary>
        /// Get a Dictionary of the key and value columns (with key being the key column) from the LocationShelfMaps database table.
        /// </summary>
        /// <param name="connectionString">The database connection string.</param>
        /// <param name="keyColumn">The key column of the LocationShelfMaps database table.</param>
        /// <param name="valueColumn">The value column of the LocationShelfMaps database table.</param>
        /// <returns>A Dictionary containing each row's key and value for further programmatic use.</returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            // Starts empty so callers get an empty dictionary, never null, when the load fails.
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            ConnectionString = connectionString;
            // Rows come back sorted by the key column, so the lookup is filled in key order. An
            // empty result or a failed load leaves the lookup empty.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn, new object[0]))
            {
                // When both columns are the same, the key alone is shown, so the one
                // column's text is not shown twice.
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
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
