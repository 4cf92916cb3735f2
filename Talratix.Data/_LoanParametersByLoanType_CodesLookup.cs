/*
 * Loads every row of the table named at construction, ordered by a key column, and turns them into
 * a key-to-value dictionary through the base lookup builder.
 */
using System;
using System.Text.RegularExpressions;
using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
	public class _LoanParametersByLoanType_CodesLookup : DataEntity
	{
		/// <summary>
		/// Accepts dot-separated parts that start with a letter or underscore, then letters,
		/// digits, _, $ or #; "dbo.Loans" matches, "Loan Type" does not.
		/// </summary>
		private static readonly Regex SafeIdentifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$");

		public _LoanParametersByLoanType_CodesLookup(string table)
		{
			this.Table = table;
		}
        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> LookupReturnList = new Dictionary<object, object>();
            //Setting the Application Connection
            ConnectionString = connectionString;

            // Both names are concatenated into the SQL, so a failing, null or empty name returns
            // the empty dictionary without querying.
            if (!IsSafeIdentifier(base.Table) || !IsSafeIdentifier(keyColumn))
            {
                return LookupReturnList;
            }

            if (base.Query.LoadFromSql(@"Select * from " + base.Table + " order by " + keyColumn))
            {
                // Case-sensitive comparison picks key-only display when both columns match.
                if (keyColumn.Equals(valueColumn))
                {
                    LookupReturnList = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Key);
                }
                else
                {
                    LookupReturnList = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return LookupReturnList;
        }

        private static bool IsSafeIdentifier(string name)
        {
            return !string.IsNullOrEmpty(name) && SafeIdentifier.IsMatch(name);
        }
	}
}
