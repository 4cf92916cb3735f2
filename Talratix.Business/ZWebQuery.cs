/*
 * ZWebQuery extends _ZWebQuery, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ZWebQuery : _ZWebQuery
    {
        public ZWebQuery()
        {
        }
    }
}
