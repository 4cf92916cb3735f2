/*
 * ReportText extends _ReportText, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ReportText : _ReportText
    {
        public ReportText()
        {
        }
    }
}
