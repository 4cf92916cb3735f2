/*
 * Business-layer subclass of _NcipSchemeRefs that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class NcipSchemeRefs : _NcipSchemeRefs
    {
    }
}
