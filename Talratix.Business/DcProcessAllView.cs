/*
 * Business-layer class DcProcessallview over _DcProcessAllView, adding only a constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class DcProcessallview : _DcProcessAllView
    {
        #region Constructors
        public DcProcessallview()
        {
        }
        #endregion Constructors
    }
}
