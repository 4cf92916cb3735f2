/*
 * OpacUserComment extends _OpacUserComment, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpacUserComment : _OpacUserComment
    {
        public OpacUserComment()
        {
        }
    }
}
