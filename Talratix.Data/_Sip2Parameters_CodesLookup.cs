/*
 * Builds a dictionary from the table named at construction by loading its rows ordered by the key
 * column and passing them to the three-argument GetLookup. The table and key names go straight
 * into the SQL text, so they are checked first.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public class _Sip2Parameters_CodesLookup : DataEntity
	{
		/// <summary>
		/// Accepts dotted names such as dbo.Codes, but rejects brackets, spaces and quotes.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _Sip2Parameters_CodesLookup(string table)
		{
			this.Table = table;	
		}
		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> lst = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
			// Invalid names or a failed load return an empty dictionary.
			if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
				return lst;
			if (Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				// When key and value are the same column, Key mode is used.
				if (keyColumn.Equals(valueColumn))
					lst = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				else
					lst = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
			}
			return lst;
		}
		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
	}
}		
