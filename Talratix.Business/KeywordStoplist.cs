/*
 * KeywordStoplist extends _KeywordStoplist, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class KeywordStoplist : _KeywordStoplist
    {
        public KeywordStoplist()
        {
        }
    }
}
