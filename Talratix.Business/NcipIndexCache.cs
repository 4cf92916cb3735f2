/*
 * NcipIndexCache extends _NcipIndexCache, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipIndexCache : _NcipIndexCache
    {
        public NcipIndexCache()
        {
        }
    }
}
