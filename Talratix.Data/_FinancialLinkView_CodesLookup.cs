/*
 * Builds a key-to-value dictionary from one database table: the table and key column names are
 * screened character by character, every row is loaded ordered by the key column through the
 * inherited query object, and the rows are handed to the base class's three-argument GetLookup.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    public class _FinancialLinkView_CodesLookup : Talratix.Data.Core.DataEntity
    {
        public _FinancialLinkView_CodesLookup(string table)
        {
            base.Table = table;
        }
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            // Failing either check returns an empty dictionary before the connection string is
            // set; valueColumn is not checked because it is not placed in the SQL text.
            if (!IsSafeIdentifier(base.Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }
            base.ConnectionString = connectionString;
            // A failed load also leaves the dictionary empty.
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
            {
                // The same column for key and value, such as "Code" and "Code", selects Value
                // display mode; differing columns use KeyAndValue.
                if (keyColumn.Equals(valueColumn))
                {

                    lookup = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Value);
                }
                else
                {
                    lookup = GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;

        }

        /// <summary>
        /// Accepts only non-empty names made of letters, digits, and the characters _ . $ # [ ] ".
        /// </summary>
        private static bool IsSafeIdentifier(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '$' && c != '#'
                    && c != '[' && c != ']' && c != '"')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
