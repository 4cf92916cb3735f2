/*
 * Points the import entity at AUTH_FILE_IMPORT in CAT, as a table rather than a view, with
 * code-column lookups off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _AuthorityFileImport : DataEntity
	{
		public _AuthorityFileImport()
		{
			base.Table = @"AUTH_FILE_IMPORT";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;
		}
	}
}
