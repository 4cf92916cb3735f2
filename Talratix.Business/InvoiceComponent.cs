/*
 * Business-layer subclass of _InvoiceComponent with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class InvoiceComponent : _InvoiceComponent
    {
        public InvoiceComponent()
        {
        }
    }
}
