/*
 * Binds an abstract data entity to the STK_VALIDATION_PARAMS table in the LOCAL database, without
 * code columns.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _StockitemValidationParameters : DataEntity
	{
		public _StockitemValidationParameters()
		{
			base.Table = @"STK_VALIDATION_PARAMS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
