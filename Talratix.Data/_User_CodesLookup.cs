/*
 * Loads a whole table ordered by a key column and turns it into a key-to-value dictionary through
 * the base lookup builder, refusing names that fail an identifier check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _User_CodesLookup:DataEntity
	{
		/// <summary>
		/// Matches dotted names such as schema.table; quotes, spaces or brackets make the match
		/// fail.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _User_CodesLookup(string table)
		{
			Table = table ;
		}

		public Dictionary<object,object> GetLookup(string connectionString,string keyColumn,string valueColumn)
		{
			Dictionary<object,object> lookup = new Dictionary<object, object>();

			ConnectionString=connectionString;
			// Only these two names are concatenated into the SQL, so only they are checked; a
			// failed check returns an empty dictionary.
			if(!IsIdentifier(Table) || !IsIdentifier(keyColumn))
				return lookup;
			if(Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn, new object[0]))
			{
				if(keyColumn.Equals(valueColumn))
					lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key );
				else
					lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value  );

			}
			return lookup;

		}

		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
	}
}
