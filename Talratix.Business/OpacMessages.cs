/*
 * OpacMessages extends _OpacMessages, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpacMessages : _OpacMessages
    {
        public OpacMessages()
        {
        }
    }
}
