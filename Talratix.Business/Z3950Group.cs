/*
 * Business-layer subclass of _Z3950Group with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Z3950Group : _Z3950Group
    {
        public Z3950Group()
        {
        }
    }
}
