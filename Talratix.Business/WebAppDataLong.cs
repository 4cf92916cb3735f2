/*
 * Business-layer subclass of _WebAppDataLong with only a default constructor.
 */
namespace Talratix.Business
{
    public class WebAppDataLong : Talratix.Data._WebAppDataLong
    {
        #region Constructors
        public WebAppDataLong()
        {
        }
        #endregion Constructors
    }
}
