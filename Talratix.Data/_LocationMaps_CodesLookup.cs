/*
 * Builds an ordered lookup dictionary from a database table; it checks the table and key column
 * names against an identifier pattern before joining them into the SQL text, then passes the
 * loaded rows to the inherited GetLookup overload.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _LocationMaps_CodesLookup: DataEntity
	{
		/// <summary>
		/// Allows one optional dot qualifier, so "dbo.Codes" matches, while names containing
		/// spaces, quotes or semicolons do not.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

		public _LocationMaps_CodesLookup(string table)
		{
			Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> _LocationMaps_CodesLookup= new Dictionary<object, object>();
            ConnectionString = connectionString;
            // A name that fails the check gives back an empty dictionary rather than an exception.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
                return _LocationMaps_CodesLookup;
            if (Query.LoadFromSql("Select * from " + Table + " order by "+keyColumn))
            {
                // Key mode is used when the key and value columns are the same.
                if(keyColumn.Equals(valueColumn))
                    _LocationMaps_CodesLookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                else
                    _LocationMaps_CodesLookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
            }
            return _LocationMaps_CodesLookup;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
