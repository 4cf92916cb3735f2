/*
 * Business-layer subclass of _FinancialStandardJournal with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class FinancialStandardJournal : _FinancialStandardJournal
    {
        public FinancialStandardJournal()
        {
        }
    }
}
