/*
 * Binds an abstract data entity to the CAT_LEAD_THRU_TAGS table in the LOCAL database, with code
 * columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _CatalogueLeadThruTags : DataEntity
	{
		public _CatalogueLeadThruTags()
		{
			base.Table = @"CAT_LEAD_THRU_TAGS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
