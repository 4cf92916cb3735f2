/*
 * Loads the holding tag rows for one SRU target: LoadTargetTags clears earlier filters and data,
 * filters on SruTargetId, orders by Tag ascending and returns whether the load succeeded.
 */
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Utilities;

namespace Talratix.Business
{
    public class SruTargetHoldingTags : _SruTargetHoldingTags
    {
        #region Public Methods
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        public bool LoadTargetTags(int targetId)
        {
            Clear();
            Where.SruTargetId.Value = targetId;
            this.Query.AddOrderBy(SruTargetHoldingTags.ColumnNames.Tag, WhereParameter.DirectionType.ASC);
            return Query.Load();
        }
        #endregion

        public SruTargetHoldingTags()
        {
        }
    }
}
