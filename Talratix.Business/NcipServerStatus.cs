/*
 * Business-layer subclass of _NcipServerStatus with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class NcipServerStatus : _NcipServerStatus
    {
        public NcipServerStatus()
        {
        }
    }
}
