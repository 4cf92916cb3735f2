using System;
using System.Text.RegularExpressions;
using Talratix.Data.Core;

namespace Talratix.Data
{ 
    public class _CatalogueSubfield_CodesLookup : DataEntity
    {	
		/// <summary>
		/// Matches one name or two dot-joined names, each starting with a letter or underscore, so
		/// "dbo.Codes" passes and "Codes order" fails, because the names are joined straight into
		/// the SQL text.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)?$");
		
		public _CatalogueSubfield_CodesLookup(string table)
		{	
			this.Table = table;
        }

        public System.Collections.Generic.Dictionary<object,object> GetLookup(string connectionString, string keyColumn, string valueColumn)
        {
            System.Collections.Generic.Dictionary<object, object> lookup = new System.Collections.Generic.Dictionary<object, object>();
            this.ConnectionString = connectionString;
            // Either name failing the pattern yields an empty dictionary without querying; the
            // connection string is still set.
            if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
            {
                return lookup;
            }

            // A false load result also returns the empty dictionary.
            if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
            {
                // Equals is case-sensitive, so "Code" and "code" select KeyAndValue.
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
            return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
        }
    }
}
