/*
 * Builds a lookup dictionary from one table: the constructor fixes the table, and GetLookup checks
 * names, loads every row ordered by key, then passes to an inherited overload.
 */
namespace Talratix.Data
{
	using System;
	using System.Collections.Generic;
	using Talratix.Data.Core;

	public class _TalratixMedia_CodesLookup : DataEntity
	{
		public _TalratixMedia_CodesLookup(string table)
		{
			this.Table = table;
		}

		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> result = new Dictionary<object, object>();

			this.ConnectionString = connectionString;

			// Table and key names are pasted into the SQL text, so non-identifiers return an empty
			// lookup without querying.
			if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
			{
				return result;
			}
			if(this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				// check if key column and value column are both the same
				if(keyColumn.Equals(valueColumn))
				{
					result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				}
				else
				{
					result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
				}
			}

			return result;
		}

		private static bool IsIdentifier(string name)
		{
			// Dotted names like dbo.Codes pass; names with spaces or semicolons fail.
			return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
		}
	}
}
