/*
 * LoanParametersByStats extends _LoanParametersByStats, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class LoanParametersByStats : _LoanParametersByStats
    {
        public LoanParametersByStats()
        {
        }

    }
}
