/*
 * NcipMessageHistory extends _NcipMessageHistory, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipMessageHistory : _NcipMessageHistory
    {
        public NcipMessageHistory()
        {
        }
    }
}
