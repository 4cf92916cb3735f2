/*
 * Lets queries over the StockitemAudit columns name columns for aggregate and HAVING expressions.
 * AggregateClause wraps a DataEntity and exposes one property per column. The first read of a
 * property goes through AggregateParameterTearOff, which builds an AggregateParameter from the
 * matching _StockitemAudit.ColumnNames entry and adds it to the entity's Query. The clause then
 * caches that object, so later reads return it without adding again. HavingClause keeps the same
 * entity reference and the same kind of per-column caches for HavingParameter values, filling them
 * from its TearOff on first read.
 */
using System;
using Talratix.Data.Core;
namespace Talratix.Data {
	/// <summary>
	/// Encapsulates the 'StockitemAudit' table
	/// </summary>

	public abstract partial class _StockitemAudit : DataEntity {
		#region AggregateClause Class

		/// <summary>
		/// Builds the aggregate list for one entity's query. Each column property is lazy: the
		/// first read adds a parameter to entity.Query, and later reads return the cached object,
		/// so a column is added once per clause however often it is touched. Two AggregateClause
		/// objects over the same entity keep independent caches, so each one adds its own parameter
		/// for the same column.
		/// </summary>
		public class AggregateClause {
			/// <summary>
			/// Set once by the constructor. The nested tear-off reads it through this private
			/// field, which C# allows because nested types can see private members of their
			/// containing class. Nothing checks for null here, so a null entity fails only when a
			/// tear-off property calls entity.Query.
			/// </summary>
			private DataEntity entity;

			/// <summary>
			/// Only stores the entity. Nothing is added to the query until a column property is
			/// read.
			/// </summary>
			public AggregateClause(DataEntity entity) {
				this.entity = entity;
			}

			#region AggregateParameters

			/// <summary>
			/// Null until Type is first read, then holds the parameter the tear-off added to the
			/// query. The null check below is what stops a second read from adding a duplicate.
			/// </summary>
			private AggregateParameter type;
			public AggregateParameter Type {
				get {
					// Example: reading Type twice calls TearOff.Type only on the first read, so
					// Query receives one parameter for ColumnNames.Type, and both reads return the
					// same instance.
					if(this.type == null) {
						this.type = TearOff.Type;
					}
					return type;
				}
			}
			
			/// <summary>
			/// Same lazy rule as Type, for CatalogueId. Every property in this region differs only
			/// in the field it caches and the tear-off member it reads.
			/// </summary>
			private AggregateParameter catalogueId;
			public AggregateParameter CatalogueId {
				get {
					if(this.catalogueId == null) {
						this.catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}
			}
			
			private AggregateParameter convertValue;
			public AggregateParameter ConvertValue {
				get {
					if(this.convertValue == null) {
						this.convertValue = TearOff.ConvertValue;
					}
					return convertValue;
				}
			}
			
			/// <summary>
			/// Cost and OriginalCost are separate columns with separate caches, so reading one
			/// never fills the other.
			/// </summary>
			private AggregateParameter cost;
			public AggregateParameter Cost {
				get {
					if(this.cost == null) {
						this.cost = TearOff.Cost;
					}
					return cost;
				}
			}
			
			/// <summary>
			/// DateAccessioned, DateDue, DateReceived and Date each have their own field and their
			/// own ColumnNames entry. Aggregating two of them adds two parameters.
			/// </summary>
			private AggregateParameter dateAccessioned;
			public AggregateParameter DateAccessioned {
				get {
					if(this.dateAccessioned == null) {
						this.dateAccessioned = TearOff.DateAccessioned;
					}
					return dateAccessioned;
				}
			}
			
			private AggregateParameter dateDue;
			public AggregateParameter DateDue {
				get {
					if(this.dateDue == null) {
						this.dateDue = TearOff.DateDue;
					}
					return dateDue;
				}
			}
			
			private AggregateParameter dateReceived;
			public AggregateParameter DateReceived {
				get {
					if(this.dateReceived == null) {
						this.dateReceived = TearOff.DateReceived;
					}
					return dateReceived;
				}
			}
			
			private AggregateParameter date;
			public AggregateParameter Date {
				get {
					if(this.date == null) {
						this.date = TearOff.Date;
					}
					return date;
				}
			}
			
			private AggregateParameter description;
			public AggregateParameter Description {
				get {
					if(this.description == null) {
						this.description = TearOff.Description;
					}
					return description;
				}
			}
			
			private AggregateParameter edition;
			public AggregateParameter Edition {
				get {
					if(this.edition == null) {
						this.edition = TearOff.Edition;
					}
					return edition;
				}
			}
			
			/// <summary>
			/// ForLoan and IsOnLoan are distinct columns. Reading each one once adds one parameter
			/// apiece.
			/// </summary>
			private AggregateParameter forLoan;
			public AggregateParameter ForLoan {
				get {
					if(this.forLoan == null) {
						this.forLoan = TearOff.ForLoan;
					}
					return forLoan;
				}
			}
			
			private AggregateParameter formCode;
			public AggregateParameter FormCode {
				get {
					if(this.formCode == null) {
						this.formCode = TearOff.FormCode;
					}
					return formCode;
				}
			}
			
			/// <summary>
			/// IsOnLoan, IsOnOrder and IsReserved each add exactly one parameter, on their own
			/// first read.
			/// </summary>
			private AggregateParameter isOnLoan;
			public AggregateParameter IsOnLoan {
				get {
					if(this.isOnLoan == null) {
						this.isOnLoan = TearOff.IsOnLoan;
					}
					return isOnLoan;
				}
			}
			
			private AggregateParameter isOnOrder;
			public AggregateParameter IsOnOrder {
				get {
					if(this.isOnOrder == null) {
						this.isOnOrder = TearOff.IsOnOrder;
					}
					return isOnOrder;
				}
			}
			
			private AggregateParameter isReserved;
			public AggregateParameter IsReserved {
				get {
					if(this.isReserved == null) {
						this.isReserved = TearOff.IsReserved;
					}
					return isReserved;
				}
			}
			
			private AggregateParameter stockitemBarcode;
			public AggregateParameter StockitemBarcode {
				get {
					if(this.stockitemBarcode == null) {
						this.stockitemBarcode = TearOff.StockitemBarcode;
					}
					return stockitemBarcode;
				}
			}
			
			/// <summary>
			/// Key1 through Key6 are six separate columns with six caches. An aggregate over all
			/// six adds six parameters, one at each property's first read.
			/// </summary>
			private AggregateParameter key1;
			public AggregateParameter Key1 {
				get {
					if(this.key1 == null) {
						this.key1 = TearOff.Key1;
					}
					return key1;
				}
			}
			
			private AggregateParameter key2;
			public AggregateParameter Key2 {
				get {
					if(this.key2 == null) {
						this.key2 = TearOff.Key2;
					}
					return key2;
				}
			}
			
			private AggregateParameter key3;
			public AggregateParameter Key3 {
				get {
					if(this.key3 == null) {
						this.key3 = TearOff.Key3;
					}
					return key3;
				}
			}
			
			private AggregateParameter key4;
			public AggregateParameter Key4 {
				get {
					if(this.key4 == null) {
						this.key4 = TearOff.Key4;
					}
					return key4;
				}
			}
			
			private AggregateParameter key5;
			public AggregateParameter Key5 {
				get {
					if(this.key5 == null) {
						this.key5 = TearOff.Key5;
					}
					return key5;
				}
			}
			
			private AggregateParameter key6;
			public AggregateParameter Key6 {
				get {
					if(this.key6 == null) {
						this.key6 = TearOff.Key6;
					}
					return key6;
				}
			}
			
			/// <summary>
			/// LastReservationId, LastStockTake and LastActive follow the same rule. The order in
			/// which the caller reads them is the order in which they reach AddAggregateParameter.
			/// </summary>
			private AggregateParameter lastReservationId;
			public AggregateParameter LastReservationId {
				get {
					if(this.lastReservationId == null) {
						this.lastReservationId = TearOff.LastReservationId;
					}
					return lastReservationId;
				}
			}
			
			private AggregateParameter lastStockTake;
			public AggregateParameter LastStockTake {
				get {
					if(this.lastStockTake == null) {
						this.lastStockTake = TearOff.LastStockTake;
					}
					return lastStockTake;
				}
			}
			
			private AggregateParameter lastActive;
			public AggregateParameter LastActive {
				get {
					if(this.lastActive == null) {
						this.lastActive = TearOff.LastActive;
					}
					return lastActive;
				}
			}
			
			private AggregateParameter libraryGroupCode;
			public AggregateParameter LibraryGroupCode {
				get {
					if(this.libraryGroupCode == null) {
						this.libraryGroupCode = TearOff.LibraryGroupCode;
					}
					return libraryGroupCode;
				}
			}
			
			/// <summary>
			/// Line1 through Line6 behave like Key1 through Key6: each caches its own parameter,
			/// and each is added independently on first read.
			/// </summary>
			private AggregateParameter line1;
			public AggregateParameter Line1 {
				get {
					if(this.line1 == null) {
						this.line1 = TearOff.Line1;
					}
					return line1;
				}
			}
			
			private AggregateParameter line2;
			public AggregateParameter Line2 {
				get {
					if(this.line2 == null) {
						this.line2 = TearOff.Line2;
					}
					return line2;
				}
			}
			
			private AggregateParameter line3;
			public AggregateParameter Line3 {
				get {
					if(this.line3 == null) {
						this.line3 = TearOff.Line3;
					}
					return line3;
				}
			}
			
			private AggregateParameter line4;
			public AggregateParameter Line4 {
				get {
					if(this.line4 == null) {
						this.line4 = TearOff.Line4;
					}
					return line4;
				}
			}
			
			private AggregateParameter line5;
			public AggregateParameter Line5 {
				get {
					if(this.line5 == null) {
						this.line5 = TearOff.Line5;
					}
					return line5;
				}
			}
			
			private AggregateParameter line6;
			public AggregateParameter Line6 {
				get {
					if(this.line6 == null) {
						this.line6 = TearOff.Line6;
					}
					return line6;
				}
			}
			
			/// <summary>
			/// The floor, permanent and temporary location codes are cached independently. Reading
			/// FloorLocationCode never affects the other two.
			/// </summary>
			private AggregateParameter floorLocationCode;
			public AggregateParameter FloorLocationCode {
				get {
					if(this.floorLocationCode == null) {
						this.floorLocationCode = TearOff.FloorLocationCode;
					}
					return floorLocationCode;
				}
			}
			
			private AggregateParameter permanentLocationCode;
			public AggregateParameter PermanentLocationCode {
				get {
					if(this.permanentLocationCode == null) {
						this.permanentLocationCode = TearOff.PermanentLocationCode;
					}
					return permanentLocationCode;
				}
			}
			
			private AggregateParameter temporaryLocationCode;
			public AggregateParameter TemporaryLocationCode {
				get {
					if(this.temporaryLocationCode == null) {
						this.temporaryLocationCode = TearOff.TemporaryLocationCode;
					}
					return temporaryLocationCode;
				}
			}
			
			private AggregateParameter user;
			public AggregateParameter User {
				get {
					if(this.user == null) {
						this.user = TearOff.User;
					}
					return user;
				}
			}
			
			/// <summary>
			/// OriginalCost has its own cache, separate from Cost above.
			/// </summary>
			private AggregateParameter originalCost;
			public AggregateParameter OriginalCost {
				get {
					if(this.originalCost == null) {
						this.originalCost = TearOff.OriginalCost;
					}
					return originalCost;
				}
			}
			
			private AggregateParameter statsCode;
			public AggregateParameter StatsCode {
				get {
					if(this.statsCode == null) {
						this.statsCode = TearOff.StatsCode;
					}
					return statsCode;
				}
			}
			
			private AggregateParameter stockTake;
			public AggregateParameter StockTake {
				get {
					if(this.stockTake == null) {
						this.stockTake = TearOff.StockTake;
					}
					return stockTake;
				}
			}
			
			/// <summary>
			/// TimesBorrowed, TimesRenewed and TimesReserved use the same lazy rule. Nothing here
			/// checks a column's type against any aggregate.
			/// </summary>
			private AggregateParameter timesBorrowed;
			public AggregateParameter TimesBorrowed {
				get {
					if(this.timesBorrowed == null) {
						this.timesBorrowed = TearOff.TimesBorrowed;
					}
					return timesBorrowed;
				}
			}
			
			private AggregateParameter timesRenewed;
			public AggregateParameter TimesRenewed {
				get {
					if(this.timesRenewed == null) {
						this.timesRenewed = TearOff.TimesRenewed;
					}
					return timesRenewed;
				}
			}
			
			private AggregateParameter timesReserved;
			public AggregateParameter TimesReserved {
				get {
					if(this.timesReserved == null) {
						this.timesReserved = TearOff.TimesReserved;
					}
					return timesReserved;
				}
			}
			
			/// <summary>
			/// Volume adds its parameter on first read, like the others.
			/// </summary>
			private AggregateParameter volume;
			public AggregateParameter Volume {
				get {
					if(this.volume == null) {
						this.volume = TearOff.Volume;
					}
					return volume;
				}
			}
			
			/// <summary>
			/// Last aggregate property. Adding a column means adding a matching cache field and
			/// property here and a matching member in the tear-off below; without the tear-off
			/// member this getter has nothing to read.
			/// </summary>
			private AggregateParameter stockitemId;
			public AggregateParameter StockitemId {
				get {
					if(this.stockitemId == null) {
						this.stockitemId = TearOff.StockitemId;
					}
					return stockitemId;
				}
			}
			
			#endregion
			

			/// <summary>
			/// Created on first use by the TearOff property and kept for the lifetime of the
			/// clause. It holds a back reference to this clause so its properties can reach entity.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			/// <summary>
			/// Public, but it does not deduplicate. Each read of a TearOff member makes a new
			/// parameter and adds it to the query. Example: clause.TearOff.Cost read twice adds two
			/// Cost parameters, while clause.Cost read twice adds one.
			/// </summary>
			public AggregateParameterTearOff TearOff {
				get {
					if(this.tearOff == null) {
						this.tearOff = new AggregateParameterTearOff(this);
					}
					return this.tearOff;
				}
			}

			#region AggregateParameterTearOff Class

			/// <summary>
			/// Factory for AggregateParameter objects. Each property builds a fresh parameter from
			/// the column name and adds it to the owning clause's entity.Query before returning it.
			/// It keeps no state besides the clause reference, so repeated reads are never merged.
			/// </summary>
			public class AggregateParameterTearOff {
				/// <summary>
				/// Back reference supplied by AggregateClause.TearOff. Every property dereferences
				/// it to reach the entity, and the constructor does not check it, so a null clause
				/// fails on the first property read.
				/// </summary>
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}

				#region AggregateParameters
				
				public AggregateParameter Type {
					get
					{
						// The column comes from the constant in _StockitemAudit.ColumnNames, not
						// from the property name, so renaming a property leaves the queried column
						// unchanged.
						AggregateParameter type = new AggregateParameter(_StockitemAudit.ColumnNames.Type);
						// The parameter is added before it is returned, so it is already in the
						// query when the caller receives it. The getters in this class are the
						// only places in this file that change the query.
						aggregateClause.entity.Query.AddAggregateParameter(type);
						return type;
					}
				}
				
				public AggregateParameter CatalogueId {
					get
					{
						AggregateParameter catalogueId = new AggregateParameter(_StockitemAudit.ColumnNames.CatalogueId);
						aggregateClause.entity.Query.AddAggregateParameter(catalogueId);
						return catalogueId;
					}
				}
				
				public AggregateParameter ConvertValue {
					get
					{
						AggregateParameter convertValue = new AggregateParameter(_StockitemAudit.ColumnNames.ConvertValue);
						aggregateClause.entity.Query.AddAggregateParameter(convertValue);
						return convertValue;
					}
				}
				
				/// <summary>
				/// Uses ColumnNames.Cost. OriginalCost further down uses its own entry.
				/// </summary>
				public AggregateParameter Cost {
					get
					{
						AggregateParameter cost = new AggregateParameter(_StockitemAudit.ColumnNames.Cost);
						aggregateClause.entity.Query.AddAggregateParameter(cost);
						return cost;
					}
				}
				
				public AggregateParameter DateAccessioned {
					get
					{
						AggregateParameter dateAccessioned = new AggregateParameter(_StockitemAudit.ColumnNames.DateAccessioned);
						aggregateClause.entity.Query.AddAggregateParameter(dateAccessioned);
						return dateAccessioned;
					}
				}
				
				public AggregateParameter DateDue {
					get
					{
						AggregateParameter dateDue = new AggregateParameter(_StockitemAudit.ColumnNames.DateDue);
						aggregateClause.entity.Query.AddAggregateParameter(dateDue);
						return dateDue;
					}
				}
				
				public AggregateParameter DateReceived {
					get
					{
						AggregateParameter dateReceived = new AggregateParameter(_StockitemAudit.ColumnNames.DateReceived);
						aggregateClause.entity.Query.AddAggregateParameter(dateReceived);
						return dateReceived;
					}
				}
				
				public AggregateParameter Date {
					get
					{
						AggregateParameter date = new AggregateParameter(_StockitemAudit.ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(date);
						return date;
					}
				}
				
				public AggregateParameter Description {
					get
					{
						AggregateParameter description = new AggregateParameter(_StockitemAudit.ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(description);
						return description;
					}
				}
				
				/// <summary>
				/// Like every member here, Edition returns a new object on each read. Only the
				/// AggregateClause cache makes repeated reads return the same one.
				/// </summary>
				public AggregateParameter Edition {
					get
					{
						AggregateParameter edition = new AggregateParameter(_StockitemAudit.ColumnNames.Edition);
						aggregateClause.entity.Query.AddAggregateParameter(edition);
						return edition;
					}
				}
				
				public AggregateParameter ForLoan {
					get
					{
						AggregateParameter forLoan = new AggregateParameter(_StockitemAudit.ColumnNames.ForLoan);
						aggregateClause.entity.Query.AddAggregateParameter(forLoan);
						return forLoan;
					}
				}
				
				public AggregateParameter FormCode {
					get
					{
						AggregateParameter formCode = new AggregateParameter(_StockitemAudit.ColumnNames.FormCode);
						aggregateClause.entity.Query.AddAggregateParameter(formCode);
						return formCode;
					}
				}
				
				/// <summary>
				/// IsOnLoan, IsOnOrder and IsReserved each map to their own ColumnNames constant.
				/// </summary>
				public AggregateParameter IsOnLoan {
					get
					{
						AggregateParameter isOnLoan = new AggregateParameter(_StockitemAudit.ColumnNames.IsOnLoan);
						aggregateClause.entity.Query.AddAggregateParameter(isOnLoan);
						return isOnLoan;
					}
				}
				
				public AggregateParameter IsOnOrder {
					get
					{
						AggregateParameter isOnOrder = new AggregateParameter(_StockitemAudit.ColumnNames.IsOnOrder);
						aggregateClause.entity.Query.AddAggregateParameter(isOnOrder);
						return isOnOrder;
					}
				}
				
				public AggregateParameter IsReserved {
					get
					{
						AggregateParameter isReserved = new AggregateParameter(_StockitemAudit.ColumnNames.IsReserved);
						aggregateClause.entity.Query.AddAggregateParameter(isReserved);
						return isReserved;
					}
				}
				
				public AggregateParameter StockitemBarcode {
					get
					{
						AggregateParameter stockitemBarcode = new AggregateParameter(_StockitemAudit.ColumnNames.StockitemBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(stockitemBarcode);
						return stockitemBarcode;
					}
				}
				
				/// <summary>
				/// Key1 to Key6 each pass their own ColumnNames entry. A copied block that kept the
				/// wrong constant would aggregate the wrong column without any error, because
				/// nothing checks the name against the property.
				/// </summary>
				public AggregateParameter Key1 {
					get
					{
						AggregateParameter key1 = new AggregateParameter(_StockitemAudit.ColumnNames.Key1);
						aggregateClause.entity.Query.AddAggregateParameter(key1);
						return key1;
					}
				}
				
				public AggregateParameter Key2 {
					get
					{
						AggregateParameter key2 = new AggregateParameter(_StockitemAudit.ColumnNames.Key2);
						aggregateClause.entity.Query.AddAggregateParameter(key2);
						return key2;
					}
				}
				
				public AggregateParameter Key3 {
					get
					{
						AggregateParameter key3 = new AggregateParameter(_StockitemAudit.ColumnNames.Key3);
						aggregateClause.entity.Query.AddAggregateParameter(key3);
						return key3;
					}
				}
				
				public AggregateParameter Key4 {
					get
					{
						AggregateParameter key4 = new AggregateParameter(_StockitemAudit.ColumnNames.Key4);
						aggregateClause.entity.Query.AddAggregateParameter(key4);
						return key4;
					}
				}
				
				public AggregateParameter Key5 {
					get
					{
						AggregateParameter key5 = new AggregateParameter(_StockitemAudit.ColumnNames.Key5);
						aggregateClause.entity.Query.AddAggregateParameter(key5);
						return key5;
					}
				}
				
				public AggregateParameter Key6 {
					get
					{
						AggregateParameter key6 = new AggregateParameter(_StockitemAudit.ColumnNames.Key6);
						aggregateClause.entity.Query.AddAggregateParameter(key6);
						return key6;
					}
				}
				
				/// <summary>
				/// The local variable name has no effect; only the ColumnNames argument decides the
				/// column.
				/// </summary>
				public AggregateParameter LastReservationId {
					get
					{
						AggregateParameter lastReservationId = new AggregateParameter(_StockitemAudit.ColumnNames.LastReservationId);
						aggregateClause.entity.Query.AddAggregateParameter(lastReservationId);
						return lastReservationId;
					}
				}
				
				public AggregateParameter LastStockTake {
					get
					{
						AggregateParameter lastStockTake = new AggregateParameter(_StockitemAudit.ColumnNames.LastStockTake);
						aggregateClause.entity.Query.AddAggregateParameter(lastStockTake);
						return lastStockTake;
					}
				}
				
				public AggregateParameter LastActive {
					get
					{
						AggregateParameter lastActive = new AggregateParameter(_StockitemAudit.ColumnNames.LastActive);
						aggregateClause.entity.Query.AddAggregateParameter(lastActive);
						return lastActive;
					}
				}
				
				public AggregateParameter LibraryGroupCode {
					get
					{
						AggregateParameter libraryGroupCode = new AggregateParameter(_StockitemAudit.ColumnNames.LibraryGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(libraryGroupCode);
						return libraryGroupCode;
					}
				}
				
				/// <summary>
				/// Line1 to Line6 follow the Key pattern: one constant each, and a new parameter
				/// added on every read through the tear-off.
				/// </summary>
				public AggregateParameter Line1 {
					get
					{
						AggregateParameter line1 = new AggregateParameter(_StockitemAudit.ColumnNames.Line1);
						aggregateClause.entity.Query.AddAggregateParameter(line1);
						return line1;
					}
				}
				
				public AggregateParameter Line2 {
					get
					{
						AggregateParameter line2 = new AggregateParameter(_StockitemAudit.ColumnNames.Line2);
						aggregateClause.entity.Query.AddAggregateParameter(line2);
						return line2;
					}
				}
				
				public AggregateParameter Line3 {
					get
					{
						AggregateParameter line3 = new AggregateParameter(_StockitemAudit.ColumnNames.Line3);
						aggregateClause.entity.Query.AddAggregateParameter(line3);
						return line3;
					}
				}
				
				public AggregateParameter Line4 {
					get
					{
						AggregateParameter line4 = new AggregateParameter(_StockitemAudit.ColumnNames.Line4);
						aggregateClause.entity.Query.AddAggregateParameter(line4);
						return line4;
					}
				}
				
				public AggregateParameter Line5 {
					get
					{
						AggregateParameter line5 = new AggregateParameter(_StockitemAudit.ColumnNames.Line5);
						aggregateClause.entity.Query.AddAggregateParameter(line5);
						return line5;
					}
				}
				
				public AggregateParameter Line6 {
					get
					{
						AggregateParameter line6 = new AggregateParameter(_StockitemAudit.ColumnNames.Line6);
						aggregateClause.entity.Query.AddAggregateParameter(line6);
						return line6;
					}
				}
				
				/// <summary>
				/// Each of the three location-code members passes its own constant, so they never
				/// share a parameter.
				/// </summary>
				public AggregateParameter FloorLocationCode {
					get
					{
						AggregateParameter floorLocationCode = new AggregateParameter(_StockitemAudit.ColumnNames.FloorLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(floorLocationCode);
						return floorLocationCode;
					}
				}
				
				public AggregateParameter PermanentLocationCode {
					get
					{
						AggregateParameter permanentLocationCode = new AggregateParameter(_StockitemAudit.ColumnNames.PermanentLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(permanentLocationCode);
						return permanentLocationCode;
					}
				}
				
				public AggregateParameter TemporaryLocationCode {
					get
					{
						AggregateParameter temporaryLocationCode = new AggregateParameter(_StockitemAudit.ColumnNames.TemporaryLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(temporaryLocationCode);
						return temporaryLocationCode;
					}
				}
				
				/// <summary>
				/// User is handled like every other column, through ColumnNames.User.
				/// </summary>
				public AggregateParameter User {
					get
					{
						AggregateParameter user = new AggregateParameter(_StockitemAudit.ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(user);
						return user;
					}
				}
				
				public AggregateParameter OriginalCost {
					get
					{
						AggregateParameter originalCost = new AggregateParameter(_StockitemAudit.ColumnNames.OriginalCost);
						aggregateClause.entity.Query.AddAggregateParameter(originalCost);
						return originalCost;
					}
				}
				
				public AggregateParameter StatsCode {
					get
					{
						AggregateParameter statsCode = new AggregateParameter(_StockitemAudit.ColumnNames.StatsCode);
						aggregateClause.entity.Query.AddAggregateParameter(statsCode);
						return statsCode;
					}
				}
				
				public AggregateParameter StockTake {
					get
					{
						AggregateParameter stockTake = new AggregateParameter(_StockitemAudit.ColumnNames.StockTake);
						aggregateClause.entity.Query.AddAggregateParameter(stockTake);
						return stockTake;
					}
				}
				
				/// <summary>
				/// The Times columns follow the same pattern, and every read adds one parameter to
				/// the query.
				/// </summary>
				public AggregateParameter TimesBorrowed {
					get
					{
						AggregateParameter timesBorrowed = new AggregateParameter(_StockitemAudit.ColumnNames.TimesBorrowed);
						aggregateClause.entity.Query.AddAggregateParameter(timesBorrowed);
						return timesBorrowed;
					}
				}
				
				public AggregateParameter TimesRenewed {
					get
					{
						AggregateParameter timesRenewed = new AggregateParameter(_StockitemAudit.ColumnNames.TimesRenewed);
						aggregateClause.entity.Query.AddAggregateParameter(timesRenewed);
						return timesRenewed;
					}
				}
				
				public AggregateParameter TimesReserved {
					get
					{
						AggregateParameter timesReserved = new AggregateParameter(_StockitemAudit.ColumnNames.TimesReserved);
						aggregateClause.entity.Query.AddAggregateParameter(timesReserved);
						return timesReserved;
					}
				}
				
				public AggregateParameter Volume {
					get
					{
						AggregateParameter volume = new AggregateParameter(_StockitemAudit.ColumnNames.Volume);
						aggregateClause.entity.Query.AddAggregateParameter(volume);
						return volume;
					}
				}
				
				/// <summary>
				/// Last tear-off member. Its name must match the one AggregateClause.StockitemId
				/// reads, or the cached property above does not compile.
				/// </summary>
				public AggregateParameter StockitemId {
					get
					{
						AggregateParameter stockitemId = new AggregateParameter(_StockitemAudit.ColumnNames.StockitemId);
						aggregateClause.entity.Query.AddAggregateParameter(stockitemId);
						return stockitemId;
					}
				}
				
				#endregion
				

			}	
			#endregion
		}

		#endregion
		
		#region HavingClause Class

		public partial class HavingClause {
			/// <summary>
			/// Like AggregateClause, HavingClause keeps only the entity it was built with. Its
			/// constructor does nothing to the query.
			/// </summary>
			private DataEntity entity;

			public HavingClause(DataEntity entity) {
				this.entity = entity;
			}

			#region HavingParameters

			/// <summary>
			/// Null until Type is first read, then the HavingParameter returned by TearOff.Type.
			/// Later reads reuse it instead of asking TearOff again.
			/// </summary>
			private HavingParameter type;
			public HavingParameter Type {
				get {
					// If TearOff.Type ever returned null, the field would stay null and every read
					// would ask TearOff again.
					if(this.type == null) {
						this.type = TearOff.Type;
					}
					return type;
				}
			}
			
			/// <summary>
			/// CatalogueId follows the same rule: TearOff is read at most once per clause, as long
			/// as it returns a non-null value.
			/// </summary>
			private HavingParameter catalogueId;
			public HavingParameter CatalogueId {
				get {
					if(this.catalogueId == null) {
						this.catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}
			}
			
			/// <summary>
			/// ConvertValue is cached separately from every other column in this clause.
			/// </summary>
			private HavingParameter convertValue;
			public HavingParameter ConvertValue {
				get {
					if(this.convertValue == null) {
						this.convertValue = TearOff.ConvertValue;
					}
					return convertValue;
				}
			}
			
			/// <summary>
			/// Cost has its own HavingParameter cache, independent of the AggregateClause cache for
			/// the same column.
			/// </summary>
			private HavingParameter cost;
			public HavingParameter Cost {
				get {
					if(this.cost == null) {
						this.cost = TearOff.Cost;
					}
					return cost;
				}
			}
			
			/// <summary>
			/// The three date columns and Date keep separate caches here, as they do in
			/// AggregateClause.
			/// </summary>
			private HavingParameter dateAccessioned;
			public HavingParameter DateAccessioned {
				get {
					if(this.dateAccessioned == null) {
						this.dateAccessioned = TearOff.DateAccessioned;
					}
					return dateAccessioned;
				}
			}
			
			private HavingParameter dateDue;
			public HavingParameter DateDue {
				get {
					if(this.dateDue == null) {
						this.dateDue = TearOff.DateDue;
					}
					return dateDue;
				}
			}
			
			private HavingParameter dateReceived;
			public HavingParameter DateReceived {
				get {
					if(this.dateReceived == null) {
						this.dateReceived = TearOff.DateReceived;
					}
					return dateReceived;
				}
			}
			
			private HavingParameter date;
			public HavingParameter Date {
				get {
					if(this.date == null) {
						this.date = TearOff.Date;
					}
					return date;
				}
			}
			
			/// <summary>
			/// Description is the last column in this clause with a lazy getter.
			/// </summary>
			private HavingParameter description;
			public HavingParameter Description {
				get {
					if(this.description == null) {
						this.description = TearOff.Description;
					}
					return description;
				}
			}
			
			/// <summary>
			/// Cache slots for the remaining columns, in the same order as in AggregateClause. Each
			/// starts null, like the fields above.
			/// </summary>
			private HavingParameter edition;
			private HavingParameter forLoan;
			private HavingParameter formCode;
			private HavingParameter isOnLoan;
			private HavingParameter isOnOrder;
			private HavingParameter isReserved;
			private HavingParameter stockitemBarcode;
			private HavingParameter key1;
			private HavingParameter key2;
			private HavingParameter key3;
			private HavingParameter key4;
			private HavingParameter key5;
			private HavingParameter key6;
			private HavingParameter lastReservationId;
			private HavingParameter lastStockTake;
			private HavingParameter lastActive;
			private HavingParameter libraryGroupCode;
			private HavingParameter line1;
			private HavingParameter line2;
			private HavingParameter line3;
			private HavingParameter line4;
			private HavingParameter line5;
			private HavingParameter line6;
			private HavingParameter floorLocationCode;
			private HavingParameter permanentLocationCode;
			private HavingParameter temporaryLocationCode;
			private HavingParameter user;
			private HavingParameter originalCost;
			private HavingParameter statsCode;
			private HavingParameter stockTake;
			private HavingParameter timesBorrowed;
			private HavingParameter timesRenewed;
			private HavingParameter timesReserved;
			private HavingParameter volume;
			private HavingParameter stockitemId;
			
			#endregion
			

			/// <summary>
			/// Holds the HavingParameterTearOff for this clause. The getters above go through the
			/// TearOff property, not this field directly.
			/// </summary>
			private HavingParameterTearOff tearOff;
		}

		#endregion
	}
}
