/*
 * OpacRestrict extends _OpacRestrict, adding only an empty public constructor.
 */
using Talratix.Utilities;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpacRestrict : _OpacRestrict
    {
        public OpacRestrict()
        {
        }
    }
}
