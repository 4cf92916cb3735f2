namespace Talratix.Data
{
    using System;
    using System.Data.OleDb;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using Talratix.Data.Core;
    using Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Wraps any lookup table so its rows can be read back as a key/value list; the table name is
    /// fixed at construction.
    /// </summary>
    public class _AccountHeader_CodesLookup : Talratix.Data.Core.DataEntity
    {


        public _AccountHeader_CodesLookup(string table)
        {
            this.Table = table;
        }

        /// <summary>
        /// Returns an empty dictionary when the table or key column is not a plain identifier, or
        /// when loading fails.
        /// </summary>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> lookup = new Dictionary<object, object>();
            this.ConnectionString = connectionString;

            // table and column names cannot be bound as parameters, so only plain identifiers are accepted
            if (!IsSafeIdentifier(this.Table) || !IsSafeIdentifier(keyColumn))
            {
                return lookup;
            }

            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // When key and value are the same column, the list shows the value alone
                // rather than key and value.
                if (keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsSafeIdentifier(string name)
        {
            // Letters, digits, underscore, dollar, hash and dot only, so a schema-qualified name
            // such as OWNER.TABLE passes.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z0-9_$#\.]+$");
        }
    }
}
