/*
 * SruTransactionsView extends _SruTransactionsView, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class SruTransactionsView : _SruTransactionsView
    {
        public SruTransactionsView()
        {
        }
    }
}
