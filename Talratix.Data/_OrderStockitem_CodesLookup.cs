/*
 * Builds a key-to-value dictionary from a database table. The table name given to the constructor
 * and the key column must contain only letters, digits, underscores, dollar signs, hashes or dots.
 * All rows are then loaded, sorted by the key column, and converted by the inherited GetLookup
 * overload.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _OrderStockitem_CodesLookup : DataEntity
    {
        public _OrderStockitem_CodesLookup(string table)
        {
            this.Table = table;
        }
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // If either name fails the character check, an empty dictionary is returned and no
            // query runs.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
                return lookup;
            if (this.Query.LoadFromSql("Select * from " + this.Table
                                     + " order by " + keyColumn))
            {
                // Identical key and value columns use Key display mode; otherwise KeyAndValue is
                // used.
                if (keyColumn.Equals(valueColumn))
                    lookup = this.GetLookup(keyColumn, valueColumn,
                                          LookupDisplayMode.Key);
                else
                    lookup = this.GetLookup(keyColumn, valueColumn,
                                          LookupDisplayMode.KeyAndValue);
            }
            // If loading fails, the dictionary is still empty here.
            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            // Null or empty names are rejected. For example, "dbo.Items" passes, while "Items;"
            // fails at the semicolon.
            if (string.IsNullOrEmpty(name))
                return false;
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$' && c != '#' && c != '.')
                    return false;
            }
            return true;
        }
    }
}
