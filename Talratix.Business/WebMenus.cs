/*
 * Business-layer subclass of _WebMenus with only a default constructor.
 */
namespace Talratix.Business
{
    public class WebMenus : Talratix.Data._WebMenus
    {
        #region Constructors
        public WebMenus()
        {
        }
        #endregion Constructors
    }
}
