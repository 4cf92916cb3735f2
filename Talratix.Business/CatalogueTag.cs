/*
 * Subclass of _CatalogueTag adding Clear, which flushes loaded data, then where and aggregate
 * parameters.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class CatalogueTag : _CatalogueTag
    {
        public void Clear()
        {
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }
    }
}
