/*
 * Business-layer subclass of _ZWebMarcData with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ZWebMarcData : _ZWebMarcData
    {
        public ZWebMarcData()
        {
        }
    }
}
