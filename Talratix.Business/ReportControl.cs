/*
 * Business-layer subclass of _ReportControl with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ReportControl : _ReportControl
    {
        public ReportControl()
        {
        }
    }
}
