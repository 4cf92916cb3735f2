/*
 * Binds an abstract entity base to the PER_SUBSCRIPTIONS table in LIB, as a table with code
 * columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _PeriodicalSubscriptions : DataEntity
	{
		public _PeriodicalSubscriptions()
		{
			base.Table = @"PER_SUBSCRIPTIONS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
