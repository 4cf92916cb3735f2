using System;
using System.Configuration;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Provides a strongly-typed lookup dictionary for the StockitemValidationParameters class.
	/// </summary>
    /// <remarks>
    /// An instance of this class is populated from the database table named in its constructor using the GetLookup method.
    /// </remarks>
    /// <example>
    /// Retrieve the codes held in a validation table by instantiating a _StockitemValidationParameters_CodesLookup class.
    /// <code>
    /// using Talratix.Data;
    /// using System;
    /// using System.Collections.Generic;
    /// 
    /// class MainApp
    /// {
    ///     static void Main(string[] args)
    ///     {
    ///         string connectionString = ConfigurationManager.ConnectionStrings["DatabaseConnection"].ConnectionString;
    ///         // First create an instance of _StockitemValidationParameters_CodesLookup for the table to read.
    ///         _StockitemValidationParameters_CodesLookup codesLookup = new _StockitemValidationParameters_CodesLookup("CodesTable");
    ///         // Now call the GetLookup method, passing the connection string and the key and value columns.
    ///         Dictionary&lt;object, object&gt; response = codesLookup.GetLookup(connectionString, "Code", "Description");
    ///         
    ///         // Print to the console.
    ///         Console.WriteLine(response.Count);
    ///         
    ///     }
    /// }
    /// </code>
    /// </example>
    public class _StockitemValidationParameters_CodesLookup : DataEntity
    {

        public _StockitemValidationParameters_CodesLookup(string table)
        {
            base.Table = table;
        }

        public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            Dictionary<object, object> entities = new Dictionary<object, object>();

            // Set before validation, so the instance keeps this connection string even when the
            // lookup returns early.
            base.ConnectionString = connectionString;

            // An invalid table or key name yields an empty dictionary rather than an exception, so
            // callers cannot tell it apart from an empty table.
            if (!IsIdentifier(base.Table) || !IsIdentifier(keyColumn))
            {
                return entities;
            }

            // Table and key column are concatenated into the SQL text, so only names that passed
            // IsIdentifier reach here; the value column is not checked and not used in the SQL.
            if (base.Query.LoadFromSql("Select * from " + base.Table + " order by " + keyColumn))
            {
                // When key and value name the same column, only the value is displayed; the
                // comparison is ordinal and case-sensitive.
                if (keyColumn.Equals(valueColumn))
                {
                    entities = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
                }
                else
                {
                    entities = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
                }
            }

            return entities;
        }

        private static bool IsIdentifier(string name)
        {
            // Accepts a plain name or one schema-qualified name, such as "APP.CODES"; spaces,
            // quotes, semicolons and a second dot are rejected.
            return !String.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
        }
    }
}
