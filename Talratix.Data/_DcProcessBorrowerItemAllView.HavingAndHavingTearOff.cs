/*
 * Exposes HAVING parameters for the _DcProcessBorrowerItemAllView entity in two layers that share
 * one entity query. A HavingClause property fetches its parameter from the clause's
 * HavingParameterTearOff on the first read, stores it in a backing field, and returns that same
 * object on every later read. The tear-off is created once per HavingClause and keeps a reference
 * back to it. Each tear-off property shown here builds a new HavingParameter for one ColumnNames
 * entry and registers it with the entity's Query through AddHavingParameter before returning it.
 * Reading any of these properties therefore changes the query, so when and how often they are read
 * matters.
 */
using System;
using Talratix.Data;

namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
	{
		#region Having Clause

		public partial class HavingClause
		{
			#region Properties
			/// <summary>
			/// StockItemIssuseLocationCode: the first read finds the backing field null, takes the
			/// parameter from TearOff and stores it. Every later read on this HavingClause returns
			/// that stored object, so the tear-off is asked only once for this property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemIssuseLocationCode
			{
				get
				{
					// The null test is the only marker of "not fetched yet", with no separate
					// flag. If TearOff ever gave back null here, the next read would simply ask it
					// again.
					if(this.stockItemIssuseLocationCode == null)
					{
						// This reads through the TearOff property, not its backing field, which
						// makes the tear-off get created on demand before its member is read.
						this.stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
					}
					return this.stockItemIssuseLocationCode;
				}
			}
			
			/// <summary>
			/// StockItemIssueRenewed uses the same cache-on-first-read scheme. Callers that need
			/// one stable parameter object across accesses should read it here rather than from
			/// TearOff.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemIssueRenewed
			{
				get
				{
					if(this.stockItemIssueRenewed == null)
					{
						this.stockItemIssueRenewed = TearOff.StockItemIssueRenewed;
					}
					return this.stockItemIssueRenewed;
				}
			}
			
			/// <summary>
			/// The field is reached through this, so it is per instance. Two HavingClause objects
			/// each fetch and keep their own StockItemIssueTypeCode parameter.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemIssueTypeCode
			{
				get
				{
					if(this.stockItemIssueTypeCode == null)
					{
						this.stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
					}
					return this.stockItemIssueTypeCode;
				}
			}
			
			/// <summary>
			/// Trace for StockItemBarcode: on read 1 the field is null, so TearOff.StockItemBarcode
			/// is assigned and returned. On read 2 the branch is skipped and the same reference
			/// comes back, so comparing the two reads by reference gives true.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemBarcode
			{
				get
				{
					if(this.stockItemBarcode == null)
					{
						this.stockItemBarcode = TearOff.StockItemBarcode;
					}
					// Whatever a caller sets on the returned parameter stays visible on every
					// later read of StockItemBarcode, because the same object is handed out each
					// time.
					return this.stockItemBarcode;
				}
			}
			
			/// <summary>
			/// StockItemItemOriginCode offers only a getter, so no caller can replace the cached
			/// parameter through this property once it has been fetched.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemItemOriginCode
			{
				get
				{
					if(this.stockItemItemOriginCode == null)
					{
						this.stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
					}
					return this.stockItemItemOriginCode;
				}
			}
			
			/// <summary>
			/// StockItemItemTypeCode follows the same pattern: the tear-off is consulted only while
			/// the field is still null.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemItemTypeCode
			{
				get
				{
					if(this.stockItemItemTypeCode == null)
					{
						this.stockItemItemTypeCode = TearOff.StockItemItemTypeCode;
					}
					return this.stockItemItemTypeCode;
				}
			}
			
			/// <summary>
			/// Like every HavingClause property here, the getter has a side effect on first read.
			/// Merely evaluating StockItemLastDepreciationDate, for example in a debugger watch,
			/// counts as that first read.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLastDepreciationDate
			{
				get
				{
					if(this.stockItemLastDepreciationDate == null)
					{
						this.stockItemLastDepreciationDate = TearOff.StockItemLastDepreciationDate;
					}
					return this.stockItemLastDepreciationDate;
				}
			}
			
			/// <summary>
			/// StockItemLastReservationNumber caches the tear-off's result in its own field, which
			/// no other property here reads or writes.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLastReservationNumber
			{
				get
				{
					if(this.stockItemLastReservationNumber == null)
					{
						this.stockItemLastReservationNumber = TearOff.StockItemLastReservationNumber;
					}
					return this.stockItemLastReservationNumber;
				}
			}
			
			/// <summary>
			/// StockItemLastStockTakeDate: the first access does the tear-off call, and later ones
			/// are plain field reads.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLastStockTakeDate
			{
				get
				{
					if(this.stockItemLastStockTakeDate == null)
					{
						this.stockItemLastStockTakeDate = TearOff.StockItemLastStockTakeDate;
					}
					return this.stockItemLastStockTakeDate;
				}
			}
			
			/// <summary>
			/// StockItemLastactiveDate keeps its name's casing as the tear-off member it reads,
			/// since the two names must match for this to compile.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLastactiveDate
			{
				get
				{
					if(this.stockItemLastactiveDate == null)
					{
						this.stockItemLastactiveDate = TearOff.StockItemLastactiveDate;
					}
					return this.stockItemLastactiveDate;
				}
			}
			
			/// <summary>
			/// StockItemLibGroupCode is another lazily filled property. Its field starts null until
			/// this getter runs.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLibGroupCode
			{
				get
				{
					if(this.stockItemLibGroupCode == null)
					{
						this.stockItemLibGroupCode = TearOff.StockItemLibGroupCode;
					}
					return this.stockItemLibGroupCode;
				}
			}
			
			/// <summary>
			/// StockItemLine1 through StockItemLine6 are six separate properties with six separate
			/// cached fields. Reading one never fills the others.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLine1
			{
				get
				{
					if(this.stockItemLine1 == null)
					{
						this.stockItemLine1 = TearOff.StockItemLine1;
					}
					return this.stockItemLine1;
				}
			}
			
			public Talratix.Data.Core.HavingParameter StockItemLine2
			{
				get
				{
					if(this.stockItemLine2 == null)
					{
						this.stockItemLine2 = TearOff.StockItemLine2;
					}
					return this.stockItemLine2;
				}
			}
			
			/// <summary>
			/// Reading StockItemLine3 leaves StockItemLine1, 2, 4, 5 and 6 untouched. Each is
			/// fetched from the tear-off only when it is itself read.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLine3
			{
				get
				{
					if(this.stockItemLine3 == null)
					{
						this.stockItemLine3 = TearOff.StockItemLine3;
					}
					return this.stockItemLine3;
				}
			}
			
			public Talratix.Data.Core.HavingParameter StockItemLine4
			{
				get
				{
					if(this.stockItemLine4 == null)
					{
						this.stockItemLine4 = TearOff.StockItemLine4;
					}
					return this.stockItemLine4;
				}
			}
			
			public Talratix.Data.Core.HavingParameter StockItemLine5
			{
				get
				{
					if(this.stockItemLine5 == null)
					{
						this.stockItemLine5 = TearOff.StockItemLine5;
					}
					return this.stockItemLine5;
				}
			}
			
			/// <summary>
			/// StockItemLine6 is the last of the numbered line properties and is cached the same
			/// way as the rest.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLine6
			{
				get
				{
					if(this.stockItemLine6 == null)
					{
						this.stockItemLine6 = TearOff.StockItemLine6;
					}
					return this.stockItemLine6;
				}
			}
			
			/// <summary>
			/// StockItemLoanTypeCode: the order of first reads across properties decides the order
			/// in which the tear-off is asked for their parameters.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemLoanTypeCode
			{
				get
				{
					if(this.stockItemLoanTypeCode == null)
					{
						this.stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
					}
					return this.stockItemLoanTypeCode;
				}
			}
			
			/// <summary>
			/// StockItemFloorLocationCode, StockItemPermenantLocationCode and
			/// StockItemTemporaryLocationCode each cache independently, so a query can end up
			/// holding any subset of them depending on which were read.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemFloorLocationCode
			{
				get
				{
					if(this.stockItemFloorLocationCode == null)
					{
						this.stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
					}
					return this.stockItemFloorLocationCode;
				}
			}
			
			/// <summary>
			/// The name StockItemPermenantLocationCode is used exactly as the tear-off member it
			/// reads from. Renaming one side alone breaks the build.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemPermenantLocationCode
			{
				get
				{
					if(this.stockItemPermenantLocationCode == null)
					{
						this.stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
					}
					return this.stockItemPermenantLocationCode;
				}
			}
			
			public Talratix.Data.Core.HavingParameter StockItemTemporaryLocationCode
			{
				get
				{
					if(this.stockItemTemporaryLocationCode == null)
					{
						this.stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
					}
					return this.stockItemTemporaryLocationCode;
				}
			}
			
			/// <summary>
			/// StockItemOpacShow is filled from the tear-off on first read and then served from the
			/// field.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemOpacShow
			{
				get
				{
					if(this.stockItemOpacShow == null)
					{
						this.stockItemOpacShow = TearOff.StockItemOpacShow;
					}
					return this.stockItemOpacShow;
				}
			}

			/// <summary>
			/// StockItemUserName is cached per HavingClause instance, like its neighbours.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemUserName
			{
				get
				{
					if(this.stockItemUserName == null)
					{
						this.stockItemUserName = TearOff.StockItemUserName;
					}
					return this.stockItemUserName;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemUserAlert
			{
				get
				{
					if(this.stockItemUserAlert == null)
					{
						this.stockItemUserAlert = TearOff.StockItemUserAlert;
					}
					return this.stockItemUserAlert;
				}
			}

			/// <summary>
			/// StockItemOriginalCost: after the first read, further reads cost only a null check
			/// and a field load.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemOriginalCost
			{
				get
				{
					if(this.stockItemOriginalCost == null)
					{
						this.stockItemOriginalCost = TearOff.StockItemOriginalCost;
					}
					return this.stockItemOriginalCost;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemProcessCode
			{
				get
				{
					if(this.stockItemProcessCode == null)
					{
						this.stockItemProcessCode = TearOff.StockItemProcessCode;
					}
					return this.stockItemProcessCode;
				}
			}

			/// <summary>
			/// StockItemProcessDate is read through TearOff, which is itself created lazily, so the
			/// first read of any property here may also construct the tear-off.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemProcessDate
			{
				get
				{
					if(this.stockItemProcessDate == null)
					{
						this.stockItemProcessDate = TearOff.StockItemProcessDate;
					}
					return this.stockItemProcessDate;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemRelatedId
			{
				get
				{
					if(this.stockItemRelatedId == null)
					{
						this.stockItemRelatedId = TearOff.StockItemRelatedId;
					}
					return this.stockItemRelatedId;
				}
			}

			/// <summary>
			/// StockItemStatsCode keeps the first object the tear-off hands back and never asks
			/// again while the field is non-null.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemStatsCode
			{
				get
				{
					if(this.stockItemStatsCode == null)
					{
						this.stockItemStatsCode = TearOff.StockItemStatsCode;
					}
					return this.stockItemStatsCode;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemStockTake
			{
				get
				{
					if(this.stockItemStockTake == null)
					{
						this.stockItemStockTake = TearOff.StockItemStockTake;
					}
					return this.stockItemStockTake;
				}
			}

			/// <summary>
			/// StockItemTimesBorrowerForPeriod is used under this exact name in both the property
			/// and the tear-off member.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemTimesBorrowerForPeriod
			{
				get
				{
					if(this.stockItemTimesBorrowerForPeriod == null)
					{
						this.stockItemTimesBorrowerForPeriod = TearOff.StockItemTimesBorrowerForPeriod;
					}
					return this.stockItemTimesBorrowerForPeriod;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemTimesBorrowed
			{
				get
				{
					if(this.stockItemTimesBorrowed == null)
					{
						this.stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
					}
					return this.stockItemTimesBorrowed;
				}
			}

			/// <summary>
			/// StockItemTimesRenewed and StockItemTimesRenewedForPeriod are distinct properties
			/// with distinct fields. Reading one does not fill the other.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemTimesRenewed
			{
				get
				{
					if(this.stockItemTimesRenewed == null)
					{
						this.stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
					}
					return this.stockItemTimesRenewed;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemTimesRenewedForPeriod
			{
				get
				{
					if(this.stockItemTimesRenewedForPeriod == null)
					{
						this.stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
					}
					return this.stockItemTimesRenewedForPeriod;
				}
			}

			/// <summary>
			/// StockItemTimesReserved is cached on first read, and StockItemTimesReservedForPeriod
			/// below is cached separately.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemTimesReserved
			{
				get
				{
					if(this.stockItemTimesReserved == null)
					{
						this.stockItemTimesReserved = TearOff.StockItemTimesReserved;
					}
					return this.stockItemTimesReserved;
				}
			}

			public Talratix.Data.Core.HavingParameter StockItemTimesReservedForPeriod
			{
				get
				{
					if(this.stockItemTimesReservedForPeriod == null)
					{
						this.stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
					}
					return this.stockItemTimesReservedForPeriod;
				}
			}

			/// <summary>
			/// StockItemVolume is the last StockItem-prefixed property and follows the same lazy
			/// fetch.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemVolume
			{
				get
				{
					if(this.stockItemVolume == null)
					{
						this.stockItemVolume = TearOff.StockItemVolume;
					}
					return this.stockItemVolume;
				}
			}
			
			/// <summary>
			/// TypeCode has no StockItem prefix but is fetched and cached exactly like the prefixed
			/// properties.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TypeCode
			{
				get
				{
					if(this.typeCode == null)
					{
						this.typeCode = TearOff.TypeCode;
					}
					return this.typeCode;
				}
			}

			/// <summary>
			/// StockItemId: the tear-off is asked once, and the result is reused for the life of
			/// this HavingClause.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockItemId
			{
				get
				{
					if(this.stockItemId == null)
					{
						this.stockItemId = TearOff.StockItemId;
					}
					return this.stockItemId;
				}
			}
			
			/// <summary>
			/// Value is cached through the field value, which is reached through this. That keeps
			/// the field distinct from any local or parameter named value.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Value
			{
				get 
				{
					if(this.value == null)
					{
						this.value = TearOff.Value;
					}
					return this.value;
				}
			}
			
			/// <summary>
			/// TearOff is public, so callers can read tear-off members directly and skip the
			/// per-property caching above. It hands out one tear-off per HavingClause.
			/// </summary>
			public _DcProcessBorrowerItemAllView.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					// The tear-off is created on first use of TearOff, whether that use comes from
					// a caching property above or from an outside caller.
					if(tearOff == null)
					{
						// The tear-off is passed this clause, so it later reaches the entity and
						// its Query through this HavingClause rather than holding the query
						// itself.
						tearOff = new _DcProcessBorrowerItemAllView.HavingClause.HavingParameterTearOff(this);
					}
					
					// Every later read returns the same tear-off, so all properties of this clause
					// share one back-reference to it.
					return tearOff;
				}
			}
			
			#region HavingParameterTearOff Class
			
			public partial class HavingParameterTearOff
			{
				/// <summary>
				/// The constructor only stores the clause and does no other work. All registration
				/// with the query happens later, inside the property getters.
				/// </summary>
				public HavingParameterTearOff(_DcProcessBorrowerItemAllView.HavingClause havingClause)
				{
					// Because only the clause is stored, each getter looks up
					// havingClause.entity.Query at the moment it runs. That picks up whichever
					// Query the entity exposes at that time.
					this.havingClause = havingClause;
				}
			
				/// <summary>
				/// BorrowerBarcode, unlike the HavingClause properties, caches nothing. Each read
				/// builds and registers a new parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerBarcode
				{
					get 
					{
						// The column is named through the ColumnNames constant, so the column text
						// for BorrowerBarcode is defined in one place and shared with other code
						// using ColumnNames.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerBarcode);
						// Registration happens inside the getter. Without this call the parameter
						// would exist but the entity's query would not know about it.
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						// The parameter is handed back after it has been added, so the caller
						// works with an object the query has already been given.
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerClassCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerClassCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerDateTime
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateTime);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerDateOfBirth
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateOfBirth);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// Trace for BorrowerEmail: reading it twice creates two distinct HavingParameter
				/// objects and calls AddHavingParameter twice, once for each.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerEmail
				{
					get 
					{
						// A new HavingParameter is built on every read, with no lookup of an
						// earlier one for the same column.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerEmail);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerGiven
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGiven);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerGroupCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerMiddle
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerMiddle);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// BorrowerLastActiveDate follows the same build, register and return steps as
				/// every tear-off property here.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerLastActiveDate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLastActiveDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerLibGroupCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLibGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerLocationCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerUseMobile
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUseMobile);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerMobile
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerMobile);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// BorrowerNumberLoans: any read of this property, even one whose result is
				/// discarded, still adds a parameter to the query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerNumberLoans
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberLoans);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerNumberOpacs
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberOpacs);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerNumberRenews
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberRenews);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerNumberReserves
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberReserves);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerNumberVisits
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerNumberVisits);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerUserName
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUserName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerOwing
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerOwing);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// BorrowerPin passes ColumnNames.BorrowerPin to the HavingParameter constructor.
				/// The value the parameter later compares against is not set here.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerPin
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerPin);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerRef1
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRef1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerRef2
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRef2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerRegistrationDate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerRegistrationDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerGender
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerGender);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerStartLocation
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStartLocation);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerStartMembershipDate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStartMembershipDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// BorrowerStatusCode adds its parameter through the same entity query as every
				/// other property in this tear-off.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerStatusCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerStatusCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerSurname
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerSurname);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerTitle
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerTitle);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerTypeCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerTypeCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter BorrowerUseEmail
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerUseEmail);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// BorrowerId is the last Borrower-prefixed property. The
				/// FinancialTransaction-prefixed ones below use the identical build-and-register
				/// pattern.
				/// </summary>
				public Talratix.Data.Core.HavingParameter BorrowerId
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// FinancialTransactionAccountYear starts the FinancialTransaction group, each
				/// member of which registers a new parameter on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionAccountYear
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAccountYear);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionAccountCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAccountCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionAllocationCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionAllocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionBorrowerBarcode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionBorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionComments
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionComments);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionCredit
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCredit);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionCurrencyRate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCurrencyRate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionCurrency
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionCurrency);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionDate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// FinancialTransactionDateModifed keeps this exact spelling to match its
				/// ColumnNames member.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionDateModifed
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionDateModifed);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionInvoiceDate
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionInvoiceNumber
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionInvoiceNumber);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionItemBarcode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionLocationCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// FinancialTransactionMarkForDelete: the order in which tear-off properties are
				/// read is the order in which their parameters are passed to AddHavingParameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionMarkForDelete
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMarkForDelete);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionMfdReference
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionMfdReference);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionName
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionUserName
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionUserName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// FinancialTransactionPaid is built from ColumnNames and registered the same way
				/// as its neighbours.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionPaid
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaid);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionPaymentType
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionPaymentType);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionQuantity
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionQuantity);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinancialTransactionReceiptNumber
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReceiptNumber);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// FinancialTransactionReport is the last tear-off property. Like the others, it
				/// adds to the query each time it is read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FinancialTransactionReport
				{
					get 
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessBorrowerItemAllView.ColumnNames.FinancialTransactionReport);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				/// <summary>
				/// This is the tear-off's only state and its only route to the entity query. If it
				/// were null, any property read would throw a NullReferenceException at
				/// havingClause.entity.
				/// </summary>
				private _DcProcessBorrowerItemAllView.HavingClause havingClause;
			}
			#endregion
			#endregion
		}	
		#endregion
	}
}
