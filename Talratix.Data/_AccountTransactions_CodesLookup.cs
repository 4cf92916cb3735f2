using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.OleDb;

using Talratix.Data.Core;

namespace Talratix.Data
{
	#region _AccountTransactions Lookup

	/// <summary>
	/// Reference Table: _AccountTransactions_CodesLookup
	/// </summary>
	public class _AccountTransactions_CodesLookup : DataEntity
	{
        /// <summary>
        /// Reference Table: _AccountTransactions_CodesLookup
        /// </summary>
        /// <param name="table">Table name</param>
		public _AccountTransactions_CodesLookup(string table)
		{
			Table = table;
		}

        /// <summary>
        /// Builds a key/value lookup from the table, ordered by the key column.
        /// </summary>
        /// <param name="connectionString">connectionStringLOCAL</param>
        /// <param name="keyColumn">Key Column Name</param>
        /// <param name="valueColumn">Value Column Name</param>
        /// <returns>Lookup of key column values to value column values</returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> accountTransLookup = new Dictionary<object, object>();
            ConnectionString = connectionString;

            // Table and key column are joined into the SQL text, so both must pass the identifier
            // check; an empty lookup is returned rather than running a query built from a bad
            // name.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
            {
                return accountTransLookup;
            }

            // The value column is not checked here because it is never put into the SQL; it only
            // picks which loaded column supplies the lookup values.
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // Equals is case-sensitive, so "ZO_CODE" and "zo_code" take the explicit-column
                // path.
                if (keyColumn.Equals(valueColumn))
                {
                    accountTransLookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    accountTransLookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
            }

            return accountTransLookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            // Allows a leading letter or underscore, then letters, digits, _, $, # and dots, so
            // "SCHEMA.TABLE" passes but spaces, quotes and semicolons do not.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#.]*$");
        }
	}

    #endregion
}
