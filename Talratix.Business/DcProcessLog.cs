/*
 * Business-layer subclass of _DcProcessLog that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class DcProcessLog : _DcProcessLog
    {
    }
}
