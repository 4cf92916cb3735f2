/*
 * FinancialTaxAccount extends _FinancialTaxAccount, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class FinancialTaxAccount : _FinancialTaxAccount
    {
        public FinancialTaxAccount()
        {
        }
    }
}
