/*
 * Binds the base data entity to table NCIP_TRANS_DETAIL in the LIB database, without code-column
 * lookups.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _NcipTransactionDetail : DataEntity
	{
		public _NcipTransactionDetail()
		{
			base.Table = @"NCIP_TRANS_DETAIL";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
