/*
 * Business-layer subclass of _OpacParameters that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class OpacParameters : _OpacParameters
    {
    }
}
