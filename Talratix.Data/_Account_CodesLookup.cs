/*
 * Builds a lookup dictionary from every row of one table, sorted by a key column. Rows load
 * through the inherited Query and are converted by the base GetLookup overload. The table name is
 * set in the constructor and the connection string on each call.
 */
namespace Talratix.Data
{   
    public class _Account_CodesLookup : Talratix.Data.Core.DataEntity
    {
        public _Account_CodesLookup(string table)
        {
            this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object, object> entityLookup = new System.Collections.Generic.Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // Table and key column go straight into the SQL text. If either is empty or has a
            // character other than a word character, $, # or dot, the method returns an empty
            // dictionary without querying.
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
            {
                return entityLookup;
            }
            if (Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // For example, ("Code", "Code") uses Key mode, while ("Code", "Name") uses
                // KeyAndValue mode.
                if (keyColumn.Equals(valueColumn))
                {
                    entityLookup = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
                }
                else
                {
                    entityLookup = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return entityLookup;
        }

        private static bool IsSafeIdentifier(string identifier)
        {
            return !string.IsNullOrEmpty(identifier)
                && System.Text.RegularExpressions.Regex.IsMatch(identifier, @"^[\w$#.]+$");
        }
    }
}
