/*
 * Nested in partial _ZWebPageCache, an empty class with a do-nothing constructor.
 */
using Talratix.Data.Core;

namespace Talratix.Data
{
    public partial class _ZWebPageCache
    {
    	public class _ZWebPageCacheCodes
        {
        	public _ZWebPageCacheCodes()
        	{        		
        	}
        }
    }
}
