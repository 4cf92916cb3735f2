/*
 * StockStatsCost extends _StockStatsCost, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockStatsCost : _StockStatsCost
    {
        public StockStatsCost()
        {
        }
    }
}
