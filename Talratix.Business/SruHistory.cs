/*
 * Adds a Clear method, which calls the inherited aggregate and where flushes and then FlushData.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class SruHistory : _SruHistory
    {
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }
    }
}
