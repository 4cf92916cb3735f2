/*
 * Builds a dictionary from every row of one table, ordered by the key column, after checking that
 * the table and key names fit an identifier pattern so they can be joined into the SQL text.
 */
namespace Talratix.Data
{
	public class _BorHistoryStockitemview_CodesLookup : Talratix.Data.Core.DataEntity
	{
		
		public _BorHistoryStockitemview_CodesLookup(string table)
		{
         this.Table = table;
		}

	
      public System.Collections.Generic.Dictionary<object, object> GetLookup(
            string connectionString, 
            string keyColumn,
            string valueColumn)
      {
      System.Collections.Generic.Dictionary<object, object> result
            = new System.Collections.Generic.Dictionary<object, object>();

      // A null or non-matching name returns an empty dictionary without setting the connection
      // string or querying.
      if (!IsPlainIdentifier(this.Table) || !IsPlainIdentifier(keyColumn))
      {
         return result;
      }

      this.ConnectionString = connectionString;
      // If loading fails, the empty dictionary is returned.
      if (this.Query.LoadFromSql("Select * from " + this.Table+" order by "+keyColumn))
		   {
		   // Equals is case-sensitive, so "Id" and "ID" take the KeyAndValue branch.
		   if (keyColumn.Equals(valueColumn))
		   {
		   result = this.GetLookup(keyColumn, valueColumn, 
                  Talratix.Data.Core.LookupDisplayMode.Key);
		   }
		   else
		   { 
         result = this.GetLookup(keyColumn, valueColumn, 
                  Talratix.Data.Core.LookupDisplayMode.KeyAndValue); 
         }
		   }
      return result;
      }

      private static bool IsPlainIdentifier(string name)
      {
      return name != null
            && System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#.]*$");
      }
   }
}
