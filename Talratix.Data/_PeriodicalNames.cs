/*
 * Binds an abstract entity base to the PER_NAMES table in LIB, as a table with code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _PeriodicalNames : DataEntity
	{
		public _PeriodicalNames()
		{
			base.Table = @"PER_NAMES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
