/*
 * Maps an abstract entity to the SPREADSHEET_PARAMS table of the LOCAL database, as a table
 * without code columns.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _SpreadSheetParameters : DataEntity
	{
		public _SpreadSheetParameters()
		{
			base.Table = @"SPREADSHEET_PARAMS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
