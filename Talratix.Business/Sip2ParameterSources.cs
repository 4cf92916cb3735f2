/*
 * Sip2ParameterSources adds a Clear that flushes aggregate and where parameters, custom select
 * columns and loaded data before a new query.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Sip2ParameterSources : _Sip2ParameterSources
    {
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.Query.ClearCustomSelectColumns();
            this.FlushData();
        }

        public Sip2ParameterSources()
        {
        }
    }
}
