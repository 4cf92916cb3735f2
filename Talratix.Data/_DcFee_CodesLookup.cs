/*
 * Builds a key-to-value lookup from a table set at construction. GetLookup checks the table and
 * key column names against an identifier pattern before putting them into SQL, loads every row
 * ordered by the key, and passes the rows to the base lookup builder.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talratix.Data
{
    public class _DcFee_CodesLookup : DataEntity
    {
        /// <summary>
        /// Allows a plain name or one dotted qualifier: "dbo.Fees" matches, but "Fees;--" and
        /// "a.b.c" do not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _DcFee_CodesLookup(string table)
        {
            base.Table = table;
        }
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> allObjs = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // An invalid name returns an empty dictionary instead of throwing.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return allObjs;
            }
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn, new object[0]))
            {
                if (keyColumn.Equals(valueColumn))
                {
                    allObjs = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    allObjs = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return allObjs;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
