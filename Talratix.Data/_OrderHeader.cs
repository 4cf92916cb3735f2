/*
 * Points an abstract entity base at the ORD_HEADER table in the LIB database, with code columns
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _OrderHeader : DataEntity
	{
		public _OrderHeader()
		{
			base.Table = @"ORD_HEADER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
