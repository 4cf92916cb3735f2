/*
 * Builds a dictionary from every row of the table passed to the constructor, sorted by the key
 * column. The table and key column names are checked first, and only letters, digits, '_', '$',
 * '#' and '.' are accepted.
 */
using System;

using Talratix.Data.Core;

namespace Talratix.Data {
    public class _Sip2InstanceFields_CodesLookup : DataEntity
    {
        public _Sip2InstanceFields_CodesLookup(string table)
        {
            this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object, object> lookup = new System.Collections.Generic.Dictionary<object, object>();
            ConnectionString = connectionString;

            // A rejected name returns the empty dictionary without running any query.
            if(!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
                return lookup;

            if(Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // When the key and value columns are the same name, the Key display mode is used;
                // otherwise KeyAndValue.
                if(keyColumn.Equals(valueColumn))
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                else
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
            }

            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            if(name == null)
                return true;

            foreach(char ch in name)
            {
                // Any other character, such as a space, quote or semicolon, rejects the whole
                // name.
                if(!char.IsLetterOrDigit(ch) && ch != '_' && ch != '$' && ch != '#' && ch != '.')
                    return false;
            }

            return true;
        }

    }
}
