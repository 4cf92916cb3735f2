/*
 * Business-layer subclass of _PeriodicalCodes with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class PeriodicalCodes : _PeriodicalCodes
    {
        public PeriodicalCodes()
        {
        }
    }
}
