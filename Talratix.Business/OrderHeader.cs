/*
 * OrderHeader extends _OrderHeader, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OrderHeader : _OrderHeader
    {
        public OrderHeader()
        {
        }
    }
}
