/*
 * Gives the HAVING clause of _DcProcessBorrowerItemView one typed entry point per view column,
 * each yielding a HavingParameter bound to that column. HavingClause properties read through a
 * lazily created HavingParameterTearOff and keep whatever it returns in a per-column field, so
 * later reads of the same property hand back that stored object. The tear-off members do the
 * building: each read creates a new HavingParameter named by a ColumnNames constant and passes it
 * to AddHavingParameter on the Query of the entity reached through the owning clause. The clause
 * and its tear-off hold references to each other.
 */
using System;
using System.Data.Common;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	#region DcProcessBorrowerItemViewHavingClause
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{
		#region HavingClause
		/// <summary>
		/// Represent a HAVING SQL Clause
		/// </summary>
    	public partial class HavingClause
		{
			#region Properties

			/// <summary>
			/// Lazily cached column accessor. The first read finds the field null, asks TearOff for
			/// the parameter and stores the result. Later reads return the stored object without
			/// calling TearOff again. If the tear-off ever returned null, the field would stay null
			/// and the next read would ask the tear-off again.
			/// </summary>
			public HavingParameter StockItemIssuseLocationCode
			{ 
				get
				{
					if (stockItemIssuseLocationCode == null)
					{
						stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
					}
					return stockItemIssuseLocationCode ;
				}
			}

			/// <summary>
			/// Same read-once rule as the property above. The stored object belongs to this
			/// HavingClause instance, so every caller reading StockItemIssuseRenewed through the
			/// same clause gets the same reference.
			/// </summary>
			public HavingParameter StockItemIssuseRenewed
			{ 
				get
				{
					if (stockItemIssuseRenewed == null)
					{
						stockItemIssuseRenewed = TearOff.StockItemIssuseRenewed;
					}
					return stockItemIssuseRenewed ;
				}
			}

			/// <summary>
			/// Reading this property is the cached route to the column. Reading
			/// TearOff.StockItemIssueTypeCode directly skips the field check and asks the tear-off
			/// every time.
			/// </summary>
			public HavingParameter StockItemIssueTypeCode
			{ 
				get
				{
					if (stockItemIssueTypeCode == null)
					{
						stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
					}
					return stockItemIssueTypeCode ;
				}
			}

			/// <summary>
			/// Trace: first read, stockItemBarcode is null, so TearOff is read (creating the
			/// tear-off if needed) and its StockItemBarcode result is stored. Second read, the
			/// field is non-null and is returned as is, with no tear-off call.
			/// </summary>
			public HavingParameter StockItemBarcode
			{ 
				get
				{
					// The null test is the only guard, so a non-null value, once stored, is
					// returned on every later read unless something else clears the field.
					if (stockItemBarcode == null)
					{
						stockItemBarcode = TearOff.StockItemBarcode;
					}
					return stockItemBarcode ;
				}
			}

			/// <summary>
			/// The field is assigned only while it is null, so the first object obtained is the one
			/// all later reads of StockItemItemOriginCode return.
			/// </summary>
			public HavingParameter StockItemItemOriginCode
			{ 
				get
				{
					if (stockItemItemOriginCode == null)
					{
						stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
					}
					return stockItemItemOriginCode ;
				}
			}

			/// <summary>
			/// The property has only a getter, so callers cannot swap the cached parameter through
			/// it. They can only read the one the tear-off supplied.
			/// </summary>
			public HavingParameter StItemTypeCode
			{ 
				get
				{
					if (stItemTypeCode == null)
					{
						stItemTypeCode = TearOff.StItemTypeCode;
					}
					return stItemTypeCode ;
				}
			}

			/// <summary>
			/// Because TearOff creates the tear-off on demand, the very first column read on a
			/// clause also sets the tear-off up. No separate initialization call is required before
			/// reading any column.
			/// </summary>
			public HavingParameter StockItemLastDepreciated
			{ 
				get
				{
					if (stockItemLastDepreciated == null)
					{
						stockItemLastDepreciated = TearOff.StockItemLastDepreciated;
					}
					return stockItemLastDepreciated ;
				}
			}

			/// <summary>
			/// Same lazy caching. The cache is per column, so reading this property does not
			/// populate or affect the fields behind the other column properties.
			/// </summary>
			public HavingParameter StockItemLastReserveNumber
			{ 
				get
				{
					if (stockItemLastReserveNumber == null)
					{
						stockItemLastReserveNumber = TearOff.StockItemLastReserveNumber;
					}
					return stockItemLastReserveNumber ;
				}
			}

			/// <summary>
			/// Reading StockItemLastTakeDate after StockItemLastActiveDate (or the reverse) makes
			/// no difference here. Each property fills only its own field, so read order between
			/// columns does not change what either returns.
			/// </summary>
			public HavingParameter StockItemLastTakeDate
			{ 
				get
				{
					if (stockItemLastTakeDate == null)
					{
						stockItemLastTakeDate = TearOff.StockItemLastTakeDate;
					}
					return stockItemLastTakeDate ;
				}
			}

			public HavingParameter StockItemLastActiveDate
			{ 
				get
				{
					if (stockItemLastActiveDate == null)
					{
						stockItemLastActiveDate = TearOff.StockItemLastActiveDate;
					}
					return stockItemLastActiveDate ;
				}
			}

			/// <summary>
			/// Same read-once pattern. The tear-off is asked at most once per successful (non-null)
			/// fetch for StLibGroupCode.
			/// </summary>
			public HavingParameter StLibGroupCode
			{ 
				get
				{
					if (stLibGroupCode == null)
					{
						stLibGroupCode = TearOff.StLibGroupCode;
					}
					return stLibGroupCode ;
				}
			}

			/// <summary>
			/// StockItemLine1 through StockItemLine6 each keep an independent cache field. Reading
			/// Line1 does not fetch or store anything for Line2 to Line6.
			/// </summary>
			public HavingParameter StockItemLine1
			{ 
				get
				{
					if (stockItemLine1 == null)
					{
						stockItemLine1 = TearOff.StockItemLine1;
					}
					return stockItemLine1 ;
				}
			}

			public HavingParameter StockItemLine2
			{ 
				get
				{
					if (stockItemLine2 == null)
					{
						stockItemLine2 = TearOff.StockItemLine2;
					}
					return stockItemLine2 ;
				}
			}

			public HavingParameter StockItemLine3
			{ 
				get
				{
					if (stockItemLine3 == null)
					{
						stockItemLine3 = TearOff.StockItemLine3;
					}
					return stockItemLine3 ;
				}
			}

			public HavingParameter StockItemLine4
			{ 
				get
				{
					if (stockItemLine4 == null)
					{
						stockItemLine4 = TearOff.StockItemLine4;
					}
					return stockItemLine4 ;
				}
			}

			public HavingParameter StockItemLine5
			{ 
				get
				{
					if (stockItemLine5 == null)
					{
						stockItemLine5 = TearOff.StockItemLine5;
					}
					return stockItemLine5 ;
				}
			}

			public HavingParameter StockItemLine6
			{ 
				get
				{
					if (stockItemLine6 == null)
					{
						stockItemLine6 = TearOff.StockItemLine6;
					}
					return stockItemLine6 ;
				}
			}

			/// <summary>
			/// Same caching. A caller holding the returned object and a caller re-reading the
			/// property on the same clause both work with one instance.
			/// </summary>
			public HavingParameter StockItemLoanTypeCode
			{ 
				get
				{
					if (stockItemLoanTypeCode == null)
					{
						stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
					}
					return stockItemLoanTypeCode ;
				}
			}

			public HavingParameter StockItemFloorLocationCode
			{ 
				get
				{
					if (stockItemFloorLocationCode == null)
					{
						stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
					}
					return stockItemFloorLocationCode ;
				}
			}

			/// <summary>
			/// The identifier is used exactly as spelled. It must match the member name on the
			/// tear-off, since the getter reads TearOff.StockItemPermenantLocationCode.
			/// </summary>
			public HavingParameter StockItemPermenantLocationCode
			{ 
				get
				{
					if (stockItemPermenantLocationCode == null)
					{
						stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
					}
					return stockItemPermenantLocationCode ;
				}
			}

			public HavingParameter StockItemTemporaryLocationCode
			{ 
				get
				{
					if (stockItemTemporaryLocationCode == null)
					{
						stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
					}
					return stockItemTemporaryLocationCode ;
				}
			}

			/// <summary>
			/// Same lazy fetch and store. Only the first non-null result from the tear-off is kept.
			/// </summary>
			public HavingParameter StockItemOpacShow
			{ 
				get
				{
					if (stockItemOpacShow == null)
					{
						stockItemOpacShow = TearOff.StockItemOpacShow;
					}
					return stockItemOpacShow ;
				}
			}

			public HavingParameter StockItemUserName
			{ 
				get
				{
					if (stockItemUserName == null)
					{
						stockItemUserName = TearOff.StockItemUserName;
					}
					return stockItemUserName ;
				}
			}

			public HavingParameter StockItemUserAlert
			{ 
				get
				{
					if (stockItemUserAlert == null)
					{
						stockItemUserAlert = TearOff.StockItemUserAlert;
					}
					return stockItemUserAlert ;
				}
			}

			/// <summary>
			/// Same pattern. No conversion or validation happens here: whatever the tear-off
			/// returns is stored and returned unchanged.
			/// </summary>
			public HavingParameter StockItemOriginalCost
			{ 
				get
				{
					if (stockItemOriginalCost == null)
					{
						stockItemOriginalCost = TearOff.StockItemOriginalCost;
					}
					return stockItemOriginalCost ;
				}
			}

			public HavingParameter StockItemProcessCode
			{ 
				get
				{
					if (stockItemProcessCode == null)
					{
						stockItemProcessCode = TearOff.StockItemProcessCode;
					}
					return stockItemProcessCode ;
				}
			}

			/// <summary>
			/// Same read-once caching for StockItemProcessDate. The getter has no side effects
			/// beyond the first fetch and store.
			/// </summary>
			public HavingParameter StockItemProcessDate
			{ 
				get
				{
					if (stockItemProcessDate == null)
					{
						stockItemProcessDate = TearOff.StockItemProcessDate;
					}
					return stockItemProcessDate ;
				}
			}

			public HavingParameter StockItemRelatedId
			{ 
				get
				{
					if (stockItemRelatedId == null)
					{
						stockItemRelatedId = TearOff.StockItemRelatedId;
					}
					return stockItemRelatedId ;
				}
			}

			public HavingParameter StockItemStatsCode
			{ 
				get
				{
					if (stockItemStatsCode == null)
					{
						stockItemStatsCode = TearOff.StockItemStatsCode;
					}
					return stockItemStatsCode ;
				}
			}

			public HavingParameter StockItemStockTake
			{ 
				get
				{
					if (stockItemStockTake == null)
					{
						stockItemStockTake = TearOff.StockItemStockTake;
					}
					return stockItemStockTake ;
				}
			}

			/// <summary>
			/// Same caching. The ForPeriod and non-ForPeriod properties below are separate columns
			/// with separate fields, so each is fetched independently.
			/// </summary>
			public HavingParameter StockItemTimesBorrowedForPeriod
			{ 
				get
				{
					if (stockItemTimesBorrowedForPeriod == null)
					{
						stockItemTimesBorrowedForPeriod = TearOff.StockItemTimesBorrowedForPeriod;
					}
					return stockItemTimesBorrowedForPeriod ;
				}
			}

			public HavingParameter StockItemTimesBorrowed
			{ 
				get
				{
					if (stockItemTimesBorrowed == null)
					{
						stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
					}
					return stockItemTimesBorrowed ;
				}
			}

			public HavingParameter StockItemTimesRenewed
			{ 
				get
				{
					if (stockItemTimesRenewed == null)
					{
						stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
					}
					return stockItemTimesRenewed ;
				}
			}

			public HavingParameter StockItemTimesRenewedForPeriod
			{ 
				get
				{
					if (stockItemTimesRenewedForPeriod == null)
					{
						stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
					}
					return stockItemTimesRenewedForPeriod ;
				}
			}

			/// <summary>
			/// Same lazy caching. StockItemTimesReserved and StockItemTimesReservedForPeriod never
			/// share a cached object.
			/// </summary>
			public HavingParameter StockItemTimesReserved
			{ 
				get
				{
					if (stockItemTimesReserved == null)
					{
						stockItemTimesReserved = TearOff.StockItemTimesReserved;
					}
					return stockItemTimesReserved ;
				}
			}

			public HavingParameter StockItemTimesReservedForPeriod
			{ 
				get
				{
					if (stockItemTimesReservedForPeriod == null)
					{
						stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
					}
					return stockItemTimesReservedForPeriod ;
				}
			}

			public HavingParameter StockItemVolume
			{ 
				get
				{
					if (stockItemVolume == null)
					{
						stockItemVolume = TearOff.StockItemVolume;
					}
					return stockItemVolume ;
				}
			}

			/// <summary>
			/// Same pattern for the TypeCode column. The accessor is distinct from
			/// StockItemIssueTypeCode and StItemTypeCode, each with its own field.
			/// </summary>
			public HavingParameter TypeCode
			{ 
				get
				{
					if (typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode ;
				}
			}

			public HavingParameter StockItemId
			{ 
				get
				{
					if (stockItemId == null)
					{
						stockItemId = TearOff.StockItemId;
					}
					return stockItemId ;
				}
			}

			/// <summary>
			/// Same lazy caching. Inside a get accessor, value is an ordinary identifier rather
			/// than the setter keyword, so here it names the cache field.
			/// </summary>
			public HavingParameter Value
			{ 
				get
				{
					if (value == null)
					{
						value = TearOff.Value;
					}
					return value ;
				}
			}

			/// <summary>
			/// Creates the tear-off on first read, passing this clause as its back-reference, and
			/// keeps it in tearOff. Every later read returns that same tear-off, which the column
			/// properties above rely on.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get 
				{
					if (tearOff == null) 
					{	
						tearOff = new HavingParameterTearOff(this);
					} 
					return tearOff;
				}
			}

			#endregion
			
			#region HavingParameterTearOff

			public partial class HavingParameterTearOff
			{
				/// <summary>
				/// Stores the owning clause. Every tear-off property later dereferences
				/// havingClause.entity.Query, so a null argument would surface only as a
				/// NullReferenceException on the first property read. The TearOff getter always
				/// passes this, so that route never supplies null.
				/// </summary>
				public HavingParameterTearOff(_DcProcessBorrowerItemView.HavingClause havingClause )
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// Unlike the HavingClause accessors, this property does not cache. Each read
				/// builds a new HavingParameter for the column and registers it. Reading
				/// BorrowerBarcode twice therefore passes two distinct objects to
				/// AddHavingParameter.
				/// </summary>
				public HavingParameter BorrowerBarcode
				{
					get
					{
						// The ColumnNames constant is the only input that ties this parameter to
						// its column. Changing which constant is used changes which column the
						// HAVING condition targets.
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerBarcode);
						// Registration is a side effect of reading the property. Even inspecting
						// the property passes another parameter to the query.
						havingClause.entity.Query.AddHavingParameter(match);
						// Returns the same instance that was just passed to AddHavingParameter, so
						// the caller continues working on that object.
						return match;
					}
				}

				/// <summary>
				/// Parameters reach the query in the order properties are read. Reading
				/// BorrowerClassCode and then BorrowerBarcode calls AddHavingParameter with those
				/// two parameters in that order.
				/// </summary>
				public HavingParameter BorrowerClassCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerClassCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerDatetime
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerDatetime);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same build-and-register steps. The tear-off keeps no per-column state, so
				/// nothing here remembers that BorrowerDateOfBirth was read before.
				/// </summary>
				public HavingParameter BorrowerDateOfBirth
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerDateOfBirth);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerEmail
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerEmail);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerGiven
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerGiven);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerGroupCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerGroupCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// The member name is used as spelled and must match the ColumnNames constant it
				/// passes.
				/// </summary>
				public HavingParameter BorrowerMIddle
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerMIddle);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerLastactiveDate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerLastactiveDate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerLibGroupCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerLibGroupCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerLocationCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerLocationCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerUseMobile
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerUseMobile);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerMobile
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerMobile);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same pattern. Hold on to the returned object if further calls are needed,
				/// because re-reading BorrowerNumberLoans registers yet another parameter.
				/// </summary>
				public HavingParameter BorrowerNumberLoans
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerNumberLoans);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerNumberOpacs
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerNumberOpacs);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerNumberRenews
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerNumberRenews);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerNumberReserves
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerNumberReserves);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerNumberVisits
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerNumberVisits);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same build-and-register steps. The query reached is always the one on the entity
				/// of the clause given to the constructor, not a query chosen per call.
				/// </summary>
				public HavingParameter BorrowerUserName
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerUserName);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerOwing
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerOwing);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same steps for BorrowerPin. The parameter carries only the column name when
				/// created; any comparison value must be set on the returned object.
				/// </summary>
				public HavingParameter BorrowerPin
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerPin);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerRef1
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerRef1);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerRef2
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerRef2);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Each read allocates a new HavingParameter. Reading the property in a loop adds
				/// one parameter per iteration.
				/// </summary>
				public HavingParameter BorrowerRegistrationDate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerRegistrationDate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerGender
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerGender);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerStartLocationCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerStartLocationCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerStartMembershipDate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerStartMembershipDate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerStatusCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerStatusCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same build-and-register steps for BorrowerSurname. No check stops the same
				/// column from being registered more than once through repeated reads.
				/// </summary>
				public HavingParameter BorrowerSurname
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerSurname);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerTitle
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerTitle);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerTypeCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerTypeCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter BorrowerUseEmail
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerUseEmail);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same pattern for BorrowerId. The tear-off neither looks up nor reuses an
				/// existing parameter for this column.
				/// </summary>
				public HavingParameter BorrowerId
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.BorrowerId);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// The FinancialTransaction columns follow the identical build-and-register steps,
				/// each using its own ColumnNames constant.
				/// </summary>
				public HavingParameter FinancialTransactionAccYear
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAccYear);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionAccount
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAccount);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionAllocationCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionAllocationCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionBorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionComments
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionComments);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same steps. Reading FinancialTransactionCredit and FinancialTransactionPaid on
				/// the same clause adds two separate parameters to the same Query.
				/// </summary>
				public HavingParameter FinancialTransactionCredit
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCredit);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionCurrencyRate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCurrencyRate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionCurrency
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionCurrency);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionDate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionDate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionDateModified
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionDateModified);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// The identifier is used exactly as spelled, matching the ColumnNames constant it
				/// passes.
				/// </summary>
				public HavingParameter FinancialTransactionInvoceDate
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionInvoceDate);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionInvoiceNumber);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionItemBarcode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionItemBarcode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionLocationCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionLocationCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionMarkForDelete
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionMarkForDelete);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same build-and-register steps, with the name used as spelled to match its
				/// ColumnNames constant.
				/// </summary>
				public HavingParameter FinancialTransactionMfdReferance
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionMfdReferance);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionBorrowerName
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionBorrowerName);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionUserName
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionUserName);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same pattern. Every read reaches entity.Query through the stored clause, so a
				/// clause whose entity or Query is null makes this read throw.
				/// </summary>
				public HavingParameter FinancialTransactionPaid
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionPaid);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionPaymentType
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionPaymentType);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionQuantity
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionQuantity);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Same build-and-register steps for FinancialTransactionReceiptNumber. The
				/// returned object is not remembered anywhere in the tear-off.
				/// </summary>
				public HavingParameter FinancialTransactionReceiptNumber
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReceiptNumber);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				public HavingParameter FinancialTransactionReport
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionReport);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Last column accessor. Like every tear-off property, it creates a fresh parameter
				/// on each read and registers it before returning it.
				/// </summary>
				public HavingParameter FinancialTransactionSupplierCode
				{
					get
					{
						HavingParameter match = new HavingParameter( _DcProcessBorrowerItemView.ColumnNames.FinancialTransactionSupplierCode);
						havingClause.entity.Query.AddHavingParameter(match);
						return match;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause, set by the constructor. The properties use
				/// it only to reach entity.Query for registration.
				/// </summary>
				private _DcProcessBorrowerItemView.HavingClause havingClause;
			}
		
			#endregion
		}
		#endregion
	}
	#endregion
}
