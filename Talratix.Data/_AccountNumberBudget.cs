/*
 * Binds a DataEntity base to the ACCNO_BUDGET table in the LIB database, with code columns turned
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _AccountNumberBudget : DataEntity
	{
		public _AccountNumberBudget()
		{
			base.Table = @"ACCNO_BUDGET";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
