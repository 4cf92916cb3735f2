/*
 * Reads all rows of the table given to the constructor, sorted by a key column, and builds a
 * key-to-value dictionary from them; an empty dictionary comes back when the table or key name
 * fails the identifier pattern or the query does not load.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix;
using Talratix.Data;
using Talratix.Data.Core;


namespace Talratix.Data
{
		public class _StatsNormal_CodesLookup : Talratix.Data.Core.DataEntity
		{
			/// <summary>
			/// Matches a name with an optional single dot qualifier; for example "dbo.Codes"
			/// matches, "Codes;x" does not.
			/// </summary>
			private static readonly Regex SafeIdentifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
				
			public _StatsNormal_CodesLookup(string table)
			{
				this.Table = table;
			}
			
			public Dictionary<object, object>  GetLookup(string  connectionString, string keyColumn, string valueColumn )
			{
				Dictionary<object, object> lk = new Dictionary<object,object>();
				this.ConnectionString = connectionString;

				if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
					return lk;

				if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn, new object[0]))
				{
					// When the same column serves as key and value, Key display mode is used
					// instead of Value.
					if (keyColumn.Equals(valueColumn))
						lk = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
					else
						lk = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
				}

				return lk;
			}

			private static bool IsSafeIdentifier(string name)
			{
				return !string.IsNullOrEmpty(name) && SafeIdentifier.IsMatch(name);
			}
				
			
		}
}
