/*
 * Business-layer subclass of _Calendar that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class Calendar : _Calendar
    {
    }
}
