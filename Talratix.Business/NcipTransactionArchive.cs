/*
 * Business-layer subclass of _NcipTransactionArchive with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class NcipTransactionArchive : _NcipTransactionArchive
    {
        public NcipTransactionArchive()
        {
        }
    }
}
