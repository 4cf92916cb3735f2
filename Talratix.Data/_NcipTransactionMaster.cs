/*
 * Binds the base data entity to table NCIP_TRANS_MASTER in the LIB database, without code-column
 * lookups.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _NcipTransactionMaster : DataEntity
	{
		public _NcipTransactionMaster()
		{
			base.Table = @"NCIP_TRANS_MASTER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
