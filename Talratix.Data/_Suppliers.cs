/*
 * Binds an abstract data entity to the PER_SUPPLIER table in the LIB database, with code columns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _Suppliers : DataEntity
	{
		public _Suppliers()
		{
			base.Table = @"PER_SUPPLIER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
