/*
 * ForeignCurrency extends _ForeignCurrency, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ForeignCurrency : _ForeignCurrency
    {
        public ForeignCurrency()
        {
        }
    }
}
