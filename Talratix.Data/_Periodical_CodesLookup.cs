using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;


namespace Talratix.Data
{
    public class _Periodical_CodesLookup : DataEntity
    {
        public _Periodical_CodesLookup(string table)
        {
            this.Table = table;
           
        }


        public Dictionary<object, object> GetLookup(String connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> Result = new Dictionary<object, object>();

            this.ConnectionString = connectionString;
            
            // The table and key column are joined into the SQL text as given, so both are checked
            // to be valid identifiers; a rejected name or a failed load skips the lookup and returns the empty dictionary.
            if (!IsPlainIdentifier(this.Table) || !IsPlainIdentifier(keyColumn))
            {
                return Result;
            }
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn + ""))
            {
                // Equal columns show the value alone, since key and value would just repeat
                // it.
                if (keyColumn.Equals(valueColumn)){
                    Result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else{
                    Result = this.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return Result;
        }

        private static bool IsPlainIdentifier(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");
        }
    }
}
