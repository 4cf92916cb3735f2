/*
 * Business-layer subclass of _StockitemCallSets with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class StockitemCallSets : _StockitemCallSets
    {
        public StockitemCallSets()
        {
        }
    }
}
