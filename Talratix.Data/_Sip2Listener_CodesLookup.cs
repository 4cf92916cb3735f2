using System;
using System.Collections.Generic;
using System.Linq;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public class _Sip2Listener_CodesLookup : DataEntity
    {
        #region Constructor

        public _Sip2Listener_CodesLookup(String table) { Table = table; }

        #endregion

        #region Methods

        public Dictionary<Object, Object> GetLookup(String connectionString, String keyColumn, String valueColumn)
        {
            Dictionary<Object, Object> result = new Dictionary<Object, Object>();
            ConnectionString = connectionString;
            // Rows come back ordered by the key column, so the lookup is built in key order; if
            // a name is not a plain identifier or loading fails, the empty dictionary is returned.
            if (IsPlainIdentifier(Table) && IsPlainIdentifier(keyColumn) &&
                Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
            // Equal key and value columns would show the same text twice, so only the value is
            // displayed.
            if (keyColumn.Equals(valueColumn))
                result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
            else
                result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
            }
            return result;
        }

        private static bool IsPlainIdentifier(String name)
        {
            return !String.IsNullOrEmpty(name) &&
                name.All(c => Char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '[' || c == ']' || c == '$' || c == '#');
        }

        #endregion
    }
}
