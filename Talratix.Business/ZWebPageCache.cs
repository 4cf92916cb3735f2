/*
 * Business-layer subclass of _ZWebPageCache with only a default constructor.
 */
namespace Talratix.Business
{
    public class ZWebPageCache : Talratix.Data._ZWebPageCache
    {
        #region Constructors
        public ZWebPageCache()
        {
        }
        #endregion Constructors
    }
}
