using System;
using System.Data.Common;
using Talratix.Data.Core;


namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{

		#region AggregateClause Class

		public partial class AggregateClause
		{
			#region AggregateParameterTearOff Class
				
			public partial class AggregateParameterTearOff
			{
				/// <summary>
				/// Each read of this property builds a new aggregate on the
				/// FinancialTransactionQuantity column and adds it to the owning entity's query
				/// before returning it. Reading a getter is therefore not free of side effects.
				/// Reading it twice adds two separate parameters, so a watch window or a logging
				/// call that touches it also changes the query.
				/// </summary>
				public AggregateParameter FinancialTransactionQuantity
				{
					get
					{
						// The column name comes from ColumnNames, not from a literal, so renaming
						// a column there carries through to every aggregate built here.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionQuantity);
						// The parameter is added first and returned afterwards. The caller
						// therefore gets back the same instance that was passed to
						// AddAggregateParameter.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						// A caller that keeps no reference to the result still leaves the
						// parameter in the query. Discarding the return value does not undo the
						// add.
						return aggregate;
					}
				}
				/// <summary>
				/// Like every getter in this class, this adds one parameter per read. Take the
				/// value once and reuse it rather than reading the property again.
				/// </summary>
				public AggregateParameter FinancialTransactionReceiptNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReceiptNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FinancialTransactionReport
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReport);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FinancialTransactionSupplierCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionSupplierCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FinancialTransactionItemTitle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionItemTitle);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on FinancialTransactionId. As with the other columns, nothing
				/// here checks whether this column already has an aggregate in the query, so
				/// duplicates are possible.
				/// </summary>
				public AggregateParameter FinancialTransactionId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FinancialTransactionTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on FinancialTransactionValue. No aggregate kind is chosen
				/// here, so whatever AggregateParameter sets up from the column name alone is what
				/// goes into the query.
				/// </summary>
				public AggregateParameter FinancialTransactionValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionValue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on the Paid column on every read, the same as the financial
				/// transaction getters above.
				/// </summary>
				public AggregateParameter Paid
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Paid);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on the Process column. It is a separate column from ProcessId
				/// and PrcoessDescription, so each one needs its own read.
				/// </summary>
				public AggregateParameter Process
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Process);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// The property name and the ColumnNames member are spelled PrcoessDescription. A
				/// property must keep the same identifier as its ColumnNames entry, or this line
				/// stops compiling.
				/// </summary>
				public AggregateParameter PrcoessDescription
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.PrcoessDescription);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on ProcessId on each read.
				/// </summary>
				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.ProcessId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Adds an aggregate on RunDate on each read.
				/// </summary>
				public AggregateParameter RunDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.RunDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemCallSet
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCallSet);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemCatId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCatId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemConvertValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemConvertValue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCost);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemDateAccessioned
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateAccessioned);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemDateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateDue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemDateReceived
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateReceived);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemDatetime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDatetime);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemEdition
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemEdition);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemForLoan
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemForLoan);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemFormCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFormCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIllDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllDue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIllRenew
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllRenew);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIllSupplierCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllSupplierCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIsOnLoan
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnLoan);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIsOnOrder
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnOrder);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIsReserved
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsReserved);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIssueDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIssueDateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDateDue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// StockItemIssuseLocationCode must match the ColumnNames member spelling exactly.
				/// Changing only one side breaks the build.
				/// </summary>
				public AggregateParameter StockItemIssuseLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// StockItemIssuseRenewed follows the same rule: its name is tied to the
				/// ColumnNames member of the same spelling.
				/// </summary>
				public AggregateParameter StockItemIssuseRenewed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseRenewed);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemIssueTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemItemOriginCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemItemOriginCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// This property is named StItemTypeCode, unlike its neighbours, because it mirrors
				/// ColumnNames.StItemTypeCode. Keep the two in step.
				/// </summary>
				public AggregateParameter StItemTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StItemTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLastDepreciated
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastDepreciated);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLastReserveNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastReserveNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLastTakeDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastTakeDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLastActiveDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastActiveDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// StLibGroupCode likewise takes its name from the ColumnNames member of the same
				/// name.
				/// </summary>
				public AggregateParameter StLibGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StLibGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine1);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine2);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine3);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine4);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine5);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLine6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine6);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemLoanTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLoanTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemFloorLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFloorLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// StockItemPermenantLocationCode is spelled as in ColumnNames. Correcting the
				/// spelling in one place only would break compilation.
				/// </summary>
				public AggregateParameter StockItemPermenantLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemPermenantLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTemporaryLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTemporaryLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemOpacShow
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOpacShow);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemUserName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserName);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemUserAlert
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserAlert);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemOriginalCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOriginalCost);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemProcessCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemProcessDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemRelatedId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemRelatedId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemStatsCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStatsCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemStockTake
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStockTake);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// The ForPeriod columns are separate from their all-time counterparts. Reading
				/// both StockItemTimesBorrowedForPeriod and StockItemTimesBorrowed adds two
				/// parameters to the query.
				/// </summary>
				public AggregateParameter StockItemTimesBorrowedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowedForPeriod);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTimesBorrowed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowed);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTimesRenewed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewed);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTimesRenewedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewedForPeriod);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTimesReserved
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReserved);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemTimesReservedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReservedForPeriod);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemVolume
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemVolume);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// TypeCode is a column of this view in its own right. It is not the same as
				/// FinancialTransactionTypeCode or StItemTypeCode.
				/// </summary>
				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.TypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter StockItemId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Value is a column of this view in its own right. It is not the same as
				/// FinancialTransactionValue or StockItemConvertValue, and it is added to the query
				/// on each read like the rest.
				/// </summary>
				public AggregateParameter Value
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Value);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion
			}
		}
		#endregion
	}
}
