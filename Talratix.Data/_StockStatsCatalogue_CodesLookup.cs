/*
 * Builds a key/value dictionary from every row of one table, ordered by a key column. The
 * constructor fixes the table; GetLookup checks the table and key names against an identifier
 * pattern before splicing them into SQL, then hands the loaded rows to the base lookup builder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data {
    public class _StockStatsCatalogue_CodesLookup : DataEntity
    {
        /// <summary>
        /// "dbo.Items" matches; "Items;x" fails.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#.]*$");

        public _StockStatsCatalogue_CodesLookup(string table)
		{
            base.Table = table;
        }
		
		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
			Dictionary<object, object> collection = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
			// Names that fail the pattern return an empty dictionary without querying.
			if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn)) {
				return collection;
			}
			// A failed load also returns the empty dictionary.
			if (base .Query .LoadFromSql ("Select * from " + base.Table + " order by " + keyColumn)) {
				if (keyColumn.Equals(valueColumn)) {
					collection = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
				} else {
					collection = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
				}
            }
			return collection;
		}

		private static bool IsIdentifier(string name) {
			return name != null && IdentifierPattern.IsMatch(name);
		}
	}
}
