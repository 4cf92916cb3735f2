/*
 * Business-layer subclass of _PeriodicalCopy with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class PeriodicalCopy : _PeriodicalCopy
    {
        public PeriodicalCopy()
        {
        }
    }
}
