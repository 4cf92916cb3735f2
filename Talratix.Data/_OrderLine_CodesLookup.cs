/*
 * Reads a whole code table, ordered by its key column, into a dictionary of codes for the table
 * named at construction.
 */
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _OrderLine_CodesLookup : DataEntity
	{
		public _OrderLine_CodesLookup(string table)
		{
			Table = table;
		}
  	public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> values = new Dictionary<object, object>();
			ConnectionString = connectionString;
			// Table and keyColumn are pasted into the SQL text, so if either fails the name check
			// the method returns an empty dictionary without querying.
			if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
			{
				return values;
			}
			if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
			{
				// Equal columns, as with LG_GROUP, select Key mode; otherwise KeyAndValue.
				if (keyColumn.Equals(valueColumn)) 
				{
					values = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key); 
				}
				else
				{
					values = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue); 
				}
			}
			return values;
		}

		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
		}
	}
}
