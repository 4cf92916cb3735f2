/*
 * Business-layer subclass of _OpacUserReply that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class OpacUserReply : _OpacUserReply
    {
    }
}
