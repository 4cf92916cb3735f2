/*
 * Adds Clear and LoadActive to _SruTarget; LoadActive resets the query, loads rows whose Active is
 * "Y" ordered by Id ascending, and reports whether any loaded.
 */
namespace Talratix.Business
{
    public class SruTarget : Talratix.Data._SruTarget
    {
        #region Methods

        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        public bool LoadActive()
        {
            Clear();
            Where.Active.Value = "Y";

            Query.AddOrderBy(ColumnNames.Id, Talratix.Data.Core.WhereParameter.DirectionType.ASC);

            return Query.Load();
        }
        #endregion Methods
    }
}
