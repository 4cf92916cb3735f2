/*
 * Business-layer subclass of _StockitemValidationParameters that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class StockitemValidationParameters: _StockitemValidationParameters
    {
    }
}
