/*
 * Builds aggregate parameters for the borrower-item view's query, one for each column of the view.
 * AggregateClause exposes cached properties. The first read of each one takes a value from the
 * clause's single AggregateParameterTearOff and keeps it in a backing field, so later reads return
 * the stored value. The tear-off is created lazily and holds a reference back to its clause. Its
 * getters are not cached: each read constructs a new AggregateParameter from a ColumnNames entry
 * and registers it on the clause entity's Query before returning it. Reading a tear-off getter
 * twice therefore registers twice, while a clause property reaches the tear-off only until it has
 * stored a non-null value.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'dcProcessBorrowerItemView' table
	/// </summary>

	public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
	{
		#region Aggregate Properties
		
			
		public partial class AggregateClause
		{
			/// <summary>
			/// Each clause property follows one lazy pattern. On a read where its backing field is
			/// null, it asks the tear-off for the member of the same name and stores the answer.
			/// Trace: the first read finds the field null, evaluates TearOff.StockItemIssueDate and
			/// keeps the result. A second read finds the field set and returns it without going
			/// through the tear-off again.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemIssueDate
			{
				get
				{
					// Only null counts as not yet loaded. If the tear-off member ever returns
					// null, nothing is stored, and every later read repeats the call to the
					// tear-off.
					if(_stockItemIssueDate == null)
					{
						// This goes through the TearOff property rather than a field, so the first
						// access here also creates the clause's tear-off if no other property has
						// done so yet.
						_stockItemIssueDate = TearOff.StockItemIssueDate;
					}
					
					return _stockItemIssueDate;
				}
			}

			/// <summary>
			/// StockItemIssueDateDue keeps its own backing field, so caching works column by
			/// column. Reading StockItemIssueDate first leaves this field null until this property
			/// is read itself.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemIssueDateDue
			{
				get
				{
					if(_stockItemIssueDateDue == null)
					{
						_stockItemIssueDateDue = TearOff.StockItemIssueDateDue;
					}
					
					return _stockItemIssueDateDue;
				}
			}

			/// <summary>
			/// The property, its backing field and the tear-off member it reads all share the name
			/// StockItemIssuseLocationCode. A rename has to touch all three and the tear-off's
			/// definition as well.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemIssuseLocationCode
			{
				get
				{
					if(_stockItemIssuseLocationCode == null)
					{
						_stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
					}
					
					return _stockItemIssuseLocationCode;
				}
			}

			/// <summary>
			/// Once the field holds a value, this property keeps returning it even if the tear-off
			/// would produce something different on a later call, because the tear-off is not
			/// consulted again.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemIssuseRenewed
			{
				get
				{
					if(_stockItemIssuseRenewed == null)
					{
						_stockItemIssuseRenewed = TearOff.StockItemIssuseRenewed;
					}
					
					return _stockItemIssuseRenewed;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemIssueTypeCode
			{
				get
				{
					if(_stockItemIssueTypeCode == null)
					{
						_stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
					}
					
					return _stockItemIssueTypeCode;
				}
			}

			/// <summary>
			/// These getters only ever set a backing field and never clear it. After the first
			/// non-null load, every read of the property yields the stored value.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemBarcode
			{
				get
				{
					if(_stockItemBarcode == null)
					{
						_stockItemBarcode = TearOff.StockItemBarcode;
					}
					
					return _stockItemBarcode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemItemOriginCode
			{
				get
				{
					if(_stockItemItemOriginCode == null)
					{
						_stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
					}
					
					return _stockItemItemOriginCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StItemTypeCode
			{
				get
				{
					if(_stItemTypeCode == null)
					{
						_stItemTypeCode = TearOff.StItemTypeCode;
					}
					
					return _stItemTypeCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLastDepreciated
			{
				get
				{
					if(_stockItemLastDepreciated == null)
					{
						_stockItemLastDepreciated = TearOff.StockItemLastDepreciated;
					}
					
					return _stockItemLastDepreciated;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLastReserveNumber
			{
				get
				{
					if(_stockItemLastReserveNumber == null)
					{
						_stockItemLastReserveNumber = TearOff.StockItemLastReserveNumber;
					}
					
					return _stockItemLastReserveNumber;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLastTakeDate
			{
				get
				{
					if(_stockItemLastTakeDate == null)
					{
						_stockItemLastTakeDate = TearOff.StockItemLastTakeDate;
					}
					
					return _stockItemLastTakeDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLastActiveDate
			{
				get
				{
					if(_stockItemLastActiveDate == null)
					{
						_stockItemLastActiveDate = TearOff.StockItemLastActiveDate;
					}
					
					return _stockItemLastActiveDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter StLibGroupCode
			{
				get
				{
					if(_stLibGroupCode == null)
					{
						_stLibGroupCode = TearOff.StLibGroupCode;
					}
					
					return _stLibGroupCode;
				}
			}

			/// <summary>
			/// StockItemLine1 through StockItemLine6 are six separate columns, each with its own
			/// field and tear-off member. Loading one of them leaves the other five untouched.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemLine1
			{
				get
				{
					if(_stockItemLine1 == null)
					{
						_stockItemLine1 = TearOff.StockItemLine1;
					}
					
					return _stockItemLine1;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLine2
			{
				get
				{
					if(_stockItemLine2 == null)
					{
						_stockItemLine2 = TearOff.StockItemLine2;
					}
					
					return _stockItemLine2;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLine3
			{
				get
				{
					if(_stockItemLine3 == null)
					{
						_stockItemLine3 = TearOff.StockItemLine3;
					}
					
					return _stockItemLine3;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLine4
			{
				get
				{
					if(_stockItemLine4 == null)
					{
						_stockItemLine4 = TearOff.StockItemLine4;
					}
					
					return _stockItemLine4;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLine5
			{
				get
				{
					if(_stockItemLine5 == null)
					{
						_stockItemLine5 = TearOff.StockItemLine5;
					}
					
					return _stockItemLine5;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLine6
			{
				get
				{
					if(_stockItemLine6 == null)
					{
						_stockItemLine6 = TearOff.StockItemLine6;
					}
					
					return _stockItemLine6;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemLoanTypeCode
			{
				get
				{
					if(_stockItemLoanTypeCode == null)
					{
						_stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
					}
					
					return _stockItemLoanTypeCode;
				}
			}

			/// <summary>
			/// StockItemFloorLocationCode, StockItemPermenantLocationCode and
			/// StockItemTemporaryLocationCode each have a separate field. Each location column is
			/// cached only on its own first read.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemFloorLocationCode
			{
				get
				{
					if(_stockItemFloorLocationCode == null)
					{
						_stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
					}
					
					return _stockItemFloorLocationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemPermenantLocationCode
			{
				get
				{
					if(_stockItemPermenantLocationCode == null)
					{
						_stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
					}
					
					return _stockItemPermenantLocationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTemporaryLocationCode
			{
				get
				{
					if(_stockItemTemporaryLocationCode == null)
					{
						_stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
					}
					
					return _stockItemTemporaryLocationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemOpacShow
			{
				get
				{
					if(_stockItemOpacShow == null)
					{
						_stockItemOpacShow = TearOff.StockItemOpacShow;
					}
					
					return _stockItemOpacShow;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemUserName
			{
				get
				{
					if(_stockItemUserName == null)
					{
						_stockItemUserName = TearOff.StockItemUserName;
					}
					
					return _stockItemUserName;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemUserAlert
			{
				get
				{
					if(_stockItemUserAlert == null)
					{
						_stockItemUserAlert = TearOff.StockItemUserAlert;
					}
					
					return _stockItemUserAlert;
				}
			}

			/// <summary>
			/// Nothing here depends on a column's data type. The cost column goes through the same
			/// null check and store as the text and date columns around it.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemOriginalCost
			{
				get
				{
					if(_stockItemOriginalCost == null)
					{
						_stockItemOriginalCost = TearOff.StockItemOriginalCost;
					}
					
					return _stockItemOriginalCost;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemProcessCode
			{
				get
				{
					if(_stockItemProcessCode == null)
					{
						_stockItemProcessCode = TearOff.StockItemProcessCode;
					}
					
					return _stockItemProcessCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemProcessDate
			{
				get
				{
					if(_stockItemProcessDate == null)
					{
						_stockItemProcessDate = TearOff.StockItemProcessDate;
					}
					
					return _stockItemProcessDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemRelatedId
			{
				get
				{
					if(_stockItemRelatedId == null)
					{
						_stockItemRelatedId = TearOff.StockItemRelatedId;
					}
					
					return _stockItemRelatedId;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemStatsCode
			{
				get
				{
					if(_stockItemStatsCode == null)
					{
						_stockItemStatsCode = TearOff.StockItemStatsCode;
					}
					
					return _stockItemStatsCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemStockTake
			{
				get
				{
					if(_stockItemStockTake == null)
					{
						_stockItemStockTake = TearOff.StockItemStockTake;
					}
					
					return _stockItemStockTake;
				}
			}

			/// <summary>
			/// The ForPeriod columns and their plain counterparts (TimesBorrowed, TimesRenewed,
			/// TimesReserved) are cached separately. Reading both columns of a pair takes two
			/// tear-off calls, one for each field.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemTimesBorrowedForPeriod
			{
				get
				{
					if(_stockItemTimesBorrowedForPeriod == null)
					{
						_stockItemTimesBorrowedForPeriod = TearOff.StockItemTimesBorrowedForPeriod;
					}
					
					return _stockItemTimesBorrowedForPeriod;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTimesBorrowed
			{
				get
				{
					if(_stockItemTimesBorrowed == null)
					{
						_stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
					}
					
					return _stockItemTimesBorrowed;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTimesRenewed
			{
				get
				{
					if(_stockItemTimesRenewed == null)
					{
						_stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
					}
					
					return _stockItemTimesRenewed;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTimesRenewedForPeriod
			{
				get
				{
					if(_stockItemTimesRenewedForPeriod == null)
					{
						_stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
					}
					
					return _stockItemTimesRenewedForPeriod;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTimesReserved
			{
				get
				{
					if(_stockItemTimesReserved == null)
					{
						_stockItemTimesReserved = TearOff.StockItemTimesReserved;
					}
					
					return _stockItemTimesReserved;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemTimesReservedForPeriod
			{
				get
				{
					if(_stockItemTimesReservedForPeriod == null)
					{
						_stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
					}
					
					return _stockItemTimesReservedForPeriod;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockItemVolume
			{
				get
				{
					if(_stockItemVolume == null)
					{
						_stockItemVolume = TearOff.StockItemVolume;
					}
					
					return _stockItemVolume;
				}
			}

			/// <summary>
			/// TypeCode has no StockItem or Borrower prefix, but it is loaded the same way, from
			/// TearOff.TypeCode into _typeCode.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter TypeCode
			{
				get
				{
					if(_typeCode == null)
					{
						_typeCode = TearOff.TypeCode;
					}
					
					return _typeCode;
				}
			}

			/// <summary>
			/// StockItemId is cached like the other columns. Nothing in this clause treats the id
			/// column differently from any other column.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemId
			{
				get
				{
					if(_stockItemId == null)
					{
						_stockItemId = TearOff.StockItemId;
					}
					
					return _stockItemId;
				}
			}

			/// <summary>
			/// Cached like the others.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Value
			{
				get
				{
					if(_value == null)
					{
						_value = TearOff.Value;
					}
					
					return _value;
				}
			}

			/// <summary>
			/// Creates the clause's single AggregateParameterTearOff on first read and keeps it in
			/// tearOff, so every clause property and every direct caller share one tear-off bound
			/// to this clause. Passing this to the constructor lets the tear-off reach the clause's
			/// entity and its Query when it registers parameters.
			/// </summary>
			public _DcProcessBorrowerItemView.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					// Because the tear-off is created lazily, a clause whose properties and
					// TearOff are never read never builds one. After the first read, the same
					// instance is handed out every time.
					if(tearOff == null)
					{
						tearOff = new _DcProcessBorrowerItemView.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameterTearOff
		
			public partial class AggregateParameterTearOff
			{
				/// <summary>
				/// Binds the tear-off to one clause. The clause is stored as given, with no null
				/// check, so a null clause makes every getter below throw NullReferenceException
				/// when it reaches _clause.entity.
				/// </summary>
				public AggregateParameterTearOff(_DcProcessBorrowerItemView.AggregateClause clause)
				{
					this._clause = clause;
				}

				/// <summary>
				/// Unlike the clause properties, each tear-off getter is uncached: every read
				/// builds a new AggregateParameter for the column and adds it to the entity's
				/// Query. Trace: reading BorrowerBarcode twice makes two AddAggregateParameter
				/// calls for that column. A caller that wants one parameter should read the getter
				/// once and keep the result.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerBarcode
				{
					get
					{
						// The column is named through the _DcProcessBorrowerItemView.ColumnNames
						// entry, not a literal string. The parameter therefore follows whatever
						// that entry holds.
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerBarcode);
						// _clause.entity.Query is dereferenced on every read. The add happens
						// before the return, so the parameter is already registered when the
						// caller gets it. If the add throws, the getter returns nothing.
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// The getters differ only in the ColumnNames entry they pass. The order in which
				/// callers read them is the order of the AddAggregateParameter calls.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerClassCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerClassCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerDatetime
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerDatetime);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerDateOfBirth
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerDateOfBirth);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerEmail
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerEmail);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerGiven
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerGiven);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerGroupCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerGroupCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// BorrowerMIddle uses the same spelling as its ColumnNames entry, as the
				/// constructor argument shows. The property and the constant are separate names and
				/// are matched here by hand.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerMIddle
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerMIddle);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerLastactiveDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerLastactiveDate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerLibGroupCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerLibGroupCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerLocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerLocationCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerUseMobile
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerUseMobile);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// BorrowerMobile and BorrowerUseMobile are separate ColumnNames entries. Each
				/// getter registers a parameter only for its own column.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerMobile
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerMobile);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// BorrowerNumberLoans and the other BorrowerNumber getters each add their own
				/// parameter. Reading several of them in one expression adds one parameter per
				/// read.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerNumberLoans
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerNumberLoans);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerNumberOpacs
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerNumberOpacs);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerNumberRenews
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerNumberRenews);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerNumberReserves
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerNumberReserves);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerNumberVisits
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerNumberVisits);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerUserName
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerUserName);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerOwing
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerOwing);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerPin
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerPin);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerRef1
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerRef1);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerRef2
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerRef2);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerRegistrationDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerRegistrationDate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerGender
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerGender);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerStartLocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerStartLocationCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerStartMembershipDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerStartMembershipDate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerStatusCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerStatusCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerSurname
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerSurname);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerTitle
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerTitle);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerTypeCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerTypeCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter BorrowerUseEmail
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerUseEmail);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// Reading BorrowerId adds a parameter for the id column in the same way as any
				/// other column. Nothing here marks it as a key or treats it differently.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter BorrowerId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.BorrowerId);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// From here the tear-off covers the FinancialTransaction columns of the view. They
				/// go through the same create-and-register steps as the Borrower columns above.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter FinancialTransactionAccYear
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAccYear);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionAccount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAccount);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionAllocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAllocationCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// FinancialTransactionBorrowerBarcode is a different ColumnNames entry from
				/// BorrowerBarcode. Reading both registers two parameters with different column
				/// names.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionBorrowerBarcode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionComments
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionComments);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionCredit
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCredit);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionCurrencyRate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCurrencyRate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionCurrency
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCurrency);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionDate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// FinancialTransactionDateModified and FinancialTransactionDate are separate
				/// columns. Each read adds a parameter only for the column named in its own
				/// constructor call.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter FinancialTransactionDateModified
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionDateModified);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionInvoceDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionInvoceDate);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionInvoiceNumber);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionItemBarcode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionItemBarcode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionLocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionLocationCode);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionMarkForDelete
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionMarkForDelete);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionMfdReferance
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionMfdReferance);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionBorrowerName
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionBorrowerName);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionUserName
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionUserName);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				public Talratix.Data.Core.AggregateParameter FinancialTransactionPaid
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionPaid);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// This is the last column getter. A new view column needs its own getter here with
				/// its ColumnNames entry. Cached access through AggregateClause would also need a
				/// matching clause property and backing field.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter FinancialTransactionPaymentType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(_DcProcessBorrowerItemView.ColumnNames.FinancialTransactionPaymentType);
						_clause.entity.Query.AddAggregateParameter(item);
						
						return item;
					}
				}

				/// <summary>
				/// Holds the clause passed to the constructor. Every getter reads it to reach
				/// entity.Query, so all parameters this tear-off creates go into the query of that
				/// clause's entity.
				/// </summary>
				private _DcProcessBorrowerItemView.AggregateClause _clause;
			}
			#endregion
		}
		#endregion
	}
}
