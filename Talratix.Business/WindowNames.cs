/*
 * Business-layer subclass of _WindowNames with only a default constructor.
 */
namespace Talratix.Business
{
    public class WindowNames : Talratix.Data._WindowNames
    {
        #region Constructors
        public WindowNames()
        {
        }
        #endregion Constructors
    }
}
