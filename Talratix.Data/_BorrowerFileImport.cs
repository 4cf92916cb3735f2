/*
 * Entity base for the BOR_FILE_IMPORT table in the LIB database: a table, not a view, without code
 * columns.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _BorrowerFileImport : DataEntity
	{
		public _BorrowerFileImport()
		{
			base.Table = @"BOR_FILE_IMPORT";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
