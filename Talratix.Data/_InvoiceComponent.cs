/*
 * Sets up the INV_COMPONENT table in the LIB database as a DataEntity, with code lookups turned
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _InvoiceComponent : DataEntity
	{
		public _InvoiceComponent()
		{
			base.Table = @"INV_COMPONENT";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
