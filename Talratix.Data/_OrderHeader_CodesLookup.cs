using System.Data.OleDb;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Lookup entity specific base class
    /// </summary>
    public class _OrderHeader_CodesLookup : DataEntity
    {
        public _OrderHeader_CodesLookup(string table)
        {
            this.Table = table;
        }
        #region Code Lookup

        /// <summary>
        /// Gets the dictionary lookup where the key is eqaul to the value identified in the keyColumn and valueColumn parameters
        /// </summary>
        /// <param name="connectionString">database name and connection string</param>
        /// <param name="keyColumn">Column that should be used as the key</param>
        /// <param name="valueColumn">Column that should be used as the valye</param>
        /// <returns>Dictionary<object, object> where key = key and value = value</returns>
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> codes = new Dictionary<object, object>();
            this.ConnectionString = connectionString;

            //Only plain column names may be used in the order by clause
            if (string.IsNullOrEmpty(keyColumn) || !Regex.IsMatch(keyColumn, @"^[A-Za-z_][A-Za-z0-9_.$#]*$"))
            {
                return codes;
            }

            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // The comparison is case-sensitive: STATUS_NO against status_no takes the
                // key-and-value branch, as does a null valueColumn.
                if (keyColumn.Equals(valueColumn))
                {
                    //Key and Value columns are the same
                    codes = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    //Different Key and Value columns
                    codes = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            // Also empty when the load fails.
            return codes;
        }
        #endregion

    }
}
