/*
 * Binds an abstract entity base to the PER_STK_DEFAULTS table in LIB, as a table with code columns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _PeriodicalStockDefaults : DataEntity
	{
		public _PeriodicalStockDefaults()
		{
			base.Table = @"PER_STK_DEFAULTS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
