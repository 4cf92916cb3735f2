/*
 * Builds a key/value lookup from every row of one table, ordered by the key column, after checking
 * the table and key names; the base class turns the loaded rows into the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
// This class is automatically generated.

public class _PeriodicalStockDefaults_CodesLookup : Talratix.Data.Core.DataEntity
{
    /// <summary>
    /// Accepts one name or a dotted pair such as "dbo.Codes", because the names are joined straight
    /// into the SQL text.
    /// </summary>
    private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");

    public _PeriodicalStockDefaults_CodesLookup(string table)
    {
        Table = table;
    }

    public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
    {
        Dictionary<object, object> ret = new Dictionary<object, object>();
        this.ConnectionString = connectionString;

        // A null or non-matching name returns an empty dictionary without querying.
        if (this.Table == null || keyColumn == null || !IdentifierPattern.IsMatch(this.Table) || !IdentifierPattern.IsMatch(keyColumn))
        {
            return ret;
        }

        // If loading fails, the empty dictionary is returned.
        if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
        {
            if (keyColumn.Equals(valueColumn))
            {
                ret = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.Key);
            }
            else
            {
                ret = base.GetLookup(keyColumn, valueColumn, Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
            }
        }

        return ret;
    }
}
}
