/*
 * FinancialYear extends _FinancialYear, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class FinancialYear : _FinancialYear
    {
        public FinancialYear()
        {
        }
    }
}
