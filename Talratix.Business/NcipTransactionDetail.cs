/*
 * NcipTransactionDetail extends _NcipTransactionDetail, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipTransactionDetail : _NcipTransactionDetail
    {
        public NcipTransactionDetail()
        {
        }
    }

}
