/*
 * Loads the whole lookup table named at construction, sorted by the key column, and builds a
 * dictionary through the inherited GetLookup, showing the value alone when the key and value
 * columns match. The table and key names must match an identifier pattern before they are joined
 * into SQL. A failed check or a failed load returns an empty dictionary.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _Sip2ListenerView_CodesLookup : DataEntity
	{
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#.]*$");

		public _Sip2ListenerView_CodesLookup(string table)
		{
            this.Table = table;
		}

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            if (IsIdentifier(this.Table) && IsIdentifier(keyColumn) && this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                if (keyColumn.Equals(valueColumn)) 
                { lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value); } 
                else 
                { lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue); }
            }

            return lookup;

        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
	}
}
