/*
 * Supplies three code-to-description dictionaries for the borrower item view. Each is loaded on
 * first read from its own code table through the LOCAL connection, then cached on the instance.
 * Key and description column names come from the matching _DcProcessBorrowerItemViewCodes entry
 * under "ColumnDb" and "ColumnDescDb".
 */
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Represents the Talratix.Data.DcProcessBorrowerItemView entity type.
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{
		public partial class _DcProcessBorrowerItemViewCodeValues: DataEntityCodes
		{
			public Dictionary<object, object> BorrowerTypeCode
			{
				get
				{
					// A load runs only while the field is null; any non-null result, even an empty
					// dictionary, is returned on later reads without another query.
					if (this.borrowerTypeCodeValues == null)
					{
						var tableLookup = new _DcProcessBorrowerItemView_CodesLookup("BOR_TYPES");
						this.borrowerTypeCodeValues = 
							tableLookup.GetLookup(
							GetConnectString("LOCAL")
							, _DcProcessBorrowerItemViewCodes.BorrowerTypeCode["ColumnDb"]
							, _DcProcessBorrowerItemViewCodes.BorrowerTypeCode["ColumnDescDb"]);

					}
					return this.borrowerTypeCodeValues;
				}
			}
			
			public Dictionary<object, object> FinancialTransactionLocationCode
			{
				get
				{
					if (this.financialTransactionLocationCodeValues == null)
					{
						var tableLookup = new _DcProcessBorrowerItemView_CodesLookup("LIB_LOCATIONS");
						this.financialTransactionLocationCodeValues = 
							tableLookup.GetLookup(
							GetConnectString("LOCAL")
							, _DcProcessBorrowerItemViewCodes.FinancialTransactionLocationCode["ColumnDb"]
							, _DcProcessBorrowerItemViewCodes.FinancialTransactionLocationCode["ColumnDescDb"]);

					}
					return this.financialTransactionLocationCodeValues;
				}
			}
			
			public Dictionary<object, object> FinancialTransactionTypeCode
			{
				get
				{
					if (this.financialTransactionTypeCodeValues == null)
					{
						// FIN_TYPES is loaded the same way. Each property has its own cache field,
						// so reading one never loads the others.
						var tableLookup = new _DcProcessBorrowerItemView_CodesLookup("FIN_TYPES");
						this.financialTransactionTypeCodeValues = 
							tableLookup.GetLookup(
							GetConnectString("LOCAL")
							, _DcProcessBorrowerItemViewCodes.FinancialTransactionTypeCode["ColumnDb"]
							, _DcProcessBorrowerItemViewCodes.FinancialTransactionTypeCode["ColumnDescDb"]);

					}
					return this.financialTransactionTypeCodeValues;
				}
			}
			
		}
	}
}
