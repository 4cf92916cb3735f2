/*
 * Binds an entity to the local table WEB_SCREENS, as a table rather than a view, with CodeColumns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _WebScreens : DataEntity
	{
		public _WebScreens()
		{
			base.Table = @"WEB_SCREENS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
