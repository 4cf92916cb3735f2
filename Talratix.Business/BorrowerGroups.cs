/*
 * Business-layer subclass of _BorrowerGroups with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerGroups : _BorrowerGroups
    {
        public BorrowerGroups()
        {
        }
    }
}
