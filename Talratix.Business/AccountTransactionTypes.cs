/*
 * AccountTransactionTypes extends _AccountTransactionTypes, adding only an empty public
 * constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class AccountTransactionTypes : _AccountTransactionTypes
    {
        public AccountTransactionTypes()
        {
        }
    }
}
