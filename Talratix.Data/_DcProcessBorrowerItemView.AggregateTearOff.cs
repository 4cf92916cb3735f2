/*
 * Exposes each column of the _DcProcessBorrowerItemView entity as a property that, when read,
 * builds an AggregateParameter for that column and registers it with the entity's query. Every
 * getter follows the same three steps: it builds the parameter from the matching
 * _DcProcessBorrowerItemView.ColumnNames constant, passes it to
 * _clause.entity.Query.AddAggregateParameter, and returns that same instance so the caller can
 * keep working on it. Reading a property therefore has a side effect: each read adds one more
 * parameter to the query, and the calls reach the query in the order the reads happen. The
 * tear-off keeps no per-column state of its own; everything it changes is reached through _clause.
 */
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
				/// Reading this property registers an aggregate over
				/// ColumnNames.FinancialTransactionQuantity; like every getter here, it builds a
				/// fresh object on each read instead of caching one.
				/// </summary>
				public AggregateParameter FinancialTransactionQuantity
				{
					get
					{
						// The column constant passed here is the only thing that differs between
						// getters, so a new column needs a new property with its own constant;
						// reusing a constant would aggregate the wrong column under the property's
						// name.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionQuantity);
						// Registration happens before the return, so the parameter is already part
						// of the query when the caller gets it; if _clause, entity or Query is
						// null, this line throws NullReferenceException and the new parameter is
						// dropped without being added.
						_clause.entity.Query.AddAggregateParameter(aggregate);
						// The caller receives the very instance passed to AddAggregateParameter a
						// line earlier, not a second object built by this getter.
						return aggregate;
					}
				}
				/// <summary>
				/// Two reads of this property, for example inside a loop, add two separate
				/// parameters for ColumnNames.FinancialTransactionReceiptNumber, not one.
				/// </summary>
				public AggregateParameter FinancialTransactionReceiptNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReceiptNumber);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionReport; the getter takes no arguments,
				/// so any further setup of the aggregate must be done on the returned object.
				/// </summary>
				public AggregateParameter FinancialTransactionReport
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReport);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionSupplierCode; reading it only to inspect
				/// the result still adds a parameter to the query.
				/// </summary>
				public AggregateParameter FinancialTransactionSupplierCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionSupplierCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionItemTitle, registered through the same
				/// _clause.entity.Query path as every other property in this class.
				/// </summary>
				public AggregateParameter FinancialTransactionItemTitle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionItemTitle);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionId; if read after
				/// FinancialTransactionItemTitle, its AddAggregateParameter call comes second.
				/// </summary>
				public AggregateParameter FinancialTransactionId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionId);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionTypeCode; a new AggregateParameter is
				/// built even if an identical one was added by an earlier read.
				/// </summary>
				public AggregateParameter FinancialTransactionTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionTypeCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.FinancialTransactionValue, a different constant from
				/// ColumnNames.Value, which the Value property at the end of this class uses.
				/// </summary>
				public AggregateParameter FinancialTransactionValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionValue);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.Paid; here, as in every getter, the property and its
				/// constant share one name.
				/// </summary>
				public AggregateParameter Paid
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Paid);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.Process, which is separate from the ColumnNames.ProcessId
				/// and ColumnNames.StockItemProcessCode constants read by other properties.
				/// </summary>
				public AggregateParameter Process
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Process);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.PrcoessDescription; the property carries the same name as
				/// the constant, so callers reach it as PrcoessDescription.
				/// </summary>
				public AggregateParameter PrcoessDescription
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.PrcoessDescription);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.ProcessId; three reads leave three ProcessId aggregates in
				/// the query, one per AddAggregateParameter call.
				/// </summary>
				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.ProcessId);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.RunDate and registers it immediately on read.
				/// </summary>
				public AggregateParameter RunDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.RunDate);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemCallSet, the first of the StockItem-prefixed
				/// columns that make up most of the properties below.
				/// </summary>
				public AggregateParameter StockItemCallSet
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCallSet);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemCatId; like its neighbours, it returns the
				/// registered parameter for chaining.
				/// </summary>
				public AggregateParameter StockItemCatId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCatId);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemConvertValue, registered on every read.
				/// </summary>
				public AggregateParameter StockItemConvertValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemConvertValue);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemCost, which is a separate constant from
				/// ColumnNames.StockItemOriginalCost further down.
				/// </summary>
				public AggregateParameter StockItemCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemCost);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemDateAccessioned.
				/// </summary>
				public AggregateParameter StockItemDateAccessioned
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateAccessioned);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemDateDue, separate from the StockItemIssueDateDue
				/// and StockItemIllDue constants that other properties use.
				/// </summary>
				public AggregateParameter StockItemDateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateDue);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemDateReceived.
				/// </summary>
				public AggregateParameter StockItemDateReceived
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDateReceived);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemDatetime, a separate column from the other
				/// StockItemDate constants above.
				/// </summary>
				public AggregateParameter StockItemDatetime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemDatetime);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemEdition.
				/// </summary>
				public AggregateParameter StockItemEdition
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemEdition);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemForLoan, separate from
				/// ColumnNames.StockItemIsOnLoan read further down.
				/// </summary>
				public AggregateParameter StockItemForLoan
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemForLoan);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemFormCode.
				/// </summary>
				public AggregateParameter StockItemFormCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFormCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIllDue; reading it adds the parameter to the query
				/// whether or not the caller keeps the result.
				/// </summary>
				public AggregateParameter StockItemIllDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllDue);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIllRenew.
				/// </summary>
				public AggregateParameter StockItemIllRenew
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllRenew);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIllSupplierCode, separate from
				/// ColumnNames.FinancialTransactionSupplierCode near the top.
				/// </summary>
				public AggregateParameter StockItemIllSupplierCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIllSupplierCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIsOnLoan.
				/// </summary>
				public AggregateParameter StockItemIsOnLoan
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnLoan);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIsOnOrder.
				/// </summary>
				public AggregateParameter StockItemIsOnOrder
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsOnOrder);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIsReserved, separate from the
				/// StockItemTimesReserved counters further down.
				/// </summary>
				public AggregateParameter StockItemIsReserved
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIsReserved);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIssueDate.
				/// </summary>
				public AggregateParameter StockItemIssueDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDate);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIssueDateDue.
				/// </summary>
				public AggregateParameter StockItemIssueDateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueDateDue);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIssuseLocationCode; callers use this exact name,
				/// matching the constant.
				/// </summary>
				public AggregateParameter StockItemIssuseLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseLocationCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIssuseRenewed, named the same way as the property
				/// above it.
				/// </summary>
				public AggregateParameter StockItemIssuseRenewed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssuseRenewed);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemIssueTypeCode.
				/// </summary>
				public AggregateParameter StockItemIssueTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemIssueTypeCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemBarcode.
				/// </summary>
				public AggregateParameter StockItemBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemBarcode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemItemOriginCode.
				/// </summary>
				public AggregateParameter StockItemItemOriginCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemItemOriginCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StItemTypeCode, which keeps the St prefix rather than
				/// StockItem in both the property and the constant.
				/// </summary>
				public AggregateParameter StItemTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StItemTypeCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLastDepreciated.
				/// </summary>
				public AggregateParameter StockItemLastDepreciated
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastDepreciated);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLastReserveNumber.
				/// </summary>
				public AggregateParameter StockItemLastReserveNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastReserveNumber);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLastTakeDate.
				/// </summary>
				public AggregateParameter StockItemLastTakeDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastTakeDate);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLastActiveDate.
				/// </summary>
				public AggregateParameter StockItemLastActiveDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLastActiveDate);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StLibGroupCode, another property that uses the St prefix.
				/// </summary>
				public AggregateParameter StLibGroupCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StLibGroupCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// This property and the five after it target ColumnNames.StockItemLine1 through
				/// StockItemLine6, one constant each; reading all six in order adds six parameters
				/// in that order.
				/// </summary>
				public AggregateParameter StockItemLine1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine1);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLine2.
				/// </summary>
				public AggregateParameter StockItemLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine2);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLine3.
				/// </summary>
				public AggregateParameter StockItemLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine3);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLine4.
				/// </summary>
				public AggregateParameter StockItemLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine4);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLine5.
				/// </summary>
				public AggregateParameter StockItemLine5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine5);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLine6, the last of the numbered line columns.
				/// </summary>
				public AggregateParameter StockItemLine6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLine6);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemLoanTypeCode.
				/// </summary>
				public AggregateParameter StockItemLoanTypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemLoanTypeCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemFloorLocationCode, one of three location-code
				/// constants in a row with the two below.
				/// </summary>
				public AggregateParameter StockItemFloorLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemFloorLocationCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemPermenantLocationCode, named the same as its
				/// constant.
				/// </summary>
				public AggregateParameter StockItemPermenantLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemPermenantLocationCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTemporaryLocationCode.
				/// </summary>
				public AggregateParameter StockItemTemporaryLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTemporaryLocationCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemOpacShow.
				/// </summary>
				public AggregateParameter StockItemOpacShow
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOpacShow);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemUserName.
				/// </summary>
				public AggregateParameter StockItemUserName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserName);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemUserAlert.
				/// </summary>
				public AggregateParameter StockItemUserAlert
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemUserAlert);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemOriginalCost, separate from
				/// ColumnNames.StockItemCost above.
				/// </summary>
				public AggregateParameter StockItemOriginalCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemOriginalCost);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemProcessCode.
				/// </summary>
				public AggregateParameter StockItemProcessCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemProcessDate.
				/// </summary>
				public AggregateParameter StockItemProcessDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemProcessDate);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemRelatedId.
				/// </summary>
				public AggregateParameter StockItemRelatedId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemRelatedId);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemStatsCode.
				/// </summary>
				public AggregateParameter StockItemStatsCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStatsCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemStockTake, separate from
				/// ColumnNames.StockItemLastTakeDate.
				/// </summary>
				public AggregateParameter StockItemStockTake
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemStockTake);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesBorrowedForPeriod; this and the next five
				/// properties come in pairs, each with a ForPeriod constant and a plain constant.
				/// </summary>
				public AggregateParameter StockItemTimesBorrowedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowedForPeriod);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesBorrowed, the plain partner of the ForPeriod
				/// property above.
				/// </summary>
				public AggregateParameter StockItemTimesBorrowed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesBorrowed);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesRenewed.
				/// </summary>
				public AggregateParameter StockItemTimesRenewed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewed);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesRenewedForPeriod.
				/// </summary>
				public AggregateParameter StockItemTimesRenewedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesRenewedForPeriod);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesReserved.
				/// </summary>
				public AggregateParameter StockItemTimesReserved
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReserved);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemTimesReservedForPeriod.
				/// </summary>
				public AggregateParameter StockItemTimesReservedForPeriod
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemTimesReservedForPeriod);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemVolume.
				/// </summary>
				public AggregateParameter StockItemVolume
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemVolume);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.TypeCode, which has no prefix and is separate from the
				/// FinancialTransactionTypeCode, StockItemIssueTypeCode and StItemTypeCode
				/// constants.
				/// </summary>
				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.TypeCode);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.StockItemId.
				/// </summary>
				public AggregateParameter StockItemId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.StockItemId);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Targets ColumnNames.Value, the last property in this class; it goes through the
				/// same create, register and return steps as all the others.
				/// </summary>
				public AggregateParameter Value
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.Value);
						_clause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion
			}
		}
		#endregion
	}
}
