using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _UserSearch_CodesLookup :DataEntity
	{
		/// <summary>
		/// Plain or dot-qualified names only, such as SCHEMA.TABLE.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		/// <summary>
		///		Creates a lookup entity over the specified underlying table
		/// </summary>
		/// <param name="table">The table that holds the values</param>
		public _UserSearch_CodesLookup(string table) { Table = table; }

		/// <summary>
		///		Returns a lookup for the specified table.  The key column should be unique
		/// </summary>
		/// <param name="connectionString">The connection string of the database</param>
		/// <param name="keyColumn">The column that holds the keys</param>
		/// <param name="valueColumn">The column that holds the values</param>
		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> lookup = new Dictionary<object, object>();
			ConnectionString = connectionString;
			// A null, empty or non-identifier table or key name returns an empty lookup without
			// querying.
			if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
				return lookup;
			// Table and key column are joined straight into the SQL text, so the identifier check
			// above is what keeps other text out of the statement. The value column is never put
			// in the SQL and is not checked.
			if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn)) {
				// Equal key and value columns use key-only display mode.
				if (keyColumn.Equals(valueColumn))
					lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				else lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
			}
			return lookup;
		}

		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
	}
}
