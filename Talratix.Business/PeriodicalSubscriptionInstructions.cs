/*
 * PeriodicalSubscriptionInstructions extends _PeriodicalSubscriptionInstructions, adding only an
 * empty public constructor to it.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class PeriodicalSubscriptionInstructions : _PeriodicalSubscriptionInstructions
    {
        public PeriodicalSubscriptionInstructions()
        {
        }
    }
}
