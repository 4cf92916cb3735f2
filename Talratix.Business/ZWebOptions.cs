/*
 * Business-layer subclass of _ZWebOptions with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ZWebOptions : _ZWebOptions
    {
        public ZWebOptions()
        {
        }
    }
}
