/*
 * Business-layer subclass of _NcipXpaths with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class NcipXpaths : _NcipXpaths
    {
        public NcipXpaths()
        {
        }
    }
}
