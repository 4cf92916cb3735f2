/*
 * Reads every row of a named table, ordered by a key column, into a key/value dictionary. It
 * returns an empty dictionary when a name fails validation or the query fails.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
	public class _LocationReportSMTP_CodesLookup : Talratix.Data.Core.DataEntity
	{
		#region Constructors

		/// <summary>
		/// Table and key names are joined straight into the SQL text, so only plain or dotted
		/// identifiers such as dbo.Codes are accepted.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _LocationReportSMTP_CodesLookup(string table)
		{
			Table = table;
		}
		
		public Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object,object> dict = new Dictionary<object,object>();
			ConnectionString = connectionString;
			// Only the table and key names are checked here; valueColumn is not.
			if( Table == null || keyColumn == null || !IdentifierPattern.IsMatch(Table) || !IdentifierPattern.IsMatch(keyColumn) )
			{
				return dict;
			}
			// If LoadFromSql returns false, the empty dictionary is returned.
			if( Query.LoadFromSql( "Select * from " + Table + " order by "+keyColumn, new object[0])  )
			{
				// Matching key and value columns select Key display mode; different columns select
				// Value.
				if( keyColumn.Equals(valueColumn) )
				{
					dict = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
				}
				else
				{
					dict = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Value);
				}
			}
			
			return dict;
		}
		#endregion
	}
}
