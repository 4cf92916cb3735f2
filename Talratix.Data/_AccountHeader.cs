/*
 * Binds a DataEntity base to the ACCOUNT_HDR table in the LIB database, with code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _AccountHeader : DataEntity
	{
		public _AccountHeader()
		{
			base.Table = @"ACCOUNT_HDR";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
