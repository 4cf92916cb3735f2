using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _Reservation_CodesLookup: DataEntity
    {
        /// <summary>
        /// Stores the table name on the base entity; GetLookup reads it when building its query.
        /// </summary>
        public _Reservation_CodesLookup (string table)
        {
          this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> dicLookValue = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // Table and key column are concatenated into the SQL text, so a name that fails the
            // identifier check yields an empty dictionary without querying.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return dicLookValue;
            }
            // If loading fails, the empty dictionary is returned.
            if (this.Query.LoadFromSql("Select * from "+this.Table+" order by "+keyColumn, new object[0]))
            {
                // Identical key and value columns use Value display mode; otherwise KeyAndValue.
                if(keyColumn.Equals(valueColumn))
                {
                    dicLookValue = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Value);
                }
                else
                {
                    dicLookValue = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return dicLookValue;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts dot-separated parts, each starting with a letter or underscore: "dbo.Codes"
            // passes, "1Codes" and "Codes x" fail.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
