/*
 * Builds a key-to-value dictionary from the database table named at construction. The public
 * GetLookup sets the connection string, checks the names, loads every row sorted by key, and hands
 * off to the inherited GetLookup overload.
 */
namespace Talratix.Data
{
	using System;
	using System.Text.RegularExpressions;
	using Talratix.Data.Core;

	public class _OpacUserReply_CodesLookup : DataEntity
{
public _OpacUserReply_CodesLookup(string table)
{
    Table = table;
}


        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object, object> lookup = new System.Collections.Generic.Dictionary<object, object>();
            ConnectionString = connectionString;
            // The table and key column are pasted into the SQL text, so both must pass the
            // identifier check. Otherwise the empty dictionary comes back with no query.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // When one column is both key and value, Key mode is used instead of KeyAndValue.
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
            // The name must start with a letter or underscore, then hold only letters, digits, _,
            // $, # or dots. So "dbo.Codes" passes and "Codes x" fails.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#\.]*$");
        }
    }
}
