/*
 * Business-layer subclass of _FinancialOwingWork that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class FinancialOwingWork : _FinancialOwingWork
    {
    }
}
