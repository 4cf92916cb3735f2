/*
 * Loads every row of a table ordered by a key column and turns the rows into a key-to-value
 * dictionary through the inherited GetLookup overload.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public class _DcProcessTransaction_CodesLookup : DataEntity
	{
		/// <summary>
		/// Accepts dotted names whose parts start with a letter or underscore, such as dbo.Orders;
		/// spaces, quotes and semicolons fail.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _DcProcessTransaction_CodesLookup(string table) { Table = table; }
		
		public Dictionary<object,object> GetLookup(string connectionString,string keyColumn,string valueColumn)
		{
			Dictionary<object,object> dic= new Dictionary<object,object>();
			this.ConnectionString= connectionString;
			// These names go straight into the SQL text, so a failed match returns an empty
			// dictionary without running any query.
			if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
			{
				return dic;
			}
			if (this.Query.LoadFromSql("Select * from "+this.Table+ " order by " + keyColumn))
			{
				if (keyColumn.Equals(valueColumn))
				{
					dic = GetLookup(keyColumn,valueColumn,LookupDisplayMode.Key);
				}
				else	
				{
					dic = GetLookup(keyColumn,valueColumn,LookupDisplayMode.KeyAndValue);
				}
			}
			return dic;
		}

		private static bool IsSafeIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
	}
}
