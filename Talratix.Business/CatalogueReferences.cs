/*
 * Adds a Clear method, which calls FlushData before the where and aggregate parameter flushes.
 */
using Talratix.Data;

namespace Talratix.Business
{
	public class CatalogueReferences : _CatalogueReferences
	{
		public void Clear()
		{
			this.FlushData();
			this.Query.FlushWhereParameters();
			this.Query.FlushAggregateParameters();
		}
	}
}
