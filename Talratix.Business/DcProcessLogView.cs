/*
 * DcProcessLogView extends _DcProcessLogView, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class DcProcessLogView : _DcProcessLogView
    {
        public DcProcessLogView()
        {
        }
    }
}
