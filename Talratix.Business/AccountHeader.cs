/*
 * AccountHeader extends _AccountHeader, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class AccountHeader : _AccountHeader
    {
        public AccountHeader()
        {
        }
    }

}
