/*
 * Business-layer subclass of _BorrowerStatus with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerStatus : _BorrowerStatus
    {
        public BorrowerStatus()
        {
        }
    }
}
