/*
 * Binds an entity to the local table WINDOW_NAMES, as a table rather than a view, with CodeColumns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _WindowNames : DataEntity
	{
		public _WindowNames()
		{
			base.Table = @"WINDOW_NAMES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
