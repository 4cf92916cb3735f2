/*
 * Builds a key/value lookup from one database table: the constructor fixes the table name, and
 * GetLookup checks the names, concatenates them into a SELECT and hands the loaded rows to an
 * inherited overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public class _DcProcess_CodesLookup : DataEntity
    {

          #region Public Methods

        public _DcProcess_CodesLookup(string table)
        {
            Table = table;
        }


        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lkValue = new Dictionary<object, object>();
            ConnectionString = connectionString;

            // Names are spliced into the SQL text, so any failing name returns an empty dictionary
            // without querying.
            if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn))
            {
                return lkValue;
            }

            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {
                // Equals here is ordinal and case-sensitive, so "Code" versus "CODE" takes the
                // Value branch.
                if (keyColumn.Equals(valueColumn))
                {
                    lkValue = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key); 
                }
                else
                {
                    lkValue = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                
                }
            
            }
            // When LoadFromSql returns false, the empty dictionary is returned.
            return lkValue;
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Accepts dot-separated segments, each starting with a letter or underscore: "HR.CODES"
        /// passes, "CODES;X" fails.
        /// </summary>
        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name)
                && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }

        #endregion

    }
}
