/*
 * Binds an abstract entity base to the REP_PRINTER table in the LOCAL database, code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _ReportPrinter : DataEntity
	{
		public _ReportPrinter()
		{
			base.Table = @"REP_PRINTER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
