/*
 * Subclass of _Sip2MasterMessages adding Clear, which flushes aggregate and where parameters,
 * custom select columns, then the loaded data.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Sip2MasterMessages : _Sip2MasterMessages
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
