/*
 * Reads every row of a table, sorted by a key column, into a key-to-value dictionary, after
 * checking that the table and key column names are plain or dotted identifiers.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;

namespace Talratix.Data {
    public class _AccountNumberGroup_CodesLookup : DataEntity {
        public _AccountNumberGroup_CodesLookup(string table) {
            this.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn) {
            Dictionary<object, object> entity = new Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // If either name fails the check, an empty dictionary is returned and no query runs.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn)) {
                return entity;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn, new object[0])) {
                // The comparison is case-sensitive, so "Id" and "ID" take the KeyAndValue branch.
                if (keyColumn.Equals(valueColumn)) {
                    entity = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                } else {
                    entity = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return entity;
        }

        private static bool IsIdentifier(string name) {
            // For example, "dbo.Accounts" passes, while "Accounts;", "a b" or "1Table" fail,
            // because each dot-separated part must start with a letter or underscore.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
