/*
 * Binds the base data entity to table OPAC_NICE in the LOCAL database, without code-column
 * lookups.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _OpacNice : DataEntity
	{
		public _OpacNice()
		{
			base.Table = @"OPAC_NICE";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
