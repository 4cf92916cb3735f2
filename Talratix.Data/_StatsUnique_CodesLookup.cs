using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;


namespace Talratix.Data
{
    public class _StatsUnique_CodesLookup : DataEntity
    {
        /// <summary>
        /// Accepts a bare name or one dotted qualifier, each starting with a letter or underscore
        /// and then letters, digits, _, $ or #: "dbo.Codes" matches, while "Codes;x" or "a.b.c"
        /// does not.
        /// </summary>
        private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

        public _StatsUnique_CodesLookup(string table)
        {
            this.Table = table;
        }

        public Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> ret = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // The table and key names are pasted into the SQL text, so a failed check returns the
            // empty dictionary without querying.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return ret;
            }
            // If loading fails, the empty dictionary is returned.
            if(this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // This comparison is ordinal and case-sensitive, so "Code" and "code" take the
                // Value branch.
                if (keyColumn.Equals(valueColumn))
                {
                    ret = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    ret = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
            }
            return ret;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
