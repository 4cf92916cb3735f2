/*
 * Extends _Catalogue with Clear and two Id-based helpers that call Clear before setting the Id
 * filter: LoadById loads the matching row, and Exists only counts matches.
 */
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// Bibliographic Record
    /// </summary>
    public class Catalogue : _Catalogue
    {
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        public bool LoadById(int id)
        {
            Clear();
            Where.Id.Value = id;

            return Query.Load();
        }

        /// <summary>
        /// Asks for a count under the alias CatalogueCount rather than the row, and reads it back
        /// with GetInt; a failed load, a null count or a count of 0 all give false.
        /// </summary>
        public bool Exists(int id)
        {
            bool exists = false;

            Clear();
            Query.CountAll = true;
            Query.CountAllAlias = "CatalogueCount";
            this.Where.Id.Value = id;
            
            if ( Query.Load() )
            {
                int? catalogueCount = this.GetInt("CatalogueCount");

                if ( catalogueCount.HasValue && 
                     catalogueCount > 0 ) 
                {
                    exists = true;
                }
            }

            return exists;
        }
    }
}
