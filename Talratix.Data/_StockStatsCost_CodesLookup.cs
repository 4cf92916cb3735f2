namespace Talratix.Data
{

	/// <summary>
	/// Encapsulates the '_StockStatsCost_CodesLookup' data record.
	/// </summary>
	public class _StockStatsCost_CodesLookup : global::Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Constructor setting the lookup enum table used by the record.
		/// </summary>
		/// <param name="table">The lookup table you wish to use.</param>
		public _StockStatsCost_CodesLookup(string table)
		{
			Table = table;
		}

        /// <summary>
		/// Method to retrieve a lookup dictionary based on an enumeration table instead of hard-coded enumerations.
		/// </summary>
		/// <param name="connectionString">The connection string used by the lookup table.</param>
		/// <param name="keyColumn">The dictionary's key column</param>
		/// <param name="valueColumn">The dictionary's value column</param>
        public System.Collections.Generic.Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			System.Collections.Generic.Dictionary<object, object> dictionary = new System.Collections.Generic.Dictionary<object, object>();

			ConnectionString = connectionString;

			// Table and keyColumn are concatenated straight into the SQL text, so both must match
			// the identifier pattern. If either fails, the empty dictionary is returned, never
			// null.
			if (!IsSafeIdentifier(Table) || !IsSafeIdentifier(keyColumn)) {
				return dictionary;
			}

			if (Query.LoadFromSql("Select * from " + Table + " order by " + keyColumn)) {
				// Equals is an ordinal, case-sensitive comparison, so "CODE" and "code" give
				// KeyTimesValue. A null valueColumn also takes that branch.
				if (keyColumn.Equals(valueColumn)) {
					dictionary = base.GetLookup(keyColumn, valueColumn, global::Talratix.Data.Core.LookupDisplayMode.Key);
				} else {
					dictionary = base.GetLookup(keyColumn, valueColumn, global::Talratix.Data.Core.LookupDisplayMode.KeyAndValue);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Checks that a table or column name is a plain, optionally schema-qualified identifier.
		/// </summary>
		/// <param name="name">The name to check.</param>
		private static bool IsSafeIdentifier(string name)
		{
			// Null gives false. A name starts with a letter or underscore, may then hold letters,
			// digits, _, $ or #, and may have one dot-qualified part, as "SCHEMA.TABLE"; two dots
			// fail.
			return name != null && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
		}
	}
}
