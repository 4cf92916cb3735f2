/*
 * Subclass of _Sip2Listener adding Clear, which flushes aggregate and where parameters, custom
 * select columns, then the loaded data.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Sip2Listener : _Sip2Listener
    {
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            Query.ClearCustomSelectColumns();
            FlushData();
        }
    }
}
