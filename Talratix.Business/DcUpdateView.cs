/*
 * Business-layer subclass of _DcUpdateView with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class DcUpdateView : _DcUpdateView
    {
        public DcUpdateView()
        {
        }
    }
}
