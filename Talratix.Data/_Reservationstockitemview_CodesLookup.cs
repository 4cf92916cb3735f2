/*
 * Builds a key-to-value dictionary from the table named at construction, loading every row ordered
 * by the key column and refusing table or key names that are not plain identifiers.
 */
using System;
using System.Text.RegularExpressions;
using System.Data.Sql;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

///Begin Generated Context

using Talratix.Data.Core;

///End Generated Context


namespace Talratix.Data {
    public class _Reservationstockitemview_CodesLookup : DataEntity
	{
		/// <summary>
		/// Matches one or more dot-separated names, each starting with a letter or underscore, so
		/// "dbo.Stock_1" passes while "Stock x" or "a..b" fails.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _Reservationstockitemview_CodesLookup(string table)
		{
			Table = table;
		}
		
		public Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
		    Dictionary<object,object> result = new Dictionary<object,object>();
		
		    ConnectionString = connectionString;

		    // Invalid names skip the query and return an empty dictionary, as does a failed load
		    // below.
		    if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
		        return result;
		    
		    String sql = "Select * from " + Table + " order by " + keyColumn;
		
		    if (Query.LoadFromSql(sql))
		    {
		        //get the Table info here
				if (keyColumn.Equals(valueColumn))
				    result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				else    
		            result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);		        
		    }
		        
		
		    return result;
		
		}

		/// <summary>
		/// Null or empty names fail before the regex runs.
		/// </summary>
		private static bool IsIdentifier(string name)
		{
		    return !String.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
				
	}
}
