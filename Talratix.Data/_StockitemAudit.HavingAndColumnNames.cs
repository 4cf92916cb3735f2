/*
 * Builds aggregate HAVING conditions and column-name lookups for the stock item audit entity.
 * HavingClause properties each read a HavingParameter once from a HavingParameterTearOff and cache
 * it. The tear-off builds a new parameter for a column on every read and adds it to the owning
 * entity's Query through AddHavingParameter. Column strings come from ColumnNames, which maps
 * property names to database column names, and ColumnDBNames holds the same pairs in reverse.
 * Parameters supplies new OleDbParameter objects, each typed and sized for one column.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;

namespace Talratix.Data
{
	public abstract partial class _StockitemAudit : Talratix.Data.Core.DataEntity
	{
		#region HavingClause Class
	
		/// <summary>
		/// This convenience class allows you to build type-safe aggregate(AVG, COUNT, MAX, MIN, SUM) HAVING clauses.
		/// </summary>
		public partial class HavingClause
		{	
			#region HavingParameter Properties
		
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Edition
			{
				// The tear-off is read only while the cached field is still null. So the first
				// read adds one parameter for column STK_EDITION to the entity's query, and every
				// later read returns that same object without adding another.
				get 
				{ 
					// A null field means this column has not yet been requested through this
					// HavingClause.
					if (this.edition == null)
					{
						// Reading the tear-off is the step that creates and adds the parameter.
						// Storing the result here keeps a second read of this property from adding
						// a duplicate.
						this.edition = this.TearOff.Edition;
					}
						
					return this.edition; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ForLoan
			{
				// Same lazy pattern, resolving to column STK_FOR_LOAN; only the first read adds to
				// the query.
				get 
				{ 
					if (this.forLoan == null)
					{
						this.forLoan = this.TearOff.ForLoan;
					}
						
					return this.forLoan; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter FormCode
			{
				// Resolves to column STK_FORM, added to the query once, on first read.
				get 
				{ 
					if (this.formCode == null)
					{
						this.formCode = this.TearOff.FormCode;
					}
						
					return this.formCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter IsOnLoan
			{
				// Resolves to column STK_IS_ON_LOAN; later reads return the cached parameter.
				get 
				{ 
					if (this.isOnLoan == null)
					{
						this.isOnLoan = this.TearOff.IsOnLoan;
					}
						
					return this.isOnLoan; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter IsOnOrder
			{
				// Resolves to column STK_IS_ON_ORDER; later reads return the cached parameter.
				get 
				{ 
					if (this.isOnOrder == null)
					{
						this.isOnOrder = this.TearOff.IsOnOrder;
					}
						
					return this.isOnOrder; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter IsReserved
			{
				// Resolves to column STK_IS_RESERVED; later reads return the cached parameter.
				get 
				{ 
					if (this.isReserved == null)
					{
						this.isReserved = this.TearOff.IsReserved;
					}
						
					return this.isReserved; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockitemBarcode
			{
				// Resolves to STK_ITEM_NO, not to UNIQUE_ITEM_NO, which backs StockitemId further
				// down.
				get 
				{ 
					if (this.stockitemBarcode == null)
					{
						this.stockitemBarcode = this.TearOff.StockitemBarcode;
					}
						
					return this.stockitemBarcode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key1
			{
				// Resolves to column STK_KEY1; cached after the first read, like the Key2 to Key6
				// properties that follow.
				get 
				{ 
					if (this.key1 == null)
					{
						this.key1 = this.TearOff.Key1;
					}
						
					return this.key1; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key2
			{
				// Resolves to column STK_KEY2.
				get 
				{ 
					if (this.key2 == null)
					{
						this.key2 = this.TearOff.Key2;
					}
						
					return this.key2; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key3
			{
				// Resolves to column STK_KEY3.
				get 
				{ 
					if (this.key3 == null)
					{
						this.key3 = this.TearOff.Key3;
					}
						
					return this.key3; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key4
			{
				// Resolves to column STK_KEY4.
				get 
				{ 
					if (this.key4 == null)
					{
						this.key4 = this.TearOff.Key4;
					}
						
					return this.key4; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key5
			{
				// Resolves to column STK_KEY5.
				get 
				{ 
					if (this.key5 == null)
					{
						this.key5 = this.TearOff.Key5;
					}
						
					return this.key5; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Key6
			{
				// Resolves to column STK_KEY6.
				get 
				{ 
					if (this.key6 == null)
					{
						this.key6 = this.TearOff.Key6;
					}
						
					return this.key6; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LastReservationId
			{
				// Resolves to column STK_LAST_RESNO; added to the query on first read only.
				get 
				{ 
					if (this.lastReservationId == null)
					{
						this.lastReservationId = this.TearOff.LastReservationId;
					}
						
					return this.lastReservationId; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LastStockTake
			{
				// Resolves to column STK_LAST_TAKE; added to the query on first read only.
				get 
				{ 
					if (this.lastStockTake == null)
					{
						this.lastStockTake = this.TearOff.LastStockTake;
					}
						
					return this.lastStockTake; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LastActive
			{
				// Resolves to column STK_LASTACTIVE; added to the query on first read only.
				get 
				{ 
					if (this.lastActive == null)
					{
						this.lastActive = this.TearOff.LastActive;
					}
						
					return this.lastActive; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LibraryGroupCode
			{
				// Resolves to column STK_LIB_GROUP; added to the query on first read only.
				get 
				{ 
					if (this.libraryGroupCode == null)
					{
						this.libraryGroupCode = this.TearOff.LibraryGroupCode;
					}
						
					return this.libraryGroupCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line1
			{
				// Resolves to column STK_LINE1; Line2 to Line6 follow the same pattern with
				// STK_LINE2 to STK_LINE6.
				get 
				{ 
					if (this.line1 == null)
					{
						this.line1 = this.TearOff.Line1;
					}
						
					return this.line1; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line2
			{
				// Resolves to column STK_LINE2.
				get 
				{ 
					if (this.line2 == null)
					{
						this.line2 = this.TearOff.Line2;
					}
						
					return this.line2; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line3
			{
				// Resolves to column STK_LINE3.
				get 
				{ 
					if (this.line3 == null)
					{
						this.line3 = this.TearOff.Line3;
					}
						
					return this.line3; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line4
			{
				// Resolves to column STK_LINE4.
				get 
				{ 
					if (this.line4 == null)
					{
						this.line4 = this.TearOff.Line4;
					}
						
					return this.line4; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line5
			{
				// Resolves to column STK_LINE5.
				get 
				{ 
					if (this.line5 == null)
					{
						this.line5 = this.TearOff.Line5;
					}
						
					return this.line5; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Line6
			{
				// Resolves to column STK_LINE6.
				get 
				{ 
					if (this.line6 == null)
					{
						this.line6 = this.TearOff.Line6;
					}
						
					return this.line6; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter FloorLocationCode
			{
				// Resolves to column STK_LOC_FLOOR; cached after the first read.
				get 
				{ 
					if (this.floorLocationCode == null)
					{
						this.floorLocationCode = this.TearOff.FloorLocationCode;
					}
						
					return this.floorLocationCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter PermanentLocationCode
			{
				// Resolves to column STK_LOC_PERM; cached after the first read.
				get 
				{ 
					if (this.permanentLocationCode == null)
					{
						this.permanentLocationCode = this.TearOff.PermanentLocationCode;
					}
						
					return this.permanentLocationCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TemporaryLocationCode
			{
				// Resolves to column STK_LOC_TEMP; cached after the first read.
				get 
				{ 
					if (this.temporaryLocationCode == null)
					{
						this.temporaryLocationCode = this.TearOff.TemporaryLocationCode;
					}
						
					return this.temporaryLocationCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter User
			{
				// Resolves to column STK_OPER; the property name and the column name differ here.
				get 
				{ 
					if (this.user == null)
					{
						this.user = this.TearOff.User;
					}
						
					return this.user; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter OriginalCost
			{
				// Resolves to column STK_ORIG_COST, separate from STK_COST.
				get 
				{ 
					if (this.originalCost == null)
					{
						this.originalCost = this.TearOff.OriginalCost;
					}
						
					return this.originalCost; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StatsCode
			{
				// Resolves to column STK_STATS_CODE; cached after the first read.
				get 
				{ 
					if (this.statsCode == null)
					{
						this.statsCode = this.TearOff.StatsCode;
					}
						
					return this.statsCode; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockTake
			{
				// Resolves to column STK_STOCK_TAKE, separate from STK_LAST_TAKE used by
				// LastStockTake.
				get 
				{ 
					if (this.stockTake == null)
					{
						this.stockTake = this.TearOff.StockTake;
					}
						
					return this.stockTake; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TimesBorrowed
			{
				// Resolves to column STK_TIMES_BORROWED; cached after the first read.
				get 
				{ 
					if (this.timesBorrowed == null)
					{
						this.timesBorrowed = this.TearOff.TimesBorrowed;
					}
						
					return this.timesBorrowed; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TimesRenewed
			{
				// Resolves to column STK_TIMES_RENEWED; cached after the first read.
				get 
				{ 
					if (this.timesRenewed == null)
					{
						this.timesRenewed = this.TearOff.TimesRenewed;
					}
						
					return this.timesRenewed; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TimesReserved
			{
				// Resolves to column STK_TIMES_RESERVED; cached after the first read.
				get 
				{ 
					if (this.timesReserved == null)
					{
						this.timesReserved = this.TearOff.TimesReserved;
					}
						
					return this.timesReserved; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Volume
			{
				// Resolves to column STK_VOLUME; cached after the first read.
				get 
				{ 
					if (this.volume == null)
					{
						this.volume = this.TearOff.Volume;
					}
						
					return this.volume; 
				}
			}
	
			/// <summary>
			/// Aggregate HAVING Clause Property.
			/// </summary>
			public Talratix.Data.Core.HavingParameter StockitemId
			{
				// Resolves to UNIQUE_ITEM_NO, one of only two columns here without the STK_
				// prefix.
				get 
				{ 
					if (this.stockitemId == null)
					{
						this.stockitemId = this.TearOff.StockitemId;
					}
						
					return this.stockitemId; 
				}
			}
	
			#endregion
				
			#region HavingClause TearOff's
			
			/// <summary>
			/// Gives access to the uncached builders. Reading a property on it directly adds a new
			/// parameter to the query on every read.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					// The tear-off is created once per HavingClause and reused, so every cached
					// property above goes through the same instance.
					if (this.tearOff == null)
					{
						// Passing this lets the tear-off reach the same entity, and so the same
						// Query, that owns this HavingClause.
						this.tearOff = new HavingParameterTearOff(this);
					}

					return this.tearOff;
				}
			}

			/// <summary>
			/// Builds one HavingParameter per property read and adds it to the query immediately.
			/// Reading any property twice therefore adds two parameters for the same column.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The argument is stored without a check. If it is null, every property throws
				/// NullReferenceException when read, because each one dereferences
				/// havingClause.entity.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				#region HavingParameter TearOff's
				
				/// <summary>
				/// Column AUDIT_TYPE. The cached HavingClause properties shown above do not include
				/// this one, so keep the returned object when it is needed twice rather than
				/// reading this again.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						// A new parameter is built on each read, using the database column name
						// rather than the property name.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Type);
						// Adding to the query happens inside the getter, so even a read whose
						// result is discarded changes the query.
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						// Returns the same object that was just added, so a caller can keep
						// working with the parameter the query now holds.
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_CAT_REF; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_CONVERT_VALUE; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ConvertValue
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ConvertValue);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_COST, distinct from STK_ORIG_COST; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Cost
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Cost);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_DATE_ACC; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter DateAccessioned
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.DateAccessioned);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_DATE_DUE; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter DateDue
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.DateDue);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_DATE_RECD; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter DateReceived
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.DateReceived);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_DATETIME; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Date
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Column STK_DESCRIPTION; each read adds another parameter.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.Edition, which reads this only once.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Edition
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Edition);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.ForLoan.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ForLoan
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ForLoan);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.FormCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FormCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FormCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.IsOnLoan.
				/// </summary>
				public Talratix.Data.Core.HavingParameter IsOnLoan
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.IsOnLoan);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.IsOnOrder.
				/// </summary>
				public Talratix.Data.Core.HavingParameter IsOnOrder
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.IsOnOrder);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.IsReserved.
				/// </summary>
				public Talratix.Data.Core.HavingParameter IsReserved
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.IsReserved);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.StockitemBarcode, using column STK_ITEM_NO.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockitemBarcode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StockitemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.Key1; Key2 to Key6 below back their matching HavingClause
				/// properties.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Key1
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Key2
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Key3
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key3);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Key4
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key4);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Key5
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key5);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Key6
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Key6);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.LastReservationId.
				/// </summary>
				public Talratix.Data.Core.HavingParameter LastReservationId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LastReservationId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.LastStockTake.
				/// </summary>
				public Talratix.Data.Core.HavingParameter LastStockTake
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LastStockTake);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.LastActive.
				/// </summary>
				public Talratix.Data.Core.HavingParameter LastActive
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LastActive);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.LibraryGroupCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter LibraryGroupCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.Line1; Line2 to Line6 below follow the same pattern.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Line1
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Line2
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Line3
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Line4
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Line5
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line5);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Line6
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Line6);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.FloorLocationCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter FloorLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FloorLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.PermanentLocationCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter PermanentLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.PermanentLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.TemporaryLocationCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter TemporaryLocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TemporaryLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.User, using column STK_OPER.
				/// </summary>
				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.OriginalCost.
				/// </summary>
				public Talratix.Data.Core.HavingParameter OriginalCost
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.OriginalCost);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.StatsCode.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StatsCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StatsCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.StockTake.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockTake
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StockTake);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.TimesBorrowed.
				/// </summary>
				public Talratix.Data.Core.HavingParameter TimesBorrowed
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TimesBorrowed);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.TimesRenewed.
				/// </summary>
				public Talratix.Data.Core.HavingParameter TimesRenewed
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TimesRenewed);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.TimesReserved.
				/// </summary>
				public Talratix.Data.Core.HavingParameter TimesReserved
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TimesReserved);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.Volume.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Volume
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Volume);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Backs HavingClause.StockitemId, using column UNIQUE_ITEM_NO.
				/// </summary>
				public Talratix.Data.Core.HavingParameter StockitemId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.StockitemId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				#endregion
				
				/// <summary>
				/// Back-reference set only by the constructor. Every property reaches the query
				/// through havingClause.entity.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion
		}
		#endregion
		
		#region ColumnNames
	
		/// <summary>
		/// Maps each entity property name to its database column name. The tear-off builders read
		/// these strings, and ColumnDBNames holds the same pairs in reverse. A column added or
		/// renamed here must be changed there too, so that a round trip such as StockitemBarcode to
		/// STK_ITEM_NO and back to StockitemBarcode still holds.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// AUDIT_TYPE and UNIQUE_ITEM_NO are the only two values here that do not start with
			/// STK_.
			/// </summary>
			public static string Type { get { return "AUDIT_TYPE"; } }
			public static string CatalogueId { get { return "STK_CAT_REF"; } }
			public static string ConvertValue { get { return "STK_CONVERT_VALUE"; } }
			public static string Cost { get { return "STK_COST"; } }
			public static string DateAccessioned { get { return "STK_DATE_ACC"; } }
			public static string DateDue { get { return "STK_DATE_DUE"; } }
			public static string DateReceived { get { return "STK_DATE_RECD"; } }
			/// <summary>
			/// The property Date maps to STK_DATETIME, so the column cannot be derived from the
			/// property name.
			/// </summary>
			public static string Date { get { return "STK_DATETIME"; } }
			public static string Description { get { return "STK_DESCRIPTION"; } }
			public static string Edition { get { return "STK_EDITION"; } }
			public static string ForLoan { get { return "STK_FOR_LOAN"; } }
			public static string FormCode { get { return "STK_FORM"; } }
			public static string IsOnLoan { get { return "STK_IS_ON_LOAN"; } }
			public static string IsOnOrder { get { return "STK_IS_ON_ORDER"; } }
			public static string IsReserved { get { return "STK_IS_RESERVED"; } }
			/// <summary>
			/// StockitemBarcode maps to STK_ITEM_NO. The similar-sounding UNIQUE_ITEM_NO belongs to
			/// StockitemId.
			/// </summary>
			public static string StockitemBarcode { get { return "STK_ITEM_NO"; } }
			public static string Key1 { get { return "STK_KEY1"; } }
			public static string Key2 { get { return "STK_KEY2"; } }
			public static string Key3 { get { return "STK_KEY3"; } }
			public static string Key4 { get { return "STK_KEY4"; } }
			public static string Key5 { get { return "STK_KEY5"; } }
			public static string Key6 { get { return "STK_KEY6"; } }
			public static string LastReservationId { get { return "STK_LAST_RESNO"; } }
			public static string LastStockTake { get { return "STK_LAST_TAKE"; } }
			public static string LastActive { get { return "STK_LASTACTIVE"; } }
			public static string LibraryGroupCode { get { return "STK_LIB_GROUP"; } }
			public static string Line1 { get { return "STK_LINE1"; } }
			public static string Line2 { get { return "STK_LINE2"; } }
			public static string Line3 { get { return "STK_LINE3"; } }
			public static string Line4 { get { return "STK_LINE4"; } }
			public static string Line5 { get { return "STK_LINE5"; } }
			public static string Line6 { get { return "STK_LINE6"; } }
			public static string FloorLocationCode { get { return "STK_LOC_FLOOR"; } }
			public static string PermanentLocationCode { get { return "STK_LOC_PERM"; } }
			public static string TemporaryLocationCode { get { return "STK_LOC_TEMP"; } }
			/// <summary>
			/// User maps to STK_OPER, another case where the names share no text.
			/// </summary>
			public static string User { get { return "STK_OPER"; } }
			public static string OriginalCost { get { return "STK_ORIG_COST"; } }
			public static string StatsCode { get { return "STK_STATS_CODE"; } }
			public static string StockTake { get { return "STK_STOCK_TAKE"; } }
			public static string TimesBorrowed { get { return "STK_TIMES_BORROWED"; } }
			public static string TimesRenewed { get { return "STK_TIMES_RENEWED"; } }
			public static string TimesReserved { get { return "STK_TIMES_RESERVED"; } }
			public static string Volume { get { return "STK_VOLUME"; } }
			/// <summary>
			/// StockitemId maps to UNIQUE_ITEM_NO, the second column without the STK_ prefix.
			/// </summary>
			public static string StockitemId { get { return "UNIQUE_ITEM_NO"; } }

		}
		#endregion

		#region ColumnDBNames
		
		/// <summary>
		/// Inverse of ColumnNames: each member is named after a database column and returns the
		/// property name. For example, ColumnDBNames.STK_OPER gives "User", and ColumnNames.User
		/// gives "STK_OPER" back.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// AUDIT_TYPE gives "Type", matching ColumnNames.Type.
			/// </summary>
			public static string AUDIT_TYPE { get { return "Type"; } }
			public static string STK_CAT_REF { get { return "CatalogueId"; } }
			public static string STK_CONVERT_VALUE { get { return "ConvertValue"; } }
			public static string STK_COST { get { return "Cost"; } }
			public static string STK_DATE_ACC { get { return "DateAccessioned"; } }
			public static string STK_DATE_DUE { get { return "DateDue"; } }
			public static string STK_DATE_RECD { get { return "DateReceived"; } }
			/// <summary>
			/// STK_DATETIME gives "Date", the reverse of the mapping in ColumnNames.
			/// </summary>
			public static string STK_DATETIME { get { return "Date"; } }
			public static string STK_DESCRIPTION { get { return "Description"; } }
			public static string STK_EDITION { get { return "Edition"; } }
			public static string STK_FOR_LOAN { get { return "ForLoan"; } }
			public static string STK_FORM { get { return "FormCode"; } }
			public static string STK_IS_ON_LOAN { get { return "IsOnLoan"; } }
			public static string STK_IS_ON_ORDER { get { return "IsOnOrder"; } }
			public static string STK_IS_RESERVED { get { return "IsReserved"; } }
			/// <summary>
			/// STK_ITEM_NO gives "StockitemBarcode", not "StockitemId".
			/// </summary>
			public static string STK_ITEM_NO { get { return "StockitemBarcode"; } }
			public static string STK_KEY1 { get { return "Key1"; } }
			public static string STK_KEY2 { get { return "Key2"; } }
			public static string STK_KEY3 { get { return "Key3"; } }
			public static string STK_KEY4 { get { return "Key4"; } }
			public static string STK_KEY5 { get { return "Key5"; } }
			public static string STK_KEY6 { get { return "Key6"; } }
			public static string STK_LAST_RESNO { get { return "LastReservationId"; } }
			public static string STK_LAST_TAKE { get { return "LastStockTake"; } }
			public static string STK_LASTACTIVE { get { return "LastActive"; } }
			public static string STK_LIB_GROUP { get { return "LibraryGroupCode"; } }
			public static string STK_LINE1 { get { return "Line1"; } }
			public static string STK_LINE2 { get { return "Line2"; } }
			public static string STK_LINE3 { get { return "Line3"; } }
			public static string STK_LINE4 { get { return "Line4"; } }
			public static string STK_LINE5 { get { return "Line5"; } }
			public static string STK_LINE6 { get { return "Line6"; } }
			public static string STK_LOC_FLOOR { get { return "FloorLocationCode"; } }
			public static string STK_LOC_PERM { get { return "PermanentLocationCode"; } }
			public static string STK_LOC_TEMP { get { return "TemporaryLocationCode"; } }
			public static string STK_OPER { get { return "User"; } }
			public static string STK_ORIG_COST { get { return "OriginalCost"; } }
			public static string STK_STATS_CODE { get { return "StatsCode"; } }
			public static string STK_STOCK_TAKE { get { return "StockTake"; } }
			public static string STK_TIMES_BORROWED { get { return "TimesBorrowed"; } }
			public static string STK_TIMES_RENEWED { get { return "TimesRenewed"; } }
			public static string STK_TIMES_RESERVED { get { return "TimesReserved"; } }
			public static string STK_VOLUME { get { return "Volume"; } }
			/// <summary>
			/// UNIQUE_ITEM_NO gives "StockitemId". The two item-number columns map to different
			/// properties.
			/// </summary>
			public static string UNIQUE_ITEM_NO { get { return "StockitemId"; } }
		}
		#endregion
		
		#region Parameters Class

		protected partial class Parameters
		{
			/// <summary>
			/// Each getter returns a new OleDbParameter, named "@" plus the column name that
			/// ColumnNames gives for that property. An OleDbParameter can belong to only one
			/// parameter collection at a time, so a fresh object lets each command hold its own.
			/// </summary>
			public static OleDbParameter Type
			{
				get
				{
					// VarWChar with size 1 limits this parameter to a single Unicode character.
					return new OleDbParameter("@AUDIT_TYPE", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter CatalogueId
			{
				get
				{
					// Integer is fixed width, so no size is passed.
					return new OleDbParameter("@STK_CAT_REF", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter ConvertValue
			{
				get
				{
					// VarWChar sized to at most 50 characters.
					return new OleDbParameter("@STK_CONVERT_VALUE", OleDbType.VarWChar, 50);
				}
			}
	
			public static OleDbParameter Cost
			{
				get
				{
					// Precision 10 with scale 2 allows ten digits in total, two of them after the
					// point, so the largest value is 99999999.99.
					return new OleDbParameter("@STK_COST", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
	
			public static OleDbParameter DateAccessioned
			{
				get
				{
					// DBTimeStamp carries both date and time; the other date columns below use the
					// same type.
					return new OleDbParameter("@STK_DATE_ACC", OleDbType.DBTimeStamp);
				}
			}
	
			public static OleDbParameter DateDue
			{
				get
				{
					// Same timestamp type as STK_DATE_ACC.
					return new OleDbParameter("@STK_DATE_DUE", OleDbType.DBTimeStamp);
				}
			}
	
			public static OleDbParameter DateReceived
			{
				get
				{
					// Same timestamp type as STK_DATE_ACC.
					return new OleDbParameter("@STK_DATE_RECD", OleDbType.DBTimeStamp);
				}
			}
	
			public static OleDbParameter Date
			{
				get
				{
					// The column named by ColumnNames.Date, typed as a timestamp.
					return new OleDbParameter("@STK_DATETIME", OleDbType.DBTimeStamp);
				}
			}
	
			public static OleDbParameter Description
			{
				get
				{
					// VarWChar sized to at most 100 characters, the widest text parameter here.
					return new OleDbParameter("@STK_DESCRIPTION", OleDbType.VarWChar, 100);
				}
			}
	
			public static OleDbParameter Edition
			{
				get
				{
					// VarWChar sized to at most 8 characters.
					return new OleDbParameter("@STK_EDITION", OleDbType.VarWChar, 8);
				}
			}
		}
		#endregion
	}
}
