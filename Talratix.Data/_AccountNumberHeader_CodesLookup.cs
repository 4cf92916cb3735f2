/*
 * Builds a dictionary from a database table by loading every row ordered by the key column, then
 * letting the base entity turn the rows into pairs. The table and key column names must match an
 * identifier pattern before they are joined into the SQL text. A failed check or a failed load
 * returns an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;
using Talratix.Data;
namespace Talratix.Data
{
    public class _AccountNumberHeader_CodesLookup : DataEntity
    {

        public _AccountNumberHeader_CodesLookup(string table)
        {
            base.Table = table;
        }


        public Dictionary<Object, Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<Object, Object> lookup = new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // When both columns are the same (for example "Code" and "Code"), the Value
                // display mode is used; otherwise KeyAndValue is used.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return lookup;
        }


        private static bool IsIdentifier(string name)
        {
            // Needs a letter or underscore first, then letters, digits, _, $, # or dots. So
            // "dbo.Codes" passes, while "Codes; x" fails on the semicolon and space.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#.]*$");
        }


    }
}
