/*
 * Business-layer subclass of _TagGroups with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class TagGroups : _TagGroups
    {
        public TagGroups()
        {
        }
    }
}
