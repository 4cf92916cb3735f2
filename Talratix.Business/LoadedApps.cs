/*
 * Business-layer subclass of _LoadedApps with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class LoadedApps : _LoadedApps
    {
        public LoadedApps()
        {
        }
    }
}
