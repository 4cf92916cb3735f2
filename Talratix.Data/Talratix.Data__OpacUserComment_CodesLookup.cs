using System;
using System.Data.OleDb;
using System.Collections.Generic;

using Oracle.ManagedDataAccess.Client;    

using Talratix.Data.Core;  

namespace Talratix.Data
{
    /// <summary>
    /// Lookup entity bound to whatever table name the caller passes in, so one class serves any
    /// code table that has a key and a value column.
    /// </summary>
    public class _OpacUserComment_CodesLookup : DataEntity
    {
        /// <summary>
        /// Generic constructor, sets table name to the specified string.
        /// </summary>
        /// <param name="table">Name of the table from the database.</param>
        public _OpacUserComment_CodesLookup(string table)
		{
			base.Table = table;
		}

		#region OpacMetaData lookup methods

        /// <summary>
        /// Populates key/value pairs from the database connection.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        /// <param name="keyColumn">Name of column to use as the key value.</param>
        /// <param name="valueColumn">Name of column to use as the value value.</param>
        /// <returns>Dictionary key/value pair object.</returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> output = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // The table and key column are joined straight into the SQL text, so both must be
            // plain identifiers; if the load fails the empty dictionary is returned.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return output;
            }
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
            {
                // When key and value name the same column, the key alone is shown; otherwise the
                // key and its value.
                if (keyColumn.Equals(valueColumn))
                {
                    output = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    output = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return output;

        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }

        #endregion

    }
}
