/*
 * Loads every row of a named table, sorted by a key column, and turns the rows into a
 * key-to-display dictionary through the base DataEntity's GetLookup. Table and key names are
 * checked against an identifier pattern before they are joined into the SQL text. A failed check
 * or a failed load gives an empty dictionary.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;

using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _LibraryOptions_CodesLookup: DataEntity
	{
		public _LibraryOptions_CodesLookup(string table)
		{
			this.Table = table;
		}

		public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			System.Collections.Generic.Dictionary<object, object> codesLookup = new System.Collections.Generic.Dictionary<object, object>();
			this.ConnectionString = connectionString;
			if (IsIdentifier(this.Table) && IsIdentifier(keyColumn) && this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				if (keyColumn.Equals(valueColumn))
				{
					codesLookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				}
				else
				{
					codesLookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
				}
			}

			return codesLookup;
		}

		/// <summary>
		/// Accepts a letter or underscore followed by letters, digits, _, $, # or dots, so
		/// SCHEMA.TABLE passes, while null, empty text, spaces or quotes fail.
		/// </summary>
		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#.]*$");
		}

	}
}
