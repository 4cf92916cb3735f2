/*
 * Business-layer subclass of _Z3950ServerLink with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Z3950ServerLink : _Z3950ServerLink
    {
        public Z3950ServerLink()
        {
        }
    }
}
