/*
 * Business-layer subclass of _DcProcessBorrowerItemView with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class DcProcessBorrowerItemView : _DcProcessBorrowerItemView
    {
        public DcProcessBorrowerItemView()
        {
        }
    }
}
