/*
 * Subclass of _FileCatData adding Clear, which flushes loaded data, then where and aggregate
 * parameters.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class FileCatData : _FileCatData
    {
        public void Clear()
        {
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }
    }
}
