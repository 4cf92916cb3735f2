/*
 * Business-layer subclass of _BorrowerTitles that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class BorrowerTitles : _BorrowerTitles
    {
    }
}
