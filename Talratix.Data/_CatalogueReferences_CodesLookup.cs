/*
 * Builds a key-to-value dictionary from every row of a named table, ordered by the key column, but
 * only after checking that the table and key names look like plain identifiers. The public method
 * stores the connection string, loads the rows through the inherited query object, and then passes
 * a display mode to the inherited three-argument lookup builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _CatalogueReferences_CodesLookup : DataEntity
    {        public _CatalogueReferences_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<
            object,
            object> GetLookup(
            string connectionString,
            string keyColumn,
            string valueColumn)
        {
            Dictionary<
                object,
                object> lookup = new Dictionary<
                    object,
                    object>();

            this.ConnectionString = connectionString;

            // Table and key column are concatenated straight into the SQL text, so each must pass
            // the identifier check first. If either fails, an empty dictionary is returned without
            // running a query.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // keyColumn cannot be null here because it already passed the check. The Key mode
                // is chosen when both arguments name the same column, and KeyAndValue otherwise.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(
                        keyColumn,
                        valueColumn,
                        LookupDisplayMode.Key);
                }
                else
                {
                    lookup = this.GetLookup(
                        keyColumn,
                        valueColumn,
                        LookupDisplayMode.KeyAndValue);
                }
            }

            // The dictionary stays empty if LoadFromSql returned false.
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts dotted names such as dbo.Items_1, where each part starts with a letter or
            // underscore. Spaces, brackets, quotes, null and empty names all fail.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
