/*
 * Adds a Clear method, which calls FlushData and then the query's where and aggregate flushes.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
	public class AuthorityAudit : _AuthorityAudit
	{
		public void Clear ()
		{
			this.FlushData ();
			this.Query.FlushWhereParameters ();
			this.Query.FlushAggregateParameters ();
		}
	}
}
