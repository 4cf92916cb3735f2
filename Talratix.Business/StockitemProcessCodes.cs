/*
 * StockitemProcessCodes extends _StockitemProcessCodes, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockitemProcessCodes : _StockitemProcessCodes
    {
        public StockitemProcessCodes()
        {
        }
    }
}
