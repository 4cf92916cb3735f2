namespace Talratix.Data
{
    using System;
    using Talratix.Data.Core;
    
    /// <summary>
	/// This is the lookup entity class used by the Borrower Audit data entity to load the rows of a code lookup table. This entity is meant for short-term usage only as
	/// a data transfer object, it is not thread-safe.
	/// </summary> 
 	public class _BorrowerAudit_CodesLookup : DataEntity
 	{
        /// <summary>
        /// The table name is kept on the entity so GetLookup can build its query from it.
        /// </summary>
        public _BorrowerAudit_CodesLookup(string table)
        {
            this.Table = table;
        }
        
        /// <summary>
        /// Method <c> GetLookup </c> gets the lookup dictionary class where the connect string and primary key columns are setup "on the fly".
        /// This cannot be an associated lookup tables because it is unknown which type of lookup dictionary needs to be called other that the
        /// table name must be setup within the class prior to calling the Lookup Class. 
        /// <para> This is done from the main data entity class where the table name gets hard coded with the lookup name then calls the "on the fly" object to retrieve the lookup values.</para>
        /// </summary>
        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            // Starts empty so a failed or empty load still returns a dictionary, never null.
            System.Collections.Generic.Dictionary<object,object> lookup = new System.Collections.Generic.Dictionary<object,object>();
            this.ConnectionString = connectionString;

            // Table and key column are joined into the SQL text as given, so both must be plain
            // identifiers; rows come back ordered by the key column.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if(this.Query.LoadFromSql("Select * from " + this.Table + (" order by " + keyColumn)))
            {
                // When key and description are the same column, the key alone is shown; otherwise
                // the key and value are shown together.
                if(keyColumn.Equals(valueColumn))
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    lookup = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }
            return lookup;
        }

        private static bool IsIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
