/*
 * Binds an abstract entity base to the PER_COPY table in LIB, as a table with code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _PeriodicalCopy : DataEntity
	{
		public _PeriodicalCopy()
		{
			base.Table = @"PER_COPY";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
