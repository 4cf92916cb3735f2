/*
 * Business-layer subclass of _DcProcessBorrowerItemAllView that adds only a default constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class DcProcessBorrowerItemAllView : _DcProcessBorrowerItemAllView
    {
        #region Constructors
        public DcProcessBorrowerItemAllView()
        {
        }
        #endregion Constructors
    }
}
