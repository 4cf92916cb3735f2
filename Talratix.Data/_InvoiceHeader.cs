/*
 * Sets up the INV_HEADER table in the LIB database as a DataEntity, with code lookups turned off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _InvoiceHeader : DataEntity
	{
		public _InvoiceHeader()
		{
			base.Table = @"INV_HEADER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
