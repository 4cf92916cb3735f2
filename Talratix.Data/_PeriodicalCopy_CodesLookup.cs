/*
 * Loads every row of the entity's table, sorted by a key column, and turns it into a key-to-value
 * dictionary. Before querying, it checks that the table and key names look like plain or
 * dot-qualified identifiers, and returns an empty dictionary if either check fails.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _PeriodicalCopy_CodesLookup : DataEntity
	{
		/// <summary>
		/// Matches one identifier or two joined by a dot, such as dbo.Codes, because these names
		/// are put straight into the SQL text.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex( @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$" );

		public _PeriodicalCopy_CodesLookup( string table )
		{
			this.Table = table;
		}

		public Dictionary<object, object> GetLookup( string connectionString, string keyColumn, string valueColumn )
		{
			Dictionary<object, object> lookup = new Dictionary<object, object>();

			ConnectionString = connectionString;

			if( !IsIdentifier( this.Table ) || !IsIdentifier( keyColumn ) )
			{
				return lookup;
			}
		
			if( this.Query.LoadFromSql( "Select * from " + this.Table + " order by " + keyColumn ) )
			{
				// When the key and value columns are the same, Key display mode is passed instead
				// of Value.
				if( keyColumn.Equals( valueColumn ) )
				{
					lookup = GetLookup( keyColumn, valueColumn, LookupDisplayMode.Key );
				}
				else
				{
					lookup = GetLookup( keyColumn, valueColumn, LookupDisplayMode.Value );
				}

			}		

			return lookup;
		}

		private static bool IsIdentifier( string name )
		{
			return !string.IsNullOrEmpty( name ) && IdentifierPattern.IsMatch( name );
		}
	}
}
