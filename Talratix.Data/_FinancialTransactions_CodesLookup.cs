/*
 * Builds a key/value dictionary from every row of a table, sorted by a key column, using the
 * DataEntity base's lookup builder. The table and key-column names are character-checked before
 * being joined into the SQL text, and an empty dictionary comes back when the check or the load
 * fails.
 */
namespace Talratix.Data
{
	using System;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using Talratix.Data.Core;
	

	/// <summary>
	/// Purpose:  	    _FinancialTransactions_CodesLookup Entity.
	/// </summary>
	public class _FinancialTransactions_CodesLookup : DataEntity
	{
		public _FinancialTransactions_CodesLookup(string table)
		{
			this.Table = table;
		}
		
		#region Public Method
		public Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
            Dictionary<object, object> pairs = new Dictionary<object, object>();

            this.ConnectionString = connectionString;

            // Short-circuits, so no query runs when either name fails the check.
            if (IsSafeIdentifier(this.Table) && IsSafeIdentifier(keyColumn)
                && this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // Comparison is case-sensitive: "Code","Code" selects Key mode, but "code","Code"
                // selects KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    pairs = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    pairs = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

			return pairs;
		}
		#endregion

		#region Private Method
		/// <summary>
		/// False for null or empty names; a single space or apostrophe also makes it false.
		/// </summary>
		private static bool IsSafeIdentifier(string name)
		{
            if (string.IsNullOrEmpty(name)) return false;

            foreach (char ch in name)
            {
                if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != '.' && ch != '[' && ch != ']' && ch != '"' && ch != '$' && ch != '#')
                {
                    return false;
                }
            }

            return true;
		}
		#endregion
	}	
}
