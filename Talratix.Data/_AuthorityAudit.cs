/*
 * Sets the audit entity's table to AD_AUTHORITY in CAT, as a table rather than a view, with code
 * columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract partial class _AuthorityAudit : DataEntity
	{
		public _AuthorityAudit()
		{
			base.Table = @"AD_AUTHORITY";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;
		}
	}
}
