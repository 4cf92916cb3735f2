/*
 * Binds an entity to the local table WEB_HTML, as a table rather than a view, with CodeColumns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _WebHtml : DataEntity
	{
		public _WebHtml()
		{
			base.Table = @"WEB_HTML";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
