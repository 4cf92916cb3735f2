/*
 * Business-layer subclass of _OrderConversionForm with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class OrderConversionForm : _OrderConversionForm
    {
        public OrderConversionForm()
        {
        }
    }
}
