using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Sip2MasterFields : _Sip2MasterFields
    {
        /// <summary>
        /// Clears the Query, Where Clauses and Selected Columns of the current object.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            // Custom columns are dropped too, so the next load is not limited to them.
            Query.ClearCustomSelectColumns();

            FlushData();
        }
    }
}
