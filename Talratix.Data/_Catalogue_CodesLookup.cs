/*
 * Loads a dictionary from a database table ordered by a key column, first checking the table and
 * key column names against an identifier pattern because both are concatenated into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{
public class _Catalogue_CodesLookup : DataEntity
{     
    /// <summary>
    /// Accepts dotted names such as schema.table, where each part starts with a letter or
    /// underscore.
    /// </summary>
    private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

    public _Catalogue_CodesLookup(string table)
    {
        this.Table = table;
    }

    public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
    {
        Dictionary<object, object> lookup = new Dictionary<object, object>();
        this.ConnectionString = connectionString;
        // A null, empty or non-matching name returns an empty dictionary without querying.
        if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            return lookup;
        // If loading fails, the empty dictionary is returned.
        if (Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn ))
        {
            if (keyColumn.Equals(valueColumn))
                lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
            else
                lookup = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
        }

        return lookup;
    }

    private static bool IsIdentifier(string name)
    {
        return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
    }
}
}
