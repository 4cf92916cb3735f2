/*
 * Loads a whole table sorted by a key column and turns it into a lookup dictionary. Table and key
 * names are first checked as plain identifiers, because they are joined into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _OpacNice_CodesLookup : DataEntity
    {
        public _OpacNice_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // A table or key name that fails IsIdentifier returns an empty dictionary without
            // running any query.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // When key and value are the same column, Key display mode is used; otherwise
                // KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            // This accepts names such as T or S.T: a letter or underscore, then letters, digits,
            // _, $ or #, with optional dotted parts.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
