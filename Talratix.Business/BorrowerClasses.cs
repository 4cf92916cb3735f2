/*
 * Business-layer subclass of _BorrowerClasses that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class BorrowerClasses : _BorrowerClasses
    {
    }
}
