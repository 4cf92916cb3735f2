/*
 * Loads every row of a table named at construction and turns a key column and a value column into
 * a lookup dictionary.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    public class _LoanParametersByForm_CodesLookup : DataEntity
	{
		public _LoanParametersByForm_CodesLookup(string table)
		{
			this.Table = table;
		}

		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> reslt = new Dictionary<object, object>();
			this.ConnectionString = connectionString;
			// keyColumn is placed directly into the ORDER BY text, so any value that is not a
			// plain identifier returns an empty lookup without running a query.
			if(keyColumn == null || !Regex.IsMatch(keyColumn, "^[A-Za-z_][A-Za-z0-9_$#.]*$"))
			{
				return reslt;
			}
			if(this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				// When the key and value columns are the same, only keys are shown.
				if(keyColumn.Equals(valueColumn))
				{
					reslt = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				}
				else
				{
					reslt = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
				}
			}

			return reslt;
		}

	}
}
