/*
 * Builds a key/value lookup from a database table by loading all its rows ordered by the key
 * column and handing them to the inherited GetLookup overload. Table and key names are checked
 * first because they are joined into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public class _Bibview_CodesLookup : DataEntity {

		public _Bibview_CodesLookup(string table)
		{
            base.Table = table;            
		}


        public Dictionary<Object, Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<Object, Object> d = new Dictionary<Object, Object>();
            this.ConnectionString = connectionString;
            // A table or key name that fails the check yields an empty dictionary without running
            // a query.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return d;
            }
            if (this.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
            {

                if (keyColumn.Equals(valueColumn))
                {
                    d = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    d = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return d;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts dot-separated parts that each start with a letter or underscore, then
            // letters, digits, _, $ or #; for example "dbo.Codes" passes, while "Codes;--" fails.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
		
        
	}
	
}
