/*
 * Points an abstract entity base at the PERIODICAL table of the LIB database, code columns off.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data
{
	public abstract class _Periodical : DataEntity
	{
		public _Periodical()
		{
			base.Table = @"PERIODICAL";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
	}
}
