/*
 * Account extends _Account, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Account : _Account
    {
        public Account()
        {
        }
    }
}
