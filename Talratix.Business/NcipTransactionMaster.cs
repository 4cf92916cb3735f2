/*
 * NcipTransactionMaster extends _NcipTransactionMaster, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipTransactionMaster : _NcipTransactionMaster
    {
        public NcipTransactionMaster()
        {
        }
    }
}
