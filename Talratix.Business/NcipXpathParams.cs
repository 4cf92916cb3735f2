/*
 * NcipXpathParams extends _NcipXpathParams, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipXpathParams : _NcipXpathParams
    {
        public NcipXpathParams()
        {
        }
    }
}
