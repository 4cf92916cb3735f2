/*
 * Binds an abstract entity base to the PER_ISSUES table in LIB, as a table with code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _PeriodicalIssues : DataEntity
	{
		public _PeriodicalIssues()
		{
			base.Table = @"PER_ISSUES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
