/*
 * Business-layer subclass of _Periodical that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class Periodical : _Periodical
    {
    }
}
