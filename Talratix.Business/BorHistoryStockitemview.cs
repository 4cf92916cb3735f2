/*
 * Adds a Clear method that calls the inherited aggregate and where flushes, then
 * ClearCustomSelectColumns, then FlushData.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class BorHistoryStockitemview : _BorHistoryStockitemview
    {
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            Query.ClearCustomSelectColumns();
            FlushData();
        }
    }
}
