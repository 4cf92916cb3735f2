/*
 * NcipMessageAttribute extends _NcipMessageAttribute, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class NcipMessageAttribute : _NcipMessageAttribute
    {
        public NcipMessageAttribute()
        {
        }
    }

}
