/*
 * Subclass of _Sip2InstanceFields adding Clear, which flushes aggregate and where parameters,
 * custom select columns, then loaded data.
 */
using Talratix.Data;
using Talratix.Data.Core;


namespace Talratix.Business
{
	public class Sip2InstanceFields : _Sip2InstanceFields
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
