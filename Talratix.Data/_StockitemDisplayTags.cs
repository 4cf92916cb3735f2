/*
 * Binds this entity to the STK_DISPLAY_TAGS table in the LOCAL database, as a table without code
 * lookups.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _StockitemDisplayTags : DataEntity
	{
		public _StockitemDisplayTags()
		{
			base.Table = @"STK_DISPLAY_TAGS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
