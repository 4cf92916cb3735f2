/*
 * Business-layer subclass of _NcipMessages with only a default constructor.
 */
namespace Talratix.Business
{
    public class NcipMessages : Talratix.Data._NcipMessages
    {
        #region Constructors
        public NcipMessages()
        {
        }
        #endregion Constructors
    }
}
