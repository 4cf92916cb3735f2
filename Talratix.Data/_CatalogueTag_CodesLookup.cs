/*
 * Builds a lookup dictionary from a table's rows ordered by the key column, returning an empty one
 * when a name is invalid or the query does not load.
 */
namespace Talratix.Data
{
    using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using Talratix.Data.Core;
	using Oracle.ManagedDataAccess.Client;

	public class _CatalogueTag_CodesLookup: DataEntity
	{

public _CatalogueTag_CodesLookup(string table)
{
	Table = table;
}

public Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
{
	Dictionary<object, object> result = new Dictionary<object, object>();
	ConnectionString = connectionString;

	// Both names are joined into the SQL text, so an invalid one skips the query.
	if (!IsIdentifier(Table) || !IsIdentifier(keyColumn))
	{
		return result;
	}

	//lookup needs asc order
	if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn))
	{
		// When the key and value columns match, only the key is shown.
		if (keyColumn.Equals(valueColumn))
		{
			result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
		}
		else
		{
			result = GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
		}
	}

	return result;
}

private static bool IsIdentifier(string name)
{
	// One optional dot-qualified part is allowed, so "SCHEMA.TAGS" passes but "1TAGS" fails.
	return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
}

	}//End of Class
}//End Of Namespace
