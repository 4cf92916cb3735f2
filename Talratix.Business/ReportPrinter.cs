/*
 * Business-layer subclass of _ReportPrinter with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ReportPrinter : _ReportPrinter
    {
        public ReportPrinter()
        {
        }
    }
}
