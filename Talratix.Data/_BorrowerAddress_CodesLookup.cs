/*
 * Builds a dictionary from every row of the table named at construction, ordered by the key
 * column. The table and key names are first limited to letters, digits and a few symbols, because
 * they are joined into the SQL text.
 */
using System;
using System.Security;
using System.Data.Odbc;
using System.Collections.Generic;
using Talratix.Data.Core;
namespace Talratix.Data
{
    public class _BorrowerAddress_CodesLookup : DataEntity
    {
        public _BorrowerAddress_CodesLookup(string table)  {
            this.Table = table;
            return;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)  {
            System.Collections.Generic.Dictionary<object, object> _Lookup = new Dictionary<object, object>();
            ConnectionString = connectionString;

            // On a rejected name, the empty dictionary comes back unqueried. valueColumn is not
            // checked because it never enters the SQL text.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn)) {
                return _Lookup;
            }

            if (Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn)) {
                // Equals is case-sensitive, so "Code" and "code" take the KeyAndValue branch.
                if (keyColumn.Equals(valueColumn)) {
                    _Lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                } else
                    _Lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
            }
            return _Lookup;
        }

        /// <summary>
        /// "dbo.Codes" passes; "Codes x" fails at the space.
        /// </summary>
        private static bool IsSafeIdentifier(string name)  {
            if (string.IsNullOrEmpty(name)) {
                return false;
            }
            foreach (char ch in name) {
                if (!(char.IsLetterOrDigit(ch) || ch == '_' || ch == '.' || ch == '$' || ch == '#')) {
                    return false;
                }
            }
            return true;
        }

    }
}
