/*
 * Business-layer subclass of _PeriodicalStockDefaults with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class PeriodicalStockDefaults : _PeriodicalStockDefaults
    {
        public PeriodicalStockDefaults()
        {
        }
    }
}
