/*
 * Business-layer subclass of _OpenTransactionsView with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class OpenTransactionsView : _OpenTransactionsView
    {
        public OpenTransactionsView()
        {
        }
    }
}
