/*
 * Business-layer subclass of _BorrowerImport that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class BorrowerImport : _BorrowerImport
    {
    }
}
