/*
 * Business-layer subclass of _FixedTagParameters that adds no members of its own.
 */
using Talratix.Data;
using Talratix.Utilities;

namespace Talratix.Business
{
    public class FixedTagParameters : _FixedTagParameters
    {
    }
}
