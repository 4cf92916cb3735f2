using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talratix.Data.Core;
namespace Talratix.Data
{ 
	/// <summary>
	/// This class returns all the lookups for a table with keyColumn as key and valueColumn as data
	/// </summary>
	public class _Sip2InstanceMessages_CodesLookup : DataEntity
	{ 		
		/// <summary>
		/// Accepts dotted names such as schema.table; each part starts with a letter or underscore.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		/// <summary>
		/// Creates a lookup for the given table
		/// </summary>
		/// <param name="table">The table to return lookup for</param>
		public _Sip2InstanceMessages_CodesLookup(string table) 
		{ 
			Table = table;
		}

		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> myReturn = new Dictionary<object, object>();

			ConnectionString = connectionString;

			if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
			{
				return myReturn;
			}

			// Table and keyColumn are concatenated into the SQL text, so they are checked against
			// IdentifierPattern first; an unmatched name returns an empty dictionary rather than
			// querying.
			if (Query.LoadFromSql("Select * from "+Table+" order by " + keyColumn))
			{
				// When both columns are the same, the result holds keys only.
				if (keyColumn.Equals(valueColumn))
				{
					myReturn = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				}
				else
				{
					myReturn = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
				}
			}
			return myReturn;
		}

		private static bool IsIdentifier(string name)
		{
			// Null or empty names fail, so a missing column skips the query.
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}

	}
}
