/*
 * Turns any table named at construction into a key/value lookup, and rejects table and key names
 * that are not plain identifiers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	public class _StockitemILL_CodesLookup : DataEntity
	{	
		//---------------------------------------------------------------
		public _StockitemILL_CodesLookup(string table)
		{
			this.Table = table;
		}

		/// <summary>
		/// Loads all rows ordered by keyColumn, using Key mode when key and value columns match;
		/// returns an empty dictionary on a rejected name or failed load.
		/// </summary>
		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> idValue = new Dictionary<object, object>();
			this.ConnectionString = connectionString;
			if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
			{
				return idValue;
			}
			if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
				if (keyColumn.Equals(valueColumn))
					idValue = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				else
					idValue = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
			return idValue;
		}

		private static bool IsIdentifier(string name)
		{
			// LIB.Items passes; names with spaces or quotes, or an empty string, fail.
			return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
		}

	}
}
