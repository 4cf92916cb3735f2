/*
 * Builds an ordered key-to-value dictionary from a table named at construction, screening names
 * with a pattern before splicing them into a select statement.
 */
namespace Talratix.Data
{
    using Talratix.Data.Core;
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Oracle.ManagedDataAccess.Client;
    using Talratix;

    public class _InvoiceHeader_CodesLookup:DataEntity
    {
        /// <summary>
        /// A leading letter or underscore, then letters, digits, _, $, # or dots, so "SCHEMA.CODES"
        /// passes but "a b" does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#.]*$");

        public _InvoiceHeader_CodesLookup(string table)
            : base()
        {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();

            // A table or key name failing the pattern returns an empty dictionary without
            // querying.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }

            this.ConnectionString = connectionString;
            if(Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // Equals is case-sensitive, so "CODE" and "code" choose KeyAndValue rather than
                // Key.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
                
            }
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
