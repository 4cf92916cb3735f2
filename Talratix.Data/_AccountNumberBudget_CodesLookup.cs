using System;

using System.Collections.Generic;

using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _AccountNumberBudget_CodesLookup : DataEntity
	{
		public _AccountNumberBudget_CodesLookup(string table)
		{
			base.Table = table;
		}

		public Dictionary<Object,Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			// When the load returns false, this empty dictionary is returned rather than null.
			Dictionary<Object,Object> lookup = new Dictionary<Object,Object>();
			
			base.ConnectionString = connectionString;
			
			// Query text is built by concatenating the table and key column names, so both must be
			// plain identifiers; otherwise the empty lookup comes back without a query. The rows
			// come back ordered by the key column.
			if(!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
			{
				return lookup;
			}
			if(base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
			{
				// Equal columns mean the key alone is displayed.
				if(keyColumn.Equals(valueColumn))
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
			return !String.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
		}
	}
}
