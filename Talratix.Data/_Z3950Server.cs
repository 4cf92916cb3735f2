/*
 * Binds an entity to the local table Z3950_SERVER, as a table rather than a view, with CodeColumns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _Z3950Server : DataEntity
	{
		public _Z3950Server()
		{
			base.Table = @"Z3950_SERVER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
