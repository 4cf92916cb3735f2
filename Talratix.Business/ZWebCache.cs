/*
 * ZWebCache extends _ZWebCache, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ZWebCache : _ZWebCache
    {
        public ZWebCache()
        {
        }
        
    }

}
