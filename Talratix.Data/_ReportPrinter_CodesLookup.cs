/*
 * Builds a dictionary from a table named at construction: it loads the rows through the inherited
 * Query and passes them to an inherited GetLookup overload. The table and key-column names are
 * checked against an identifier pattern before they are joined into the SQL text.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
    public class _ReportPrinter_CodesLookup : DataEntity
    {
        //----Contructor
        public _ReportPrinter_CodesLookup(string table)
        {
            Table = table;
        }

        /// <summary>
        /// Loads all rows of the table ordered by keyColumn and returns
        /// a lookup of keyColumn to valueColumn.
        /// </summary>
        public Dictionary<Object, Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<Object, Object> lookup = new Dictionary<Object, Object>();
            ConnectionString = connectionString;
            // Only Table and keyColumn go into the SQL text, so valueColumn is not checked here. A
            // name that fails the check returns an empty dictionary.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (Query.LoadFromSql("Select * from " + Table
                                  + " order by " + keyColumn))
            {
                // When the key and value columns are the same, Key mode is used instead of
                // KeyAndValue.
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
            // Accepts dotted names such as dbo.Codes. Each part must start with a letter or an
            // underscore.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
