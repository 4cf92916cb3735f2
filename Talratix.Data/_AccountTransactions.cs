/*
 * Binds a DataEntity base to the ACCOUNT_TRANS table in the LIB database, with code columns turned
 * off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _AccountTransactions : DataEntity
	{
		public _AccountTransactions()
		{
			base.Table = @"ACCOUNT_TRANS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
