/*
 * DcFee extends _DcFee, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class DcFee : _DcFee
    {
        public DcFee()
        {
        }
    }
}
