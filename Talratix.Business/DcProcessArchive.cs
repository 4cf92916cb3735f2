/*
 * Business-layer subclass of _DcProcessArchive with only a default constructor.
 */
namespace Talratix.Business
{
    public class DcProcessArchive : Talratix.Data._DcProcessArchive
    {
        #region Constructors
        public DcProcessArchive()
        {
        }
        #endregion Constructors
    }
}
