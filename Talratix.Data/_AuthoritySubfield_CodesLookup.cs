/*
 * Builds a key/value dictionary from one database table using the inherited DataEntity query and
 * lookup helpers. The table is fixed by the constructor. GetLookup sets the connection string,
 * checks the table and key column names, then runs a sorted select and picks a display mode by
 * whether the key and value columns are the same.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _AuthoritySubfield_CodesLookup : DataEntity
    {
        public _AuthoritySubfield_CodesLookup(string table)
        {
            base.Table = table;
        }
        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object,object> lookup=new Dictionary<object, object>();
            base.ConnectionString = connectionString;
            // Both names are concatenated into the SQL text, so on a failed check an empty
            // dictionary is returned without querying; valueColumn is not checked here.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (base.Query.LoadFromSql("Select * from " +  base.Table   + " order by " + keyColumn))
            {
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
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
            // Must start with a letter or underscore; for example "dbo.CODES" passes, while "1abc"
            // and "a b" fail.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#.]*$");
        }
    }
}
