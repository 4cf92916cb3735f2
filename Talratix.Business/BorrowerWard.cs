/*
 * Business-layer subclass of _BorrowerWard with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerWard : _BorrowerWard
    {
        public BorrowerWard()
        {
        }
    }
}
