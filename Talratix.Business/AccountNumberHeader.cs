/*
 * Business-layer subclass of _AccountNumberHeader with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class AccountNumberHeader : _AccountNumberHeader
    {
        public AccountNumberHeader()
        {
        }
    }
}
