/*
 * BorrowerStreet extends _BorrowerStreet, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class BorrowerStreet : _BorrowerStreet
    {
        public BorrowerStreet()
        {
        }
    }
}
