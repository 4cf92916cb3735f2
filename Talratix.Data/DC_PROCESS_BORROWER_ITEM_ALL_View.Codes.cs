/*
 * Builds a key-to-description dictionary from one lookup table. The constructor fixes the table
 * name. GetLookup checks that the table and key column names look like identifiers, selects every
 * row ordered by the key, then calls the inherited three-argument GetLookup.
 */
namespace Talratix.Data {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using Oracle.ManagedDataAccess.Client;
    using Talratix.Data.Core;
	
	/// <summary>
	/// This class is used to manage the codes returned from the lookup tables.
	/// </summary>
    public class _DcProcessBorrowerItemAllView_CodesLookup : Talratix.Data.Core.DataEntity {
    	    	    	    	
    	public _DcProcessBorrowerItemAllView_CodesLookup(string table)
    	{
    	    Table = table;
    	}
    	
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
        	Dictionary<object, object> lookup = new Dictionary<object, object>();
            ConnectionString = connectionString;
            // If either name fails the check, the result is an empty dictionary and no query runs.
            if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }
            if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
            {           
                // When key and value are the same column, Key display mode is used; otherwise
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
            // Null or empty fails. "BOR_CLASSES" and "SCHEMA.LIB_LOCATIONS" match, while "BOR
            // CLASSES" or "1TABLE" do not.
            return !string.IsNullOrEmpty(name) && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}     
