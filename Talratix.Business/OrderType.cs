/*
 * OrderType extends _OrderType, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OrderType : _OrderType
    {
        public OrderType()
        {
        }
    }
}
