using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// Catalogue entity whose loads here are always restricted to type "C".
    /// </summary>
    public class CatalogueLong : Talratix.Data._CatalogueLong
    {
        #region Methods

        /// <summary>
        /// Clears the class.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Loads the class using the given id, type is set to 'C'.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool LoadById(int id)
        {
            // Clearing first keeps where filters from an earlier load out of this query.
            Clear();
            Where.Id.Value = id;
            // Only rows of type "C" are matched, so an id that exists only under another type
            // gives false.
            Where.Type.Value = "C";

            return Query.Load();
        }
        #endregion Methods
    }
}
