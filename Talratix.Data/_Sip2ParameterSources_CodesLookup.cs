/*
 * Builds a key/value dictionary from one table: the table and key column names are checked against
 * an identifier pattern, then the whole table is loaded, ordered by the key column, and handed to
 * the inherited three-argument lookup builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _Sip2ParameterSources_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts a letter or underscore followed by letters, digits, _, $, # or dots, so
        /// "dbo.Codes" matches and "Codes order" does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#\.]*$");

        public _Sip2ParameterSources_CodesLookup(string table)
        {
            this.Table = table;
        }

        /// <summary>
        /// Used to build a dictionary from a lookup table 
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="keyColumn"></param>
        /// <param name="valueColumn"></param>
        /// <returns></returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();

            ConnectionString = connectionString;

            // Both names go straight into the SQL text; if either fails the pattern, the empty
            // dictionary is returned and no query runs.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }

            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
            }

            // Empty when a check fails or LoadFromSql returns false.
            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            // A null name yields false before IsMatch is reached.
            return name != null && IdentifierPattern.IsMatch(name);
        }
    }
}
