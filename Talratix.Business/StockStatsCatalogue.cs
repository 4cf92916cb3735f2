/*
 * StockStatsCatalogue extends _StockStatsCatalogue, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockStatsCatalogue : _StockStatsCatalogue
    {
        public StockStatsCatalogue()
        {
        }
    }
}
