/*
 * Configures a base data entity to target the writable BOR_VALIDATION_PARAMS table in the LOCAL
 * database, without code columns.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _BorrowerValidationParameters : DataEntity
	{
		public _BorrowerValidationParameters()
		{
			base.Table = @"BOR_VALIDATION_PARAMS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}
	}
}
