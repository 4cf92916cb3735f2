/*
 * Business-layer subclass of _DcProcessTransactionArchive that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class DcProcessTransactionArchive : _DcProcessTransactionArchive
    {
    }
}
