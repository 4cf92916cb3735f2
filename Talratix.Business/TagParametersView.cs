/*
 * Business-layer subclass of _TagParametersView with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class TagParametersView : _TagParametersView
    {
        public TagParametersView()
        {
        }
    }
}
