/*
 * AccountNumberGroup extends _AccountNumberGroup, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class AccountNumberGroup : _AccountNumberGroup
    {
        public AccountNumberGroup()
        {
        }
    }
}
