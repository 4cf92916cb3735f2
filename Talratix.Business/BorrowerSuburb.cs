/*
 * Business-layer subclass of _BorrowerSuburb that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class BorrowerSuburb : _BorrowerSuburb
    {
    }
}
