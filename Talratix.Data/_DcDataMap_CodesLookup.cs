/*
 * Loads every row of one table, ordered by a key column, and returns it as a key-to-value
 * dictionary built by the inherited lookup method. The table name and key column must pass an
 * identifier check before they are joined into the SQL text. A failed check or a failed load
 * yields an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
	#region _DcDataMap_CodesLookup Class - Create an instance of this class to load a code table as a lookup

	public class _DcDataMap_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts one name or a schema-qualified pair, e.g. "dbo.Codes" matches but "Codes x" does
        /// not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _DcDataMap_CodesLookup(string table)
            : base()
        {
            this.Table = table;
        }

        public Dictionary<Object, Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<Object, Object> lookup = new Dictionary<object, object>();

            base.ConnectionString = connectionString;

            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
                return lookup;

            if (!this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
                return lookup;

            // Identical column names pick Key mode; differing names pick KeyAndValue.
            if (keyColumn.Equals(valueColumn))
                lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
            else
                lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);

			return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
	#endregion
}
