/*
 * Business-layer subclass of _BorrowerFileImport that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class BorrowerFileImport : _BorrowerFileImport
    {
    }
}
