/*
 * InvoiceHeader extends _InvoiceHeader, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class InvoiceHeader : _InvoiceHeader
    {
        public InvoiceHeader()
        {
        }
    }

}
