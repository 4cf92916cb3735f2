using Talratix.Data.Core;
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
    public class _ReportPrinter_CodesLookup : DataEntity
    {
        //----Contructor
        public _ReportPrinter_CodesLookup(string table)
        {
            Table = table;
        }

        /// <summary>
        /// Loads all rows of the table ordered by keyColumn and returns
        /// a lookup of keyColumn to valueColumn.
        /// </summary>
        public Dictionary<Object, Object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<Object, Object> lookup = new Dictionary<Object, Object>();
            ConnectionString = connectionString;
            if (Query.LoadFromSql("Select * from " + Table
                                  + " order by " + keyColumn))
            {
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
    }
}
