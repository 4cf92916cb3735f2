/*
 * StockitemStopList extends _StockitemStopList, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockitemStopList : _StockitemStopList
    {
        public StockitemStopList()
        {
        }
    }
}
