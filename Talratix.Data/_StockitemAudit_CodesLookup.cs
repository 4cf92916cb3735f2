/*
 * Loads a code table into a dictionary keyed by one column for the stock item audit lookups. It
 * checks first that the table and key column names are plain identifiers.
 */
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
	public class _StockitemAudit_CodesLookup : Talratix.Data.Core.DataEntity
	{
		public _StockitemAudit_CodesLookup(string table)
		{
			this.Table = table;

		}
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> lookups = new Dictionary<object, object>();

			this.ConnectionString = connectionString;

           // The table and key column are joined into the SQL text, so both must pass; valueColumn
           // is not placed in the SQL.
           if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
           {
               return lookups;
           }
           if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn, new object[0]))
            {
                if (keyColumn.Equals(valueColumn))
                {
                    lookups = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
                }
                else {
                    lookups = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
			return lookups;
		}

		private static bool IsIdentifier(string name)
		{
			// For example, LIB_LOCATIONS or SCHEMA.STK_CODES pass, while "STK CODES" or 1ABC fail.
			return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
		}
	}
}
