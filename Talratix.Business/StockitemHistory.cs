/*
 * StockitemHistory extends _StockitemHistory, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockitemHistory : _StockitemHistory
    {
        public StockitemHistory()
        {
        }
    }
}
