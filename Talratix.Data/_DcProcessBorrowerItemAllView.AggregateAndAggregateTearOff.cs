/*
 * Gives callers one aggregate parameter per view column. On its first read, each AggregateClause
 * property asks the TearOff object, which the clause creates when first needed, for the matching
 * parameter. The tear-off builds an AggregateParameter from the column-name constant in
 * ColumnNames and passes it to entity.Query.AddAggregateParameter before returning it. The clause
 * then keeps that instance in a field, so later reads return the same object without registering
 * it again. Reading a tear-off property directly skips that cache and registers a fresh parameter
 * on every read.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	abstract public partial class _DcProcessBorrowerItemAllView : DataEntity 
	{
		public partial class AggregateClause
		{
			#region StockItemDateReceived

            /// <summary>
            /// Trace: the first read finds stockItemDateReceived null, calls
            /// TearOff.StockItemDateReceived (one AddAggregateParameter call) and stores the
            /// result. A second read finds the field set and returns the stored object, so the
            /// query has still received only one parameter for this column.
            /// </summary>
            public AggregateParameter StockItemDateReceived
            { 
		        get
                { 
			        // Null is the only marker for "not yet built". Nothing in this class sets the
			        // field back to null, so once filled it keeps the same parameter for the life
			        // of this clause.
			        if(stockItemDateReceived == null)
			        {
                        // If the tear-off getter throws, for example inside AddAggregateParameter,
                        // this assignment never runs and the field stays null. The next read then
                        // retries both the construction and the registration.
                        stockItemDateReceived = TearOff.StockItemDateReceived;
			        }
			        
			        // Every read after the first returns the same reference. Whatever a caller
			        // does to it acts on the very instance that was handed to
			        // AddAggregateParameter.
			        return stockItemDateReceived; 
		        }
            }

			#endregion

			#region StockItemDatetime

            /// <summary>
            /// StockItemDatetime and StockItemDateReceived use separate cache fields. Reading both
            /// yields two distinct parameters and two registration calls, one per column, however
            /// often each one is read.
            /// </summary>
            public AggregateParameter StockItemDatetime
            { 
		        get
                { 
			        if(stockItemDatetime == null)
			        {
                        stockItemDatetime = TearOff.StockItemDatetime;
			        }
			        
			        return stockItemDatetime; 
		        }
            }

			#endregion

			#region StockItemEdition

            /// <summary>
            /// A clause whose StockItemEdition is never read leaves this field null and adds
            /// nothing for this column to the query. Registration is driven only by which
            /// properties the caller touches.
            /// </summary>
            public AggregateParameter StockItemEdition
            { 
		        get
                { 
			        if(stockItemEdition == null)
			        {
                        stockItemEdition = TearOff.StockItemEdition;
			        }
			        
			        return stockItemEdition; 
		        }
            }

			#endregion

			#region StockItemForLoan

            /// <summary>
            /// The cache belongs to this AggregateClause instance. Another clause object starts
            /// with all fields null and its own TearOff, and registers its parameters through the
            /// entity that clause refers to.
            /// </summary>
            public AggregateParameter StockItemForLoan
            { 
		        get
                { 
			        if(stockItemForLoan == null)
			        {
                        stockItemForLoan = TearOff.StockItemForLoan;
			        }
			        
			        return stockItemForLoan; 
		        }
            }

			#endregion

			#region StockItemFormCode

            /// <summary>
            /// First-read registrations reach AddAggregateParameter in the order the caller reads
            /// the properties. Reading StockItemFormCode before StockItemEdition makes the FormCode
            /// call happen first.
            /// </summary>
            public AggregateParameter StockItemFormCode
            { 
		        get
                { 
			        if(stockItemFormCode == null)
			        {
                        stockItemFormCode = TearOff.StockItemFormCode;
			        }
			        
			        return stockItemFormCode; 
		        }
            }

			#endregion

			#region StockItemIllDue

            /// <summary>
            /// The TearOff getter is itself lazy. On a fresh clause, the first read here may also
            /// construct the tear-off before it builds and registers this parameter.
            /// </summary>
            public AggregateParameter StockItemIllDue
            { 
		        get
                { 
			        if(stockItemIllDue == null)
			        {
                        stockItemIllDue = TearOff.StockItemIllDue;
			        }
			        
			        return stockItemIllDue; 
		        }
            }

			#endregion

			#region StockItemIllRenew

            /// <summary>
            /// The getter returns the cached field rather than calling TearOff on every read. Code
            /// that needs a second, independent StockItemIllRenew parameter must read
            /// TearOff.StockItemIllRenew directly.
            /// </summary>
            public AggregateParameter StockItemIllRenew
            { 
		        get
                { 
			        if(stockItemIllRenew == null)
			        {
                        stockItemIllRenew = TearOff.StockItemIllRenew;
			        }
			        
			        return stockItemIllRenew; 
		        }
            }

			#endregion

			#region StockItemIllSupplierCode

            /// <summary>
            /// A null coming back from the tear-off would not count as cached: the null check would
            /// send every later read back to TearOff.StockItemIllSupplierCode.
            /// </summary>
            public AggregateParameter StockItemIllSupplierCode
            { 
		        get
                { 
			        if(stockItemIllSupplierCode == null)
			        {
                        stockItemIllSupplierCode = TearOff.StockItemIllSupplierCode;
			        }
			        
			        return stockItemIllSupplierCode; 
		        }
            }

			#endregion

			#region StockItemIsOnLoan

            /// <summary>
            /// Like every clause property in this class, StockItemIsOnLoan has only a getter.
            /// Callers cannot assign the cached parameter through the property.
            /// </summary>
            public AggregateParameter StockItemIsOnLoan
            { 
		        get
                { 
			        if(stockItemIsOnLoan == null)
			        {
                        stockItemIsOnLoan = TearOff.StockItemIsOnLoan;
			        }
			        
			        return stockItemIsOnLoan; 
		        }
            }

			#endregion

			#region StockItemIsOnOrder

            /// <summary>
            /// The field, the property and the tear-off member must stay matched. Pointing this
            /// getter at a different tear-off member would cache and register another column's
            /// parameter under this name.
            /// </summary>
            public AggregateParameter StockItemIsOnOrder
            { 
		        get
                { 
			        if(stockItemIsOnOrder == null)
			        {
                        stockItemIsOnOrder = TearOff.StockItemIsOnOrder;
			        }
			        
			        return stockItemIsOnOrder; 
		        }
            }

			#endregion

			#region StockItemIsReserved

            /// <summary>
            /// Once cached, later reads of StockItemIsReserved allocate nothing and touch neither
            /// the tear-off nor the query.
            /// </summary>
            public AggregateParameter StockItemIsReserved
            { 
		        get
                { 
			        if(stockItemIsReserved == null)
			        {
                        stockItemIsReserved = TearOff.StockItemIsReserved;
			        }
			        
			        return stockItemIsReserved; 
		        }
            }

			#endregion

			#region StockItemIssuseDate

            /// <summary>
            /// Example: reading StockItemIssuseDate three times on one clause makes exactly one
            /// call to TearOff.StockItemIssuseDate and hands back one object three times.
            /// </summary>
            public AggregateParameter StockItemIssuseDate
            { 
		        get
                { 
			        if(stockItemIssuseDate == null)
			        {
                        stockItemIssuseDate = TearOff.StockItemIssuseDate;
			        }
			        
			        return stockItemIssuseDate; 
		        }
            }

			#endregion

			#region StockItemIssueDue

            /// <summary>
            /// Reading StockItemIssueDue neither reads nor changes any other cache field; each
            /// column's field fills independently.
            /// </summary>
            public AggregateParameter StockItemIssueDue
            { 
		        get
                { 
			        if(stockItemIssueDue == null)
			        {
                        stockItemIssueDue = TearOff.StockItemIssueDue;
			        }
			        
			        return stockItemIssueDue; 
		        }
            }

			#endregion

			#region StockItemIssuseLocationCode

            public AggregateParameter StockItemIssuseLocationCode
            { 
		        get
                { 
			        if(stockItemIssuseLocationCode == null)
			        {
                        stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
			        }
			        
			        return stockItemIssuseLocationCode; 
		        }
            }

			#endregion

			#region StockItemIssueRenewed

            /// <summary>
            /// The value stays whatever TearOff.StockItemIssueRenewed produced on the first
            /// successful read. Nothing here refreshes it later, even if the entity's query has
            /// changed since.
            /// </summary>
            public AggregateParameter StockItemIssueRenewed
            { 
		        get
                { 
			        if(stockItemIssueRenewed == null)
			        {
                        stockItemIssueRenewed = TearOff.StockItemIssueRenewed;
			        }
			        
			        return stockItemIssueRenewed; 
		        }
            }

			#endregion

			#region StockItemIssueTypeCode

            public AggregateParameter StockItemIssueTypeCode
            { 
		        get
                { 
			        if(stockItemIssueTypeCode == null)
			        {
                        stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
			        }
			        
			        return stockItemIssueTypeCode; 
		        }
            }

			#endregion

			#region StockItemBarcode

            /// <summary>
            /// Reading StockItemBarcode fills only stockItemBarcode; it has no effect on the
            /// barcode members read through the tear-off below.
            /// </summary>
            public AggregateParameter StockItemBarcode
            { 
		        get
                { 
			        if(stockItemBarcode == null)
			        {
                        stockItemBarcode = TearOff.StockItemBarcode;
			        }
			        
			        return stockItemBarcode; 
		        }
            }

			#endregion

			#region StockItemItemOriginCode

            public AggregateParameter StockItemItemOriginCode
            { 
		        get
                { 
			        if(stockItemItemOriginCode == null)
			        {
                        stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
			        }
			        
			        return stockItemItemOriginCode; 
		        }
            }

			#endregion

			#region StockItemItemTypeCode

            /// <summary>
            /// What is done with the parameter afterwards is up to the caller. This getter only
            /// supplies the column-bound instance and makes sure it is registered once.
            /// </summary>
            public AggregateParameter StockItemItemTypeCode
            { 
		        get
                { 
			        if(stockItemItemTypeCode == null)
			        {
                        stockItemItemTypeCode = TearOff.StockItemItemTypeCode;
			        }
			        
			        return stockItemItemTypeCode; 
		        }
            }

			#endregion

			#region StockItemLastDepreciationDate

            public AggregateParameter StockItemLastDepreciationDate
            { 
		        get
                { 
			        if(stockItemLastDepreciationDate == null)
			        {
                        stockItemLastDepreciationDate = TearOff.StockItemLastDepreciationDate;
			        }
			        
			        return stockItemLastDepreciationDate; 
		        }
            }

			#endregion

			#region StockItemLastReservationNumber

            /// <summary>
            /// If an earlier read of another property already created the tear-off, the first read
            /// here reuses it and only builds this one parameter.
            /// </summary>
            public AggregateParameter StockItemLastReservationNumber
            { 
		        get
                { 
			        if(stockItemLastReservationNumber == null)
			        {
                        stockItemLastReservationNumber = TearOff.StockItemLastReservationNumber;
			        }
			        
			        return stockItemLastReservationNumber; 
		        }
            }

			#endregion

			#region StockItemLastStockTakeDate

            public AggregateParameter StockItemLastStockTakeDate
            { 
		        get
                { 
			        if(stockItemLastStockTakeDate == null)
			        {
                        stockItemLastStockTakeDate = TearOff.StockItemLastStockTakeDate;
			        }
			        
			        return stockItemLastStockTakeDate; 
		        }
            }

			#endregion

			#region StockItemLastactiveDate

            public AggregateParameter StockItemLastactiveDate
            { 
		        get
                { 
			        if(stockItemLastactiveDate == null)
			        {
                        stockItemLastactiveDate = TearOff.StockItemLastactiveDate;
			        }
			        
			        return stockItemLastactiveDate; 
		        }
            }

			#endregion

			#region StockItemLibGroupCode

            /// <summary>
            /// Same read-once rule for StockItemLibGroupCode: at most one successful
            /// AddAggregateParameter call per clause for this property.
            /// </summary>
            public AggregateParameter StockItemLibGroupCode
            { 
		        get
                { 
			        if(stockItemLibGroupCode == null)
			        {
                        stockItemLibGroupCode = TearOff.StockItemLibGroupCode;
			        }
			        
			        return stockItemLibGroupCode; 
		        }
            }

			#endregion

			#region StockItemLine1

            /// <summary>
            /// StockItemLine1 through StockItemLine6 are six separate cached properties. Reading
            /// all six registers six parameters, one per line column.
            /// </summary>
            public AggregateParameter StockItemLine1
            { 
		        get
                { 
			        if(stockItemLine1 == null)
			        {
                        stockItemLine1 = TearOff.StockItemLine1;
			        }
			        
			        return stockItemLine1; 
		        }
            }

			#endregion

			#region StockItemLine2

            public AggregateParameter StockItemLine2
            { 
		        get
                { 
			        if(stockItemLine2 == null)
			        {
                        stockItemLine2 = TearOff.StockItemLine2;
			        }
			        
			        return stockItemLine2; 
		        }
            }

			#endregion

			#region StockItemLine3

            public AggregateParameter StockItemLine3
            { 
		        get
                { 
			        if(stockItemLine3 == null)
			        {
                        stockItemLine3 = TearOff.StockItemLine3;
			        }
			        
			        return stockItemLine3; 
		        }
            }

			#endregion

			#region StockItemLine4

            public AggregateParameter StockItemLine4
            { 
		        get
                { 
			        if(stockItemLine4 == null)
			        {
                        stockItemLine4 = TearOff.StockItemLine4;
			        }
			        
			        return stockItemLine4; 
		        }
            }

			#endregion

			#region StockItemLine5

            public AggregateParameter StockItemLine5
            { 
		        get
                { 
			        if(stockItemLine5 == null)
			        {
                        stockItemLine5 = TearOff.StockItemLine5;
			        }
			        
			        return stockItemLine5; 
		        }
            }

			#endregion

			#region StockItemLine6

            public AggregateParameter StockItemLine6
            { 
		        get
                { 
			        if(stockItemLine6 == null)
			        {
                        stockItemLine6 = TearOff.StockItemLine6;
			        }
			        
			        return stockItemLine6; 
		        }
            }

			#endregion

			#region StockItemLoanTypeCode

            /// <summary>
            /// StockItemLoanTypeCode caches in stockItemLoanTypeCode and is filled only by the
            /// first read that succeeds.
            /// </summary>
            public AggregateParameter StockItemLoanTypeCode
            { 
		        get
                { 
			        if(stockItemLoanTypeCode == null)
			        {
                        stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
			        }
			        
			        return stockItemLoanTypeCode; 
		        }
            }

			#endregion

			#region StockItemFloorLocationCode

            /// <summary>
            /// StockItemFloorLocationCode, StockItemPermenantLocationCode and
            /// StockItemTemporaryLocationCode each cache their own parameter. Selecting one
            /// registers none of the others.
            /// </summary>
            public AggregateParameter StockItemFloorLocationCode
            { 
		        get
                { 
			        if(stockItemFloorLocationCode == null)
			        {
                        stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
			        }
			        
			        return stockItemFloorLocationCode; 
		        }
            }

			#endregion

			#region StockItemPermenantLocationCode

            public AggregateParameter StockItemPermenantLocationCode
            { 
		        get
                { 
			        if(stockItemPermenantLocationCode == null)
			        {
                        stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
			        }
			        
			        return stockItemPermenantLocationCode; 
		        }
            }

			#endregion

			#region StockItemTemporaryLocationCode

            public AggregateParameter StockItemTemporaryLocationCode
            { 
		        get
                { 
			        if(stockItemTemporaryLocationCode == null)
			        {
                        stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
			        }
			        
			        return stockItemTemporaryLocationCode; 
		        }
            }

			#endregion

			#region StockItemOpacShow

            /// <summary>
            /// StockItemOpacShow follows the same path: TearOff member on first read, then the
            /// cached field.
            /// </summary>
            public AggregateParameter StockItemOpacShow
            { 
		        get
                { 
			        if(stockItemOpacShow == null)
			        {
                        stockItemOpacShow = TearOff.StockItemOpacShow;
			        }
			        
			        return stockItemOpacShow; 
		        }
            }

			#endregion

			#region StockItemUserName

            public AggregateParameter StockItemUserName
            { 
		        get
                { 
			        if(stockItemUserName == null)
			        {
                        stockItemUserName = TearOff.StockItemUserName;
			        }
			        
			        return stockItemUserName; 
		        }
            }

			#endregion

			#region StockItemUserAlert

            public AggregateParameter StockItemUserAlert
            { 
		        get
                { 
			        if(stockItemUserAlert == null)
			        {
                        stockItemUserAlert = TearOff.StockItemUserAlert;
			        }
			        
			        return stockItemUserAlert; 
		        }
            }

			#endregion

			#region StockItemOriginalCost

            /// <summary>
            /// StockItemOriginalCost returns the same instance on every read of one clause. Two
            /// clauses each get their own.
            /// </summary>
            public AggregateParameter StockItemOriginalCost
            { 
		        get
                { 
			        if(stockItemOriginalCost == null)
			        {
                        stockItemOriginalCost = TearOff.StockItemOriginalCost;
			        }
			        
			        return stockItemOriginalCost; 
		        }
            }

			#endregion

			#region StockItemProcessCode

            public AggregateParameter StockItemProcessCode
            { 
		        get
                { 
			        if(stockItemProcessCode == null)
			        {
                        stockItemProcessCode = TearOff.StockItemProcessCode;
			        }
			        
			        return stockItemProcessCode; 
		        }
            }

			#endregion

			#region StockItemProcessDate

            public AggregateParameter StockItemProcessDate
            { 
		        get
                { 
			        if(stockItemProcessDate == null)
			        {
                        stockItemProcessDate = TearOff.StockItemProcessDate;
			        }
			        
			        return stockItemProcessDate; 
		        }
            }

			#endregion

			#region StockItemRelatedId

            /// <summary>
            /// Reading StockItemRelatedId on a clause whose fields are all still null creates the
            /// tear-off, then registers this parameter, in that order.
            /// </summary>
            public AggregateParameter StockItemRelatedId
            { 
		        get
                { 
			        if(stockItemRelatedId == null)
			        {
                        stockItemRelatedId = TearOff.StockItemRelatedId;
			        }
			        
			        return stockItemRelatedId; 
		        }
            }

			#endregion

			#region StockItemStatsCode

            public AggregateParameter StockItemStatsCode
            { 
		        get
                { 
			        if(stockItemStatsCode == null)
			        {
                        stockItemStatsCode = TearOff.StockItemStatsCode;
			        }
			        
			        return stockItemStatsCode; 
		        }
            }

			#endregion

			#region StockItemStockTake

            public AggregateParameter StockItemStockTake
            { 
		        get
                { 
			        if(stockItemStockTake == null)
			        {
                        stockItemStockTake = TearOff.StockItemStockTake;
			        }
			        
			        return stockItemStockTake; 
		        }
            }

			#endregion

			#region StockItemTimesBorrowerForPeriod

            /// <summary>
            /// StockItemTimesBorrowerForPeriod, StockItemTimesRenewedForPeriod and
            /// StockItemTimesReservedForPeriod are distinct from StockItemTimesBorrowed,
            /// StockItemTimesRenewed and StockItemTimesReserved. Each of the six caches and
            /// registers separately.
            /// </summary>
            public AggregateParameter StockItemTimesBorrowerForPeriod
            { 
		        get
                { 
			        if(stockItemTimesBorrowerForPeriod == null)
			        {
                        stockItemTimesBorrowerForPeriod = TearOff.StockItemTimesBorrowerForPeriod;
			        }
			        
			        return stockItemTimesBorrowerForPeriod; 
		        }
            }

			#endregion

			#region StockItemTimesBorrowed

            public AggregateParameter StockItemTimesBorrowed
            { 
		        get
                { 
			        if(stockItemTimesBorrowed == null)
			        {
                        stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
			        }
			        
			        return stockItemTimesBorrowed; 
		        }
            }

			#endregion

			#region StockItemTimesRenewed

            public AggregateParameter StockItemTimesRenewed
            { 
		        get
                { 
			        if(stockItemTimesRenewed == null)
			        {
                        stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
			        }
			        
			        return stockItemTimesRenewed; 
		        }
            }

			#endregion

			#region StockItemTimesRenewedForPeriod

            public AggregateParameter StockItemTimesRenewedForPeriod
            { 
		        get
                { 
			        if(stockItemTimesRenewedForPeriod == null)
			        {
                        stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
			        }
			        
			        return stockItemTimesRenewedForPeriod; 
		        }
            }

			#endregion

			#region StockItemTimesReserved

            public AggregateParameter StockItemTimesReserved
            { 
		        get
                { 
			        if(stockItemTimesReserved == null)
			        {
                        stockItemTimesReserved = TearOff.StockItemTimesReserved;
			        }
			        
			        return stockItemTimesReserved; 
		        }
            }

			#endregion

			#region StockItemTimesReservedForPeriod

            public AggregateParameter StockItemTimesReservedForPeriod
            { 
		        get
                { 
			        if(stockItemTimesReservedForPeriod == null)
			        {
                        stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
			        }
			        
			        return stockItemTimesReservedForPeriod; 
		        }
            }

			#endregion

			#region StockItemVolume

            /// <summary>
            /// StockItemVolume caches in stockItemVolume like the properties above.
            /// </summary>
            public AggregateParameter StockItemVolume
            { 
		        get
                { 
			        if(stockItemVolume == null)
			        {
                        stockItemVolume = TearOff.StockItemVolume;
			        }
			        
			        return stockItemVolume; 
		        }
            }

			#endregion
        
			#region TypeCode

            /// <summary>
            /// TypeCode and Value carry no StockItem prefix but follow the same read-once caching,
            /// through tear-off members of the same names.
            /// </summary>
            public AggregateParameter TypeCode
            { 
		        get
                { 
			        if(typeCode == null)
			        {
                        typeCode = TearOff.TypeCode;
			        }
			        
			        return typeCode; 
		        }
            }

			#endregion

			#region StockItemId

            public AggregateParameter StockItemId
            { 
		        get
                { 
			        if(stockItemId == null)
			        {
                        stockItemId = TearOff.StockItemId;
			        }
			        
			        return stockItemId; 
		        }
            }

			#endregion

			#region Value

            public AggregateParameter Value
            { 
		        get
                { 
			        // In a get accessor, value is not the setter keyword, so here it names the
			        // cache field, and the check and assignment act on that field.
			        if(value == null)
			        {
                        value = TearOff.Value;
			        }
			        
			        return value; 
		        }
            }

			#endregion

	
			#region String Clause Object
			/// <summary>
			/// Shared by every clause property above: all of their first reads go through this one
			/// tear-off object.
			/// </summary>
			public _DcProcessBorrowerItemAllView.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					// Built on first need, either by a direct read or by the first clause property
					// read. It is never replaced afterwards, so later reads always return the same
					// tear-off.
					if(tearOff == null)
					{
						// Passing this ties the tear-off to this clause, which is how its getters
						// reach entity.Query. A tear-off built for another clause registers on
						// that clause's entity instead.
						tearOff = new _DcProcessBorrowerItemAllView.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Inner Class
			public partial class AggregateParameterTearOff
			{
				#region Constructor
				/// <summary>
				/// The argument is stored without a null check. A null clause shows up only later,
				/// as a NullReferenceException on the first property read, before anything is
				/// registered.
				/// </summary>
				public AggregateParameterTearOff(_DcProcessBorrowerItemAllView.AggregateClause aggregateClause)
				{
					this._aggregateClause = aggregateClause;
				}
				#endregion
				
				/// <summary>
				/// Unlike the clause properties, nothing is cached here. Example: reading
				/// BorrowerBarcode twice builds two parameters and makes two AddAggregateParameter
				/// calls for the same column.
				/// </summary>
				public AggregateParameter BorrowerBarcode 
				{ 
					get 
					{ 
						// The column is fixed at construction by the ColumnNames constant.
						// Renaming a view column is done there, not on this line.
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerBarcode);
						// The parameter is registered before it is returned, so it stays
						// registered even if the caller discards the result.
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// BorrowerClassCode consults no cache field, so every read is a new registration.
				/// </summary>
				public AggregateParameter BorrowerClassCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerClassCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// This getter has a side effect. Evaluating it anywhere, including a debugger
				/// watch or a log statement, adds a parameter to the query.
				/// </summary>
				public AggregateParameter BorrowerDateTime 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateTime);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// If the clause's entity is null, this throws on the registration line after the
				/// parameter is built, so nothing reaches any query.
				/// </summary>
				public AggregateParameter BorrowerDateOfBirth 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateOfBirth);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// Reaching _aggregateClause.entity works because a nested class may use its
				/// enclosing class's members, whatever their accessibility.
				/// </summary>
				public AggregateParameter BorrowerEmail 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerEmail);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerGiven 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGiven);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// Every member of this class builds the same kind of object; only the ColumnNames
				/// constant passed to the constructor differs.
				/// </summary>
				public AggregateParameter BorrowerGroupCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGroupCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerMiddle 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerMiddle);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerLastActiveDate 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLastActiveDate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// If AddAggregateParameter throws, the new parameter is dropped and the exception
				/// reaches the caller. The tear-off keeps no state to undo.
				/// </summary>
				public AggregateParameter BorrowerLibGroupCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLibGroupCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerLocationCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLocationCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerUseMobile 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUseMobile);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerMobile 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerMobile);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// Direct reads and clause reads can be mixed. Each direct read of
				/// BorrowerNumberLoans adds one more registration, independent of any parameter a
				/// clause has cached.
				/// </summary>
				public AggregateParameter BorrowerNumberLoans 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberLoans);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerNumberOpacs 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberOpacs);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerNumberRenews 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberRenews);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerNumberReserves 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberReserves);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerNumberVisits 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberVisits);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerUserName 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUserName);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerOwing 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerOwing);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// BorrowerPin follows the same build, register and return sequence as the members
				/// above.
				/// </summary>
				public AggregateParameter BorrowerPin 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerPin);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerRef1 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRef1);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerRef2 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRef2);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerRegistrationDate 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRegistrationDate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerGender 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGender);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerStartLocation 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStartLocation);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// BorrowerStartMembershipDate and BorrowerRegistrationDate use different
				/// ColumnNames constants, so they produce separate parameters.
				/// </summary>
				public AggregateParameter BorrowerStartMembershipDate 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStartMembershipDate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerStatusCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStatusCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerSurname 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerSurname);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerTitle 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerTitle);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerTypeCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerTypeCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter BorrowerUseEmail 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUseEmail);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// BorrowerId registers a fresh parameter on each read, like the Borrower members
				/// before it.
				/// </summary>
				public AggregateParameter BorrowerId 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerId);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// From here the members select FinancialTransaction columns. They register on the
				/// same entity Query object as the Borrower members.
				/// </summary>
				public AggregateParameter FinancialTransactionAccountYear 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAccountYear);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionAccountCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAccountCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionAllocationCode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAllocationCode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// FinancialTransactionBorrowerBarcode and BorrowerBarcode are read the same way
				/// but bound to different ColumnNames constants, so each yields its own parameter.
				/// </summary>
				public AggregateParameter FinancialTransactionBorrowerBarcode 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionBorrowerBarcode);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionComments 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionComments);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionCredit 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCredit);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// FinancialTransactionCurrencyRate and FinancialTransactionCurrency are separate
				/// columns, each registered on every read.
				/// </summary>
				public AggregateParameter FinancialTransactionCurrencyRate 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCurrencyRate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionCurrency 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCurrency);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionDate 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				/// <summary>
				/// FinancialTransactionDateModifed registers a new parameter on each read, the same
				/// as FinancialTransactionDate.
				/// </summary>
				public AggregateParameter FinancialTransactionDateModifed 
				{ 
					get 
					{ 
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDateModifed);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				
				public AggregateParameter FinancialTransactionInvoiceDate 
				{ 
					get 
					{ 
						// This member passes the FinancialTransactionInvoiceDate constant and
						// registers like every other tear-off member.
						AggregateParameter parameter = new AggregateParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceDate);
						_aggregateClause.entity.Query.AddAggregateParameter(parameter); 
						return parameter; 
					}
				}
				/// <summary>
				/// Set only in the constructor. Each getter above goes through this reference to
				/// reach the owning entity's query.
				/// </summary>
				private _DcProcessBorrowerItemAllView.AggregateClause _aggregateClause = null;
			}
			#endregion

			#endregion
		}
	}
}
