/*
 * Business-layer subclass of _NetworkRestrictions with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class NetworkRestrictions : _NetworkRestrictions
    {
        public NetworkRestrictions()
        {
        }
    }
}
