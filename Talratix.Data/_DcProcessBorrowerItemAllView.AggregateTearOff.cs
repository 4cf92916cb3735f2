/*
 * Each property below builds an aggregate parameter for one column of the view entity and
 * registers it with that entity's query before returning it. A caller reads a property on
 * AggregateParameterTearOff. The getter constructs an AggregateParameter from the matching
 * ColumnNames member, passes it to Query.AddAggregateParameter on the entity reached through
 * _aggregateClause, and hands the same instance back. The only state the properties share is that
 * query. Reading a property is what adds the parameter, so the order in which properties are read
 * is the order in which AddAggregateParameter is called, and every extra read adds another
 * parameter.
 */
using System;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'DC_ProcessBorrowerItem_AllView' table
	/// </summary>

	public abstract partial class _DcProcessBorrowerItemAllView : DataEntity
	{
		#region AggregateClauseClass
		
		public partial class AggregateClause
		{
			#region AggregateParameterTearOff
		
			public partial class AggregateParameterTearOff
			{
				
							
				#region FinancialTransactionInvoiceNumber
				
				/// <summary>
				/// The getter takes three steps: build a parameter keyed by
				/// ColumnNames.FinancialTransactionInvoiceNumber, add it to the owning entity's
				/// query, and return it. Because the add happens inside the getter, merely
				/// evaluating this property changes the query, even if the caller ignores the
				/// result.
				/// </summary>
				public AggregateParameter FinancialTransactionInvoiceNumber
				{
					// No backing field caches the parameter. Reading this property twice, for
					// example `x.FinancialTransactionInvoiceNumber;
					// x.FinancialTransactionInvoiceNumber;`, calls AddAggregateParameter twice,
					// with two distinct AggregateParameter objects for the same column.
					get 
					{
						// The column comes from ColumnNames, not from the property's own name.
						// Renaming the property leaves the targeted column unchanged, and pointing
						// it at another column means changing this argument.
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionInvoiceNumber);
						// The query is reached through _aggregateClause, then entity, then Query.
						// If any link in that chain is null, this line throws
						// NullReferenceException after item has been constructed but before it is
						// registered, so the query is left unchanged.
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						// The reference returned here is the one just passed to
						// AddAggregateParameter, not a second object built for the caller.
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionItemBarcode
				
				/// <summary>
				/// Like every property here, this registers first and returns second. The parameter
				/// for ColumnNames.FinancialTransactionItemBarcode is in the query before the
				/// caller sees it.
				/// </summary>
				public AggregateParameter FinancialTransactionItemBarcode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionItemBarcode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionLocationCode
				
				/// <summary>
				/// Reading this after FinancialTransactionItemBarcode registers the LocationCode
				/// parameter after the barcode parameter, because AddAggregateParameter is called
				/// in read order.
				/// </summary>
				public AggregateParameter FinancialTransactionLocationCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionLocationCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionMarkForDelete
				
				/// <summary>
				/// The getter has no argument and no condition, so the
				/// FinancialTransactionMarkForDelete column is added unconditionally on every read.
				/// </summary>
				public AggregateParameter FinancialTransactionMarkForDelete
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionMarkForDelete);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionMfdReference
				
				/// <summary>
				/// Evaluating this property in a debugger watch or a logging expression also runs
				/// the getter, which adds another parameter for
				/// ColumnNames.FinancialTransactionMfdReference to the query.
				/// </summary>
				public AggregateParameter FinancialTransactionMfdReference
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionMfdReference);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionName
				
				/// <summary>
				/// The column key is ColumnNames.FinancialTransactionName. The property name and
				/// the ColumnNames member match one to one here, as they do throughout the class.
				/// </summary>
				public AggregateParameter FinancialTransactionName
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionName);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionUserName
				
				/// <summary>
				/// Adds a parameter for ColumnNames.FinancialTransactionUserName. It does not check
				/// whether the query already holds one for this column.
				/// </summary>
				public AggregateParameter FinancialTransactionUserName
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionUserName);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionPaid
				
				/// <summary>
				/// Distinct from the Paid property further down: this one passes
				/// ColumnNames.FinancialTransactionPaid, while Paid passes ColumnNames.Paid, so
				/// each registers a different column key.
				/// </summary>
				public AggregateParameter FinancialTransactionPaid
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionPaid);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionPaymentType
				
				/// <summary>
				/// Each read produces a new AggregateParameter for
				/// ColumnNames.FinancialTransactionPaymentType. Holding on to the returned object
				/// is the only way to reach the instance this read registered.
				/// </summary>
				public AggregateParameter FinancialTransactionPaymentType
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionPaymentType);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionQuantity
				
				/// <summary>
				/// Registration goes through the entity that _aggregateClause points to. Two
				/// clauses on different entities therefore add FinancialTransactionQuantity
				/// parameters to different queries.
				/// </summary>
				public AggregateParameter FinancialTransactionQuantity
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionQuantity);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionReceiptNumber
				
				/// <summary>
				/// Same construct, register, return sequence, keyed by
				/// ColumnNames.FinancialTransactionReceiptNumber.
				/// </summary>
				public AggregateParameter FinancialTransactionReceiptNumber
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionReceiptNumber);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionReport
				
				/// <summary>
				/// Adds the FinancialTransactionReport column to the query on each read. Unlike a
				/// plain value accessor, it is not free of side effects.
				/// </summary>
				public AggregateParameter FinancialTransactionReport
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionReport);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionSupplierCode
				
				/// <summary>
				/// Builds and registers a parameter for
				/// ColumnNames.FinancialTransactionSupplierCode. The getter itself does no
				/// validation of the column.
				/// </summary>
				public AggregateParameter FinancialTransactionSupplierCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionSupplierCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionTitle
				
				/// <summary>
				/// Reading FinancialTransactionTitle three times leaves three parameters for this
				/// column in the query, one per AddAggregateParameter call.
				/// </summary>
				public AggregateParameter FinancialTransactionTitle
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionTitle);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionId
				
				/// <summary>
				/// Distinct from the StockItemId property near the end: the key here is
				/// ColumnNames.FinancialTransactionId, so the two register different columns.
				/// </summary>
				public AggregateParameter FinancialTransactionId
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionId);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionTypeCode
				
				/// <summary>
				/// Not the same as the plain TypeCode property near the end. This passes
				/// ColumnNames.FinancialTransactionTypeCode.
				/// </summary>
				public AggregateParameter FinancialTransactionTypeCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionTypeCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region FinancialTransactionValue
				
				/// <summary>
				/// Not the same as the Value property at the end. The key here is
				/// ColumnNames.FinancialTransactionValue.
				/// </summary>
				public AggregateParameter FinancialTransactionValue
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.FinancialTransactionValue);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region Paid
				
				/// <summary>
				/// Keyed by ColumnNames.Paid, which is a separate member from
				/// ColumnNames.FinancialTransactionPaid used above. Choosing between the two
				/// properties chooses the column.
				/// </summary>
				public AggregateParameter Paid
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.Paid);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region Process
				
				/// <summary>
				/// Adds a parameter for ColumnNames.Process. It is registered alongside any
				/// parameters added earlier through this same query.
				/// </summary>
				public AggregateParameter Process
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.Process);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region ProcessDescription
				
				/// <summary>
				/// Registers ColumnNames.ProcessDescription and returns it. The work matches the
				/// other getters; only the key differs.
				/// </summary>
				public AggregateParameter ProcessDescription
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.ProcessDescription);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region ProcessId
				
				/// <summary>
				/// Builds the ProcessId parameter, adds it to the entity's query, then returns it.
				/// Reordering those lines would return an object the query has not yet received.
				/// </summary>
				public AggregateParameter ProcessId
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.ProcessId);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region RunDate
				
				/// <summary>
				/// The getter does nothing specific to dates; ColumnNames.RunDate is passed to
				/// AggregateParameter exactly as the text columns are.
				/// </summary>
				public AggregateParameter RunDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.RunDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemCallSet
				
				/// <summary>
				/// Each read adds a fresh parameter for ColumnNames.StockItemCallSet through the
				/// shared entity query.
				/// </summary>
				public AggregateParameter StockItemCallSet
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemCallSet);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemCatalogueId
				
				/// <summary>
				/// Registers ColumnNames.StockItemCatalogueId. If the entity chain is null, the
				/// read throws before anything is added.
				/// </summary>
				public AggregateParameter StockItemCatalogueId
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemCatalogueId);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemConvertValue
				
				/// <summary>
				/// Same sequence for ColumnNames.StockItemConvertValue. The returned instance is
				/// the one the query was given.
				/// </summary>
				public AggregateParameter StockItemConvertValue
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemConvertValue);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemCost
				
				/// <summary>
				/// Distinct from StockItemOriginalCost further down. Each passes its own
				/// ColumnNames member.
				/// </summary>
				public AggregateParameter StockItemCost
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemCost);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemDateAccessioned
				
				/// <summary>
				/// Adds ColumnNames.StockItemDateAccessioned on every read, with no caching between
				/// reads.
				/// </summary>
				public AggregateParameter StockItemDateAccessioned
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemDateAccessioned);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemDateDue
				
				/// <summary>
				/// Distinct from StockItemIssueDue and StockItemIllDue; this passes
				/// ColumnNames.StockItemDateDue.
				/// </summary>
				public AggregateParameter StockItemDateDue
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemDateDue);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemDateReceived
				
				/// <summary>
				/// Registers a parameter for ColumnNames.StockItemDateReceived, then returns it to
				/// the caller.
				/// </summary>
				public AggregateParameter StockItemDateReceived
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemDateReceived);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemDatetime
				
				/// <summary>
				/// The key is ColumnNames.StockItemDatetime, with the lowercase "time" as the
				/// member is named.
				/// </summary>
				public AggregateParameter StockItemDatetime
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemDatetime);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemEdition
				
				/// <summary>
				/// Builds and registers the StockItemEdition parameter on the entity query reached
				/// through _aggregateClause.
				/// </summary>
				public AggregateParameter StockItemEdition
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemEdition);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemForLoan
				
				/// <summary>
				/// Distinct from StockItemIsOnLoan further down; the key here is
				/// ColumnNames.StockItemForLoan.
				/// </summary>
				public AggregateParameter StockItemForLoan
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemForLoan);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemFormCode
				
				/// <summary>
				/// Adds ColumnNames.StockItemFormCode to the query. A second read adds it again.
				/// </summary>
				public AggregateParameter StockItemFormCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemFormCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIllDue
				
				/// <summary>
				/// Registers ColumnNames.StockItemIllDue. The order relative to other columns
				/// follows the order of property reads.
				/// </summary>
				public AggregateParameter StockItemIllDue
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIllDue);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIllRenew
				
				/// <summary>
				/// Same construct, register, return sequence, for ColumnNames.StockItemIllRenew.
				/// </summary>
				public AggregateParameter StockItemIllRenew
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIllRenew);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIllSupplierCode
				
				/// <summary>
				/// Distinct from FinancialTransactionSupplierCode above; this passes
				/// ColumnNames.StockItemIllSupplierCode.
				/// </summary>
				public AggregateParameter StockItemIllSupplierCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIllSupplierCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIsOnLoan
				
				/// <summary>
				/// Registers a parameter for ColumnNames.StockItemIsOnLoan each time the property
				/// is read.
				/// </summary>
				public AggregateParameter StockItemIsOnLoan
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIsOnLoan);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIsOnOrder
				
				/// <summary>
				/// Adds ColumnNames.StockItemIsOnOrder through the entity's query and returns that
				/// parameter.
				/// </summary>
				public AggregateParameter StockItemIsOnOrder
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIsOnOrder);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIsReserved
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemIsReserved. The getter itself applies no condition
				/// or filter.
				/// </summary>
				public AggregateParameter StockItemIsReserved
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIsReserved);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIssuseDate
				
				/// <summary>
				/// The property and its ColumnNames member are both spelled StockItemIssuseDate, so
				/// renaming one without the other breaks compilation.
				/// </summary>
				public AggregateParameter StockItemIssuseDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIssuseDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIssueDue
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemIssueDue, spelled differently from the
				/// neighbouring StockItemIssuseDate. The two are separate members.
				/// </summary>
				public AggregateParameter StockItemIssueDue
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIssueDue);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIssuseLocationCode
				
				/// <summary>
				/// Both the property and the ColumnNames member use the spelling
				/// StockItemIssuseLocationCode.
				/// </summary>
				public AggregateParameter StockItemIssuseLocationCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIssuseLocationCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIssueRenewed
				
				/// <summary>
				/// Registers ColumnNames.StockItemIssueRenewed, which is a different key from
				/// StockItemTimesRenewed below.
				/// </summary>
				public AggregateParameter StockItemIssueRenewed
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIssueRenewed);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemIssueTypeCode
				
				/// <summary>
				/// Adds the StockItemIssueTypeCode parameter to the query before returning it.
				/// </summary>
				public AggregateParameter StockItemIssueTypeCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemIssueTypeCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemBarcode
				
				/// <summary>
				/// Distinct from FinancialTransactionItemBarcode above; this one passes
				/// ColumnNames.StockItemBarcode.
				/// </summary>
				public AggregateParameter StockItemBarcode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemBarcode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemItemOriginCode
				
				/// <summary>
				/// The key ColumnNames.StockItemItemOriginCode is used exactly as named, with the
				/// doubled "Item".
				/// </summary>
				public AggregateParameter StockItemItemOriginCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemItemOriginCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemItemTypeCode
				
				/// <summary>
				/// Registers ColumnNames.StockItemItemTypeCode. Each read appends another
				/// parameter.
				/// </summary>
				public AggregateParameter StockItemItemTypeCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemItemTypeCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLastDepreciationDate
				
				/// <summary>
				/// Adds ColumnNames.StockItemLastDepreciationDate to the entity query and returns
				/// the same object.
				/// </summary>
				public AggregateParameter StockItemLastDepreciationDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLastDepreciationDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLastReservationNumber
				
				/// <summary>
				/// Builds and registers the StockItemLastReservationNumber parameter, with no
				/// lookup of existing entries first.
				/// </summary>
				public AggregateParameter StockItemLastReservationNumber
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLastReservationNumber);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLastStockTakeDate
				
				/// <summary>
				/// Same three steps for ColumnNames.StockItemLastStockTakeDate.
				/// </summary>
				public AggregateParameter StockItemLastStockTakeDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLastStockTakeDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLastactiveDate
				
				/// <summary>
				/// The key is ColumnNames.StockItemLastactiveDate, with the lowercase "active" as
				/// the member is named.
				/// </summary>
				public AggregateParameter StockItemLastactiveDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLastactiveDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLibGroupCode
				
				/// <summary>
				/// Registers ColumnNames.StockItemLibGroupCode on the query owned by the clause's
				/// entity.
				/// </summary>
				public AggregateParameter StockItemLibGroupCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLibGroupCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine1
				
				/// <summary>
				/// StockItemLine1 through StockItemLine6 each pass their own numbered ColumnNames
				/// member, so reading Line1 and Line2 registers two different columns.
				/// </summary>
				public AggregateParameter StockItemLine1
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine1);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine2
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemLine2. It is registered independently of Line1.
				/// </summary>
				public AggregateParameter StockItemLine2
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine2);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine3
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemLine3, added on every read.
				/// </summary>
				public AggregateParameter StockItemLine3
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine3);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine4
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemLine4. Same side effect as its neighbours.
				/// </summary>
				public AggregateParameter StockItemLine4
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine4);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine5
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemLine5, registered before return.
				/// </summary>
				public AggregateParameter StockItemLine5
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine5);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLine6
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemLine6, the last of the numbered line columns.
				/// </summary>
				public AggregateParameter StockItemLine6
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLine6);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemLoanTypeCode
				
				/// <summary>
				/// Registers ColumnNames.StockItemLoanTypeCode, then returns the instance it added.
				/// </summary>
				public AggregateParameter StockItemLoanTypeCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemLoanTypeCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemFloorLocationCode
				
				/// <summary>
				/// One of three location-code properties here, along with Permenant and Temporary;
				/// each registers its own column.
				/// </summary>
				public AggregateParameter StockItemFloorLocationCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemFloorLocationCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemPermenantLocationCode
				
				/// <summary>
				/// The key ColumnNames.StockItemPermenantLocationCode is spelled as shown and must
				/// stay matched to that member.
				/// </summary>
				public AggregateParameter StockItemPermenantLocationCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemPermenantLocationCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTemporaryLocationCode
				
				/// <summary>
				/// Adds ColumnNames.StockItemTemporaryLocationCode, separate from the floor and
				/// permanent location keys.
				/// </summary>
				public AggregateParameter StockItemTemporaryLocationCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTemporaryLocationCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemOpacShow
				
				/// <summary>
				/// Registers a parameter for ColumnNames.StockItemOpacShow on every read.
				/// </summary>
				public AggregateParameter StockItemOpacShow
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemOpacShow);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemUserName
				
				/// <summary>
				/// Distinct from FinancialTransactionUserName above; this passes
				/// ColumnNames.StockItemUserName.
				/// </summary>
				public AggregateParameter StockItemUserName
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemUserName);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemUserAlert
				
				/// <summary>
				/// Builds and registers the StockItemUserAlert parameter via the shared entity
				/// query.
				/// </summary>
				public AggregateParameter StockItemUserAlert
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemUserAlert);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemOriginalCost
				
				/// <summary>
				/// Distinct from StockItemCost; this passes ColumnNames.StockItemOriginalCost.
				/// </summary>
				public AggregateParameter StockItemOriginalCost
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemOriginalCost);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemProcessCode
				
				/// <summary>
				/// Distinct from the Process and ProcessId properties; the key is
				/// ColumnNames.StockItemProcessCode.
				/// </summary>
				public AggregateParameter StockItemProcessCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemProcessCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemProcessDate
				
				/// <summary>
				/// Registers ColumnNames.StockItemProcessDate, then returns it to the caller.
				/// </summary>
				public AggregateParameter StockItemProcessDate
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemProcessDate);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemRelatedId
				
				/// <summary>
				/// Adds ColumnNames.StockItemRelatedId to the query each time the property is
				/// evaluated.
				/// </summary>
				public AggregateParameter StockItemRelatedId
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemRelatedId);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemStatsCode
				
				/// <summary>
				/// Same construct, register, return sequence, for ColumnNames.StockItemStatsCode.
				/// </summary>
				public AggregateParameter StockItemStatsCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemStatsCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemStockTake
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemStockTake, which is separate from
				/// StockItemLastStockTakeDate.
				/// </summary>
				public AggregateParameter StockItemStockTake
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemStockTake);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesBorrowerForPeriod
				
				/// <summary>
				/// The key is ColumnNames.StockItemTimesBorrowerForPeriod, with "Borrower" as the
				/// member is named, unlike StockItemTimesBorrowed below.
				/// </summary>
				public AggregateParameter StockItemTimesBorrowerForPeriod
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesBorrowerForPeriod);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesBorrowed
				
				/// <summary>
				/// Registers ColumnNames.StockItemTimesBorrowed, which is separate from the
				/// ForPeriod variant above.
				/// </summary>
				public AggregateParameter StockItemTimesBorrowed
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesBorrowed);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesRenewed
				
				/// <summary>
				/// Adds ColumnNames.StockItemTimesRenewed. Reading it together with
				/// TimesRenewedForPeriod registers two columns.
				/// </summary>
				public AggregateParameter StockItemTimesRenewed
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesRenewed);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesRenewedForPeriod
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemTimesRenewedForPeriod and registered before
				/// return.
				/// </summary>
				public AggregateParameter StockItemTimesRenewedForPeriod
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesRenewedForPeriod);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesReserved
				
				/// <summary>
				/// Registers ColumnNames.StockItemTimesReserved on each read, with no
				/// deduplication.
				/// </summary>
				public AggregateParameter StockItemTimesReserved
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesReserved);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemTimesReservedForPeriod
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemTimesReservedForPeriod, separate from
				/// TimesReserved.
				/// </summary>
				public AggregateParameter StockItemTimesReservedForPeriod
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemTimesReservedForPeriod);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemVolume
				
				/// <summary>
				/// Builds and registers the StockItemVolume parameter on the entity's query.
				/// </summary>
				public AggregateParameter StockItemVolume
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemVolume);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region TypeCode
				
				/// <summary>
				/// The plain TypeCode key is ColumnNames.TypeCode, separate from
				/// FinancialTransactionTypeCode and from the StockItem type codes.
				/// </summary>
				public AggregateParameter TypeCode
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.TypeCode);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region StockItemId
				
				/// <summary>
				/// Keyed by ColumnNames.StockItemId, separate from FinancialTransactionId and
				/// ProcessId.
				/// </summary>
				public AggregateParameter StockItemId
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.StockItemId);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
				
				#region Value
				
				/// <summary>
				/// The last property repeats the same sequence for ColumnNames.Value, which is
				/// separate from FinancialTransactionValue. Reading it adds one more parameter to
				/// the shared query.
				/// </summary>
				public AggregateParameter Value
				{
					get 
					{
						AggregateParameter item = new AggregateParameter(ColumnNames.Value);
						this._aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				#endregion
			}
			#endregion
		}
		
		#endregion AggregateClauseClass
	}
}
