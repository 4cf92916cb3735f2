/*
 * Business-layer subclass of _ILLStockDefaults with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ILLStockDefaults : _ILLStockDefaults
    {
        public ILLStockDefaults()
        {
        }
    }
}
