/*
 * Report extends _Report, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Report : _Report
    {
        public Report()
        {
        }
    }
}
