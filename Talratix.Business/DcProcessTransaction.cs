/*
 * Business-layer subclass of _DcProcessTransaction that adds only a default constructor.
 */
namespace Talratix.Business
{
    public class DcProcessTransaction : Talratix.Data._DcProcessTransaction
    {
        #region Constructors
        public DcProcessTransaction()
        {
        }
        #endregion Constructors
    }
}
