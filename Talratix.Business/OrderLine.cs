/*
 * Business-layer subclass of _OrderLine with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class OrderLine : _OrderLine
    {
        public OrderLine()
        {
        }
    }
}
