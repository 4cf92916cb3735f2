/*
 * Authority extends _Authority with a Clear method that empties loaded data and the query's where
 * and aggregate parameters, so the object can be reused for a new query.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Authority
            : _Authority
    {
        public void Clear()
        {
            this.FlushData();
            this.Query.FlushWhereParameters();
            this.Query.FlushAggregateParameters();
        }

        public Authority()
        {
        }
    }

}
