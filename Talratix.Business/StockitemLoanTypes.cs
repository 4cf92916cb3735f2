/*
 * StockitemLoanTypes extends _StockitemLoanTypes, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StockitemLoanTypes : _StockitemLoanTypes
    {
        public StockitemLoanTypes()
        {
        }
    }
}
