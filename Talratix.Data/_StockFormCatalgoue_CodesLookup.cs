/*
 * Loads all rows of the table given at construction, ordered by the key column, and turns them
 * into a key-to-value dictionary through the base entity's lookup.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Talratix.Data.Core;


namespace Talratix.Data
{
	public class _StockFormCatalgoue_CodesLookup : DataEntity
	{
		public _StockFormCatalgoue_CodesLookup(String table)
		{
			Table = table;
		}
		public Dictionary<object, object> GetLookup(String connectionString, String keyColumn, String valueColumn)
		{
		Dictionary<object, object> list = new Dictionary<object, object>();
		ConnectionString = connectionString;
		// Both names must pass the identifier check before being joined into the SQL text; if a
		// check or the load fails, an empty dictionary is returned.
		if (IsIdentifier(Table) && IsIdentifier(keyColumn) && Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
		{
		if (keyColumn.Equals(valueColumn))
		{
		list = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
		}
		else
		{
		list = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
		}
		}
		return list;
       }

		private static bool IsIdentifier(String name)
		{
			// Allows one optional dot-qualified part, so "dbo.Items" passes but spaces, brackets
			// or a second dot fail.
			return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
		}
	}
}
