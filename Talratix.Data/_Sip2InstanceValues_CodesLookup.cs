using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	#region _Sip2InstanceValues_CodesLookup Class
	/// <summary>
	/// Lookup class for look values of multiple tables, eg. multipleRdgGroup, sip2Messages etc.
	/// </summary>
	public class _Sip2InstanceValues_CodesLookup : DataEntity
	{
		/// <summary>
		/// Allows a leading letter or underscore, then letters, digits, _, $, # and dots, as in
		/// "schema.table".
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#\.]*$");

		public _Sip2InstanceValues_CodesLookup(string table)
		{
			this.Table = table;
		}
		
		/// <summary>
		/// Returns a Dictionary containing table values
		/// </summary>
		/// <param name="keyColumn">This is the column that will be shown as Key values for the returned dictionary. NOTE: it is recommended this is a unique field.</param>
		/// <param name="valueColumn">This is the column that will be shown as display value for the returned dictionary.</param>
		/// <returns>Dictionary</returns>
		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> _lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;

			// Table and key column are joined straight into the SQL text, so each must first match
			// the identifier pattern; an empty or non-matching name gives an empty dictionary
			// without any query. valueColumn is not checked here.
			if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
				return _lookup;
			
			if(this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				// When key and value name the same column, rows are read in KeyOnly mode rather
				// than as a key/value pair.
				if(keyColumn.Equals(valueColumn))
					_lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
				else
					_lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
			}

			return _lookup;
		}

		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}
	}
	#endregion
}
