/*
 * Loads a table through the inherited query and turns it into a key-to-value dictionary, checking
 * the table and key names against an identifier pattern before they are placed in the SQL text.
 */
using System;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _BorrowerStreet_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts one name or two joined by a dot, so "dbo.Streets" matches and "Streets x" does
        /// not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _BorrowerStreet_CodesLookup(string table)
        {
            this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object, object> ret = new System.Collections.Generic.Dictionary<object, object>();
            this.ConnectionString = connectionString;

            // The names are concatenated into the query, so a failed check returns the empty
            // dictionary without querying.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return ret;
            }

            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // The comparison is case-sensitive, so "Code" and "code" choose KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    ret = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    ret = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }    
            }

            return ret;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
