/*
 * Subclass of _Sip2ParameterTargets adding Clear, which flushes aggregate and where parameters,
 * custom select columns, then the loaded data.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Sip2ParameterTargets : _Sip2ParameterTargets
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
