/*
 * Binds a DataEntity base to the ACCOUNT_TRAN_TYPES table in the LIB database, with code columns
 * turned off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _AccountTransactionTypes : DataEntity
	{
		public _AccountTransactionTypes()
		{
			base.Table = @"ACCOUNT_TRAN_TYPES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
