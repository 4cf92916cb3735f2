/*
 * Builds a key-to-description dictionary from one code table. It checks the table and key column
 * names, loads rows sorted by the key column, and passes them to the inherited GetLookup overload.
 */
namespace Talratix.Data
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talratix.Data.Core;

    /// <summary>
    /// Loads code lookups from a code table.
    /// </summary>
    public class _DcProcessBorrowerItemView_CodesLookup: DataEntity
    {
        /// <summary>
        /// A name must start with a letter or underscore, followed by letters, digits, _, $, # or
        /// dots: "BOR_TYPES" passes, while "1CODES" and "A B" do not.
        /// </summary>
        private static readonly Regex identifierPattern = new Regex("^[A-Za-z_][A-Za-z0-9_$#.]*$");

        public _DcProcessBorrowerItemView_CodesLookup(string table)
        {
            this.Table = table;
        }
        
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            var lookup = new Dictionary<object, object>();

            // The table and key column are concatenated into the SQL text, so a failing name
            // returns an empty dictionary before the connection is set.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }

            this.ConnectionString = connectionString;
            var q = this.Query;
            if ( q.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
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
            // A null name counts as invalid instead of throwing.
            return name != null && identifierPattern.IsMatch(name);
        }
    }
}
