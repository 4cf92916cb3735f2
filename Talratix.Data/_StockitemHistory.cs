/*
 * Maps rows of the STK_HISTORY table onto typed properties and builds the SQL and parameters that
 * save them through either OLE DB or the Oracle managed provider. Each property reads and writes
 * its row value through the base DataEntity helpers, keyed by the column names held in
 * ColumnNames. The Where, Aggregate and Having entry points lazily create clause objects whose
 * properties register parameters on the entity's Query. The insert, update and delete builders
 * bind positional placeholders to row columns and versions; update and delete match rows on
 * borrower barcode, date, stock item barcode and type. Reflection helpers describe the columns and
 * can rename DataTable columns and add decoded description columns.
 */
namespace Talratix.Data {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Reflection;
    using System.Text;
    using Talratix.Data.Core;
    using Oracle.ManagedDataAccess.Client;
	
    /// <summary>
    /// Abstract entity for one stock item history row set; a concrete subclass is needed to
    /// instantiate it, and loading, saving and the Query object live in the DataEntity base.
    /// </summary>
    public abstract class _StockitemHistory : Talratix.Data.Core.DataEntity {
	
		/// <summary>
		/// Cached clause objects, each null until its entry property (Where, Aggregate or Having)
		/// is first read; FlushData sets all three back to null.
		/// </summary>
		private _StockitemHistory.WhereClause whereClause;
		private _StockitemHistory.AggregateClause aggregateClause;
		private _StockitemHistory.HavingClause havingClause;
	
		/// <summary>
		/// Fixes the table name, marks it as a table rather than a view, and selects the LIB
		/// database before any command or query is built from this entity.
		/// </summary>
		public _StockitemHistory() {
			this.Table = "STK_HISTORY";
            this.IsView = false;
            this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
            // Turns on code handling; with it false, GetCodeColumn and GetCodeColumnData return
            // empty results and SetCodeColumns only renames columns.
            this.CodeColumns = true;
		}
		
		/// <summary>
		/// Reads and writes SH_BOR_NO in the current row; every accessor takes its key from
		/// ColumnNames, so changing a name there moves the accessor, the command bindings and the
		/// filters together.
		/// </summary>
		public string BorrowerBarcode {

			get { return this.GetString(ColumnNames.BorrowerBarcode);}
			
			set { this.SetString(ColumnNames.BorrowerBarcode, value); }
			
		}

		public string Comments {

			get { return this.GetString(ColumnNames.Comments);}
			
			set { this.SetString(ColumnNames.Comments, value); }
			
		}

		/// <summary>
		/// Nullable so the property can carry an absent date; how null maps to the stored row value
		/// is decided by the base GetDateTime and SetDateTime.
		/// </summary>
		public DateTime? Date {

			get { return this.GetDateTime(ColumnNames.Date);}
			
			set { this.SetDateTime(ColumnNames.Date, value); }
			
		}

		/// <summary>
		/// Nullable integer for SH_RES_NO, matching the Integer and Int32 parameter types defined
		/// for this column below.
		/// </summary>
		public Int32? ReservationId {

			get { return this.GetInt(ColumnNames.ReservationId);}
			
			set { this.SetInt(ColumnNames.ReservationId, value); }
			
		}

		public string StockitemBarcode {

			get { return this.GetString(ColumnNames.StockitemBarcode);}
			
			set { this.SetString(ColumnNames.StockitemBarcode, value); }
			
		}

		public string Type {

			get { return this.GetString(ColumnNames.Type);}
			
			set { this.SetString(ColumnNames.Type, value); }
			
		}

		/// <summary>
		/// Decimal for SH_VALUE; the parameter definitions below give it precision 10 and scale 2,
		/// so values must fit that range when saved.
		/// </summary>
		public decimal? Value {

			get { return this.GetDecimal(ColumnNames.Value);}
			
			set { this.SetDecimal(ColumnNames.Value, value); }
			
		}

		/// <summary>
		/// Filter builder bound to one entity. Each property caches the first WhereParameter it
		/// gets from TearOff, so reading Where.Date twice registers one SH_DATE filter and returns
		/// the same object both times.
		/// </summary>
		public class WhereClause {
				
			/// <summary>
			/// The entity passed in supplies both the Query that receives the filters and the
			/// connection string that picks the parameter type.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity) {
				this.entity = entity;	
			}
			
			/// <summary>
			/// On the first read the TearOff call creates and registers the parameter; later reads
			/// skip TearOff entirely and add nothing to the Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerBarcode {
				get {
					if(this.borrowerBarcode == null) {
						this.borrowerBarcode = TearOff.BorrowerBarcode;
					}
				
					return this.borrowerBarcode;
				}
			}

			public Talratix.Data.Core.WhereParameter Comments {
				get {
					if(this.comments == null) {
						this.comments = TearOff.Comments;
					}
				
					return this.comments;
				}
			}

			public Talratix.Data.Core.WhereParameter Date {
				get {
					if(this.date == null) {
						this.date = TearOff.Date;
					}
				
					return this.date;
				}
			}

			public Talratix.Data.Core.WhereParameter ReservationId {
				get {
					if(this.reservationId == null) {
						this.reservationId = TearOff.ReservationId;
					}
				
					return this.reservationId;
				}
			}

			public Talratix.Data.Core.WhereParameter StockitemBarcode {
				get {
					if(this.stockitemBarcode == null) {
						this.stockitemBarcode = TearOff.StockitemBarcode;
					}
				
					return this.stockitemBarcode;
				}
			}

			public Talratix.Data.Core.WhereParameter Type {
				get {
					if(this.type == null) {
						this.type = TearOff.Type;
					}
				
					return this.type;
				}
			}

			public Talratix.Data.Core.WhereParameter Value {
				get {
					if(this.value == null) {
						this.value = TearOff.Value;
					}
				
					return this.value;
				}
			}
			
			/// <summary>
			/// One tear-off per clause, created on first use. Unlike the cached clause properties,
			/// each tear-off property builds and registers a new parameter on every read, so two
			/// reads of TearOff.Date give two separate SH_DATE filters, as a date range needs.
			/// </summary>
			public _StockitemHistory.WhereClause.WhereParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new _StockitemHistory.WhereClause.WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}
		
			#region WhereParameterTearOff Class
			/// <summary>
			/// Builds a fresh WhereParameter per property read, with a provider-specific parameter
			/// type, and adds it to the owning entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff {
			
				public WhereParameterTearOff(_StockitemHistory.WhereClause whereClause) {
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter BorrowerBarcode {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    // A connection string containing "CONNECT_DATA=" is treated as Oracle and
					    // gets an OracleParameter from ParametersOracle; any other string gets an
					    // OleDbParameter from Parameters. The test runs on every read, so it
					    // follows whatever connection string the entity holds at that moment.
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.BorrowerBarcode, _StockitemHistory.ParametersOracle.BorrowerBarcode);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.BorrowerBarcode, _StockitemHistory.Parameters.BorrowerBarcode);
						}
						// Registration happens on every read of this property, whatever the caller
						// does with the returned object afterwards.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter Comments {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Comments, _StockitemHistory.ParametersOracle.Comments);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Comments, _StockitemHistory.Parameters.Comments);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter Date {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Date, _StockitemHistory.ParametersOracle.Date);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Date, _StockitemHistory.Parameters.Date);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter ReservationId {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.ReservationId, _StockitemHistory.ParametersOracle.ReservationId);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.ReservationId, _StockitemHistory.Parameters.ReservationId);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter StockitemBarcode {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.StockitemBarcode, _StockitemHistory.ParametersOracle.StockitemBarcode);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.StockitemBarcode, _StockitemHistory.Parameters.StockitemBarcode);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter Type {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Type, _StockitemHistory.ParametersOracle.Type);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Type, _StockitemHistory.Parameters.Type);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter Value {
					get {
						Talratix.Data.Core.WhereParameter parameter = null;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Value, _StockitemHistory.ParametersOracle.Value);
						} else {
						    parameter = new Talratix.Data.Core.WhereParameter(_StockitemHistory.ColumnNames.Value, _StockitemHistory.Parameters.Value);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back reference through which each property reaches the clause's private entity
				/// field; nested classes may read it.
				/// </summary>
				public _StockitemHistory.WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// Entity whose Query collects the filters and whose ConnectionString decides between
			/// Oracle and OLE DB parameter types.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One cached filter per column, null until its property is first read; nothing here
			/// resets them, but FlushData discards the whole clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter borrowerBarcode; 
			private Talratix.Data.Core.WhereParameter comments; 
			private Talratix.Data.Core.WhereParameter date; 
			private Talratix.Data.Core.WhereParameter reservationId; 
			private Talratix.Data.Core.WhereParameter stockitemBarcode; 
			private Talratix.Data.Core.WhereParameter type; 
			private Talratix.Data.Core.WhereParameter value; 
			/// <summary>
			/// The single tear-off instance shared by all property reads of this clause.
			/// </summary>
			private _StockitemHistory.WhereClause.WhereParameterTearOff tearOff;
			
		}

		/// <summary>
		/// Creates the filter clause once per entity and returns the same instance until FlushData
		/// clears it.
		/// </summary>
		public _StockitemHistory.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _StockitemHistory.WhereClause(this);
				}

				return whereClause;
			}
		}
		
				
		/// <summary>
		/// Aggregate builder with the same caching pattern as WhereClause: the first read of a
		/// column property registers an AggregateParameter, later reads return the cached one.
		/// </summary>
		public class AggregateClause {
		
			public AggregateClause(Talratix.Data.Core.DataEntity entity) {
				this.entity = entity;	
			}
			
			public Talratix.Data.Core.AggregateParameter BorrowerBarcode {
				get {
					if(this.borrowerBarcode == null) {
						this.borrowerBarcode = TearOff.BorrowerBarcode;
					}
				
					return this.borrowerBarcode;
				}
			}

			public Talratix.Data.Core.AggregateParameter Comments {
				get {
					if(this.comments == null) {
						this.comments = TearOff.Comments;
					}
				
					return this.comments;
				}
			}

			public Talratix.Data.Core.AggregateParameter Date {
				get {
					if(this.date == null) {
						this.date = TearOff.Date;
					}
				
					return this.date;
				}
			}

			public Talratix.Data.Core.AggregateParameter ReservationId {
				get {
					if(this.reservationId == null) {
						this.reservationId = TearOff.ReservationId;
					}
				
					return this.reservationId;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockitemBarcode {
				get {
					if(this.stockitemBarcode == null) {
						this.stockitemBarcode = TearOff.StockitemBarcode;
					}
				
					return this.stockitemBarcode;
				}
			}

			public Talratix.Data.Core.AggregateParameter Type {
				get {
					if(this.type == null) {
						this.type = TearOff.Type;
					}
				
					return this.type;
				}
			}

			public Talratix.Data.Core.AggregateParameter Value {
				get {
					if(this.value == null) {
						this.value = TearOff.Value;
					}
				
					return this.value;
				}
			}
			
			/// <summary>
			/// Created once per clause; its properties register a new aggregate on each read, which
			/// allows several aggregates over one column.
			/// </summary>
			public _StockitemHistory.AggregateClause.AggregateParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new _StockitemHistory.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Builds AggregateParameter objects that carry only the database column name, so
			/// unlike the filter tear-off it needs no provider check.
			/// </summary>
			public class AggregateParameterTearOff {
				public AggregateParameterTearOff(_StockitemHistory.AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter BorrowerBarcode {
					get
					{
						// A new aggregate for SH_BOR_NO is added to the Query on every read of
						// this property.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Comments {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.Comments);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Date {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter ReservationId {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.ReservationId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter StockitemBarcode {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.StockitemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Type {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Value {
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemHistory.ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _StockitemHistory.AggregateClause aggregateClause;
			}
			#endregion
			
			/// <summary>
			/// The cached aggregate fields stay null until first read; the entity field supplies
			/// the Query that receives them.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter borrowerBarcode; 
			private Talratix.Data.Core.AggregateParameter comments; 
			private Talratix.Data.Core.AggregateParameter date; 
			private Talratix.Data.Core.AggregateParameter reservationId; 
			private Talratix.Data.Core.AggregateParameter stockitemBarcode; 
			private Talratix.Data.Core.AggregateParameter type; 
			private Talratix.Data.Core.AggregateParameter value; 
			private _StockitemHistory.AggregateClause.AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily creates the aggregate clause for this entity; the same instance is returned until
		/// FlushData.
		/// </summary>
		public _StockitemHistory.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _StockitemHistory.AggregateClause(this);
				}

				return aggregateClause;
			}
		}

		/// <summary>
		/// Having builder following the same pattern: cached properties register one
		/// HavingParameter per column, while TearOff registers a new one per read.
		/// </summary>
		public class HavingClause {
		
			public HavingClause(Talratix.Data.Core.DataEntity entity) {
				this.entity = entity;	
			}
			
			public Talratix.Data.Core.HavingParameter BorrowerBarcode {
				get {
					if(this.borrowerBarcode == null) {
						this.borrowerBarcode = TearOff.BorrowerBarcode;
					}
				
					return this.borrowerBarcode;
				}
			}

			public Talratix.Data.Core.HavingParameter Comments {
				get {
					if(this.comments == null) {
						this.comments = TearOff.Comments;
					}
				
					return this.comments;
				}
			}

			public Talratix.Data.Core.HavingParameter Date {
				get {
					if(this.date == null) {
						this.date = TearOff.Date;
					}
				
					return this.date;
				}
			}

			public Talratix.Data.Core.HavingParameter ReservationId {
				get {
					if(this.reservationId == null) {
						this.reservationId = TearOff.ReservationId;
					}
				
					return this.reservationId;
				}
			}

			public Talratix.Data.Core.HavingParameter StockitemBarcode {
				get {
					if(this.stockitemBarcode == null) {
						this.stockitemBarcode = TearOff.StockitemBarcode;
					}
				
					return this.stockitemBarcode;
				}
			}

			public Talratix.Data.Core.HavingParameter Type {
				get {
					if(this.type == null) {
						this.type = TearOff.Type;
					}
				
					return this.type;
				}
			}

			public Talratix.Data.Core.HavingParameter Value {
				get {
					if(this.value == null) {
						this.value = TearOff.Value;
					}
				
					return this.value;
				}
			}
			
			/// <summary>
			/// Single tear-off per clause; repeated reads of its properties each add another having
			/// condition.
			/// </summary>
			public _StockitemHistory.HavingClause.HavingParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new _StockitemHistory.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			/// <summary>
			/// Builds HavingParameter objects from the database column name alone and adds each to
			/// the Query through AddHavingParameter.
			/// </summary>
			public class HavingParameterTearOff {
				public HavingParameterTearOff(_StockitemHistory.HavingClause havingClause) {
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter BorrowerBarcode {
					get
					{
						// The local is named aggregate but holds a HavingParameter, and it is
						// registered as a having condition, not as an aggregate.
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter Comments {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.Comments);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter Date {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter ReservationId {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.ReservationId);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter StockitemBarcode {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.StockitemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter Type {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter Value {
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_StockitemHistory.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}
				
				private _StockitemHistory.HavingClause havingClause;
			}
			#endregion
			
			/// <summary>
			/// Entity whose Query receives the having conditions; the cached fields below stay null
			/// until first read.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter borrowerBarcode; 
			private Talratix.Data.Core.HavingParameter comments; 
			private Talratix.Data.Core.HavingParameter date; 
			private Talratix.Data.Core.HavingParameter reservationId; 
			private Talratix.Data.Core.HavingParameter stockitemBarcode; 
			private Talratix.Data.Core.HavingParameter type; 
			private Talratix.Data.Core.HavingParameter value; 
			private _StockitemHistory.HavingClause.HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily creates the having clause; it is replaced only after FlushData has cleared it.
		/// </summary>
		public _StockitemHistory.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _StockitemHistory.HavingClause(this);
				}

				return havingClause;
			}
		}

		/// <summary>
		/// Clears the cached clauses before the base flush, so the next read of Where, Aggregate or
		/// Having builds new clause objects whose first property reads register parameters again.
		/// Without this, the cached properties would keep returning earlier parameter objects
		/// without adding them to the Query.
		/// </summary>
		public override void FlushData() {
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name by reflecting on ColumnDBNames:
		/// "SH_DATE" gives "Date". A name with no matching static property, such as "Date" itself,
		/// gives an empty string; the reflection lookup is case-sensitive.
		/// </summary>
		public string GetColumnFriendlyName(string colName) {
		    PropertyInfo colProp = typeof(ColumnDBNames).GetProperty(colName);
		    if (colProp == null) {
				return string.Empty;
		    } else {
				return (string)colProp.GetValue(null, null);
			}
		}

        /// <summary>
        /// Maps a property name to its database column name through ColumnNames: "Value" gives
        /// "SH_VALUE"; an unknown name gives an empty string. The direction is the reverse of
        /// GetColumnFriendlyName.
        /// </summary>
        public string GetColumnDBName(string colName) {
		    PropertyInfo colProp = typeof(ColumnNames).GetProperty(colName);
		    if (colProp == null) {
				return string.Empty;
		    } else {
				return (string)colProp.GetValue(null, null);
			}
        }
        
        /// <summary>
        /// Returns the static code list for a property name, or an empty dictionary, never null.
        /// Only Type has a list in _StockitemHistoryCodes, so any other column, or CodeColumns
        /// being false, gives an empty result.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName) {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns) {
				PropertyInfo colProp = typeof(_StockitemHistoryCodes).GetProperty(colName);
				if (colProp != null) {
				     // The property getter builds a new dictionary on each call, so the caller
				     // owns the returned instance.
				     codes = (Dictionary<string, string>)colProp.GetValue(null, null);
				}
			}
			return codes;
        }
        
        /// <summary>
        /// Describes the table by reflecting over the public static properties of Parameters, one
        /// column per property. Reflection does not promise an order for GetProperties, so column
        /// order in the result should not be relied on.
        /// </summary>
        public Table GetTable() {
            List<Column> columns = new List<Column>();
            PropertyInfo[] colsProp = typeof(Parameters).GetProperties();
            if (colsProp.Length > 0) {
				for (int i = 0; i < colsProp.Length; i++) {
				    // The property name, e.g. "BorrowerBarcode", is the friendly name and the key
				    // for both the name mapping and the code list.
				    string colName =  colsProp[i].Name;
				    string dbColumnName = this.GetColumnDBName(colName);
				    // Each getter returns a new OleDbParameter, so reading its type and sizes here
				    // leaves no shared state behind.
				    OleDbParameter param = (OleDbParameter)colsProp[i].GetValue(null, null);
				    // The OleDbType translates to a DbType name, e.g. VarWChar gives "String"; for
				    // Value the result is "Decimal" with size 0, precision 10 and scale 2.
				    string paramDataType = param.DbType.ToString();
				    int paramLength = param.Size;
				    int paramPrecision = param.Precision;
				    int paramScale = param.Scale;
				    Dictionary<string, string> codes = this.GetCodeColumn(colName);
				    // Left empty here; GetTableAndCodeValues fills it from the code value lookups
				    // instead.
				    CodeValues values = new CodeValues();
				    Column col = new Column(dbColumnName, colName, paramDataType, paramLength, paramPrecision, paramScale, codes, values);
				    columns.Add(col);
				}
			}
			// The database part is the enum name of LIB, matching the database chosen in the
			// constructor.
			Table table = new Table("StockitemHistory", "STK_HISTORY", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);
			return table;
        }

        /// <summary>
        /// Same column description as GetTable, but each column's code values are loaded through
        /// GetCodeColumnData with the four connection strings passed on unchanged.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
            List<Column> columns = new List<Column>();
            PropertyInfo[] colsProp = typeof(Parameters).GetProperties();
            if (colsProp.Length > 0) {
				for (int i = 0; i < colsProp.Length; i++) {
				    string colName =  colsProp[i].Name;
				    string dbColumnName = this.GetColumnDBName(colName);
				    OleDbParameter param = (OleDbParameter)colsProp[i].GetValue(null, null);
				    string paramDataType = param.DbType.ToString();
				    int paramLength = param.Size;
				    int paramPrecision = param.Precision;
				    int paramScale = param.Scale;
				    Dictionary<string, string> codes = this.GetCodeColumn(colName);
				    CodeValues values = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				    Column col = new Column(dbColumnName, colName, paramDataType, paramLength, paramPrecision, paramScale, codes, values);
				    columns.Add(col);
				}
			}
			Table table = new Table("StockitemHistory", "STK_HISTORY", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);
			return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless code columns are on and the column has a non-empty
        /// code list. Otherwise it builds a _StockitemHistoryCodeValues by reflection with the four
        /// connection strings, reads the property named after the column, and keeps the result
        /// under that name only if it has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
            CodeValues values = new CodeValues();
            if (this.CodeColumns && codes.Count > 0) {
				Type t = typeof(_StockitemHistory);
				// Found by its name string, so renaming the nested class leaves dataCodes null and
				// the constructor lookup on the next line would throw.
				Type dataCodes = t.GetNestedType("_StockitemHistoryCodeValues");
				object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
				// Needs a public constructor taking exactly four strings; a new instance is made
				// per call, so any value cached inside it lasts only for this call.
				Object obj = dataCodes.GetConstructor(types).Invoke(args);
				// Only columns with a static code list reach this line, so each such column needs
				// a matching property in _StockitemHistoryCodeValues as well.
				PropertyInfo prop = typeof(_StockitemHistoryCodeValues).GetProperty(colName);
				Dictionary<Object, Object> cv = (Dictionary<Object, Object>)prop.GetValue(obj, null);
				if (cv.Count > 0) {
					values.Add(colName, cv);
				}
			}
			return values;
        }
        
        /// <summary>
        /// Renames DataTable columns to friendly names, then, when codes are requested, adds a
        /// description column per code column and fills it row by row. The rename must come first
        /// because the later checks look for friendly names in the DataTable. Returns the row count
        /// in every case.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
            string colDesc = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++) {
                // A column such as "SH_TYPE" becomes "Type"; a column missing from ColumnDBNames
                // keeps its name because the lookup returns empty.
                colDesc = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if(!string.IsNullOrEmpty(colDesc)) {
                    this.DataTable.Columns[i].ColumnName = colDesc;
                }
            }
            if (this.CodeColumns) {
				if (addCodes) {
				    // With no table supplied, one is built with code values loaded through the
				    // four connection strings.
				    if(seletedTable == null) {
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				    }
				    List<CodeValues> codeColumns = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++) {
					    Column c = seletedTable.Columns[i];
					    bool isCodeColumn = false;
						// Only columns that have codes and exist in the DataTable under their
						// friendly name are considered.
						if(c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
		                    isCodeColumn = false;
							// A list where every key equals its label decodes nothing. Type's list
							// pairs "ORDER" with "ORDER" and so on, so it adds no TypeDesc column;
							// one differing pair is enough to add one.
							foreach(KeyValuePair<string, string> code in c.CodeValues.Codes) {
							    if(!code.Key.Equals(code.Value)) {
								    isCodeColumn = true;
								    break;
								}
							}
							if(isCodeColumn) {
							    // The new column is named after the friendly name plus "Desc",
							    // e.g. "TypeDesc", and starts empty for every row.
							    DataColumn column = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
							    this.DataTable.Columns.Add(column);
							    CodeValues cv = new CodeValues();
							    // Stored under the description column name so the fill loop below
							    // can find it from that column's name.
							    cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
							    codeColumns.Add(cv);
							}
					    }
					}	
					// Second pass, run only when at least one description column was added; it
					// visits every column of every row.
					if(codeColumns.Count > 0) {
					    string code = string.Empty;
					    string colDescCode = string.Empty;
					    string codeValue = string.Empty;
					    for (int i = 0; i < this.DataTable.Rows.Count; i++) {
					        DataRow row = this.DataTable.Rows[i];
					        for (int j = 0; j < this.DataTable.Columns.Count; j++) {
					            colDescCode = this.DataTable.Columns[j].ColumnName;
					            // Any column ending in "Desc" is tested, but only those found in
					            // codeColumns are filled; the match ignores case.
					            if(colDescCode.EndsWith("Desc")) {
					                CodeValues colDescCodeValues = codeColumns.Find(delegate(CodeValues c) {return c.CodeColumn.ToUpper().Equals(colDescCode.ToUpper());});
					                if(colDescCodeValues != null) {
									    // Strips the four letters of "Desc" to get the source
									    // column, e.g. "TypeDesc" gives "Type".
									    code = colDescCode.Remove(colDescCode.Length - 4);
									    // A DBNull value fails the string cast and a code missing
									    // from the list throws on lookup; either way the catch
									    // copies the raw value into the description column.
									    try {
						                    codeValue = (string)row[code];
						                    row[colDescCode] = colDescCodeValues.Codes[codeValue];
									    } catch {
						                    row[colDescCode] = row[code];
									    }
					                }
					            }
					        }
					    }
					}
				}
			}
			// The row count returned is the same whether or not any codes were applied.
			return this.DataTable.Rows.Count;
        }

		/// <summary>
		/// OLE DB binds "?" placeholders by position, so the order of the Add calls must follow the
		/// column list exactly; the "@" names on the parameters play no part in binding.
		/// SourceColumn and SourceVersion tell an adapter update which row column and version feeds
		/// each parameter.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand() {
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + this.Table);
			stringBuilder.AppendLine("(SH_BOR_NO, SH_COMMENTS, SH_DATE, SH_RES_NO, SH_STK_ITEM_NO, SH_TYPE, SH_VALUE)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = stringBuilder.ToString();
			OleDbParameter param = null;
			
			// Parameters.BorrowerBarcode returns a new parameter on each read, so every command
			// gets its own instances.
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReservationId);
			param.SourceColumn = ColumnNames.ReservationId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Seven Set values taken from the current row version, then four Where values from the
		/// original version, in placeholder order. The original values find the stored row even
		/// after a key column changes: a Type edited from ISSUE to RETURN sets RETURN while the
		/// Where clause still matches ISSUE.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand() {
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + this.Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("SH_BOR_NO = ?,");
			stringBuilder.AppendLine("SH_COMMENTS = ?,");
			stringBuilder.AppendLine("SH_DATE = ?,");
			stringBuilder.AppendLine("SH_RES_NO = ?,");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = ?,");
			stringBuilder.AppendLine("SH_TYPE = ?,");
			stringBuilder.AppendLine("SH_VALUE = ?");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("SH_BOR_NO = ? and");
			stringBuilder.AppendLine("SH_DATE = ? and");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = ? and");
			// Rows are matched on borrower barcode, date, stock item barcode and type only;
			// comments, reservation and value are not part of the match.
			stringBuilder.AppendLine("SH_TYPE = ?");
			cmd.CommandText = stringBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReservationId);
			param.SourceColumn = ColumnNames.ReservationId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
			// A second, separate instance for the same column, bound to the original version,
			// fills the first Where placeholder.
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Binds only original values, so a row edited before deletion is still found by the key it
		/// was loaded with.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand() {
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + this.Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("SH_BOR_NO = ? and");
			stringBuilder.AppendLine("SH_DATE = ? and");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = ? and");
			stringBuilder.AppendLine("SH_TYPE = ?");
			cmd.CommandText = stringBuilder.ToString();
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Uses numbered ":n" placeholders, which the Oracle command binds by position unless
		/// BindByName is set, so the Add order must match the numbers. The array only keeps
		/// references to the added parameters; the command uses its Parameters collection.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO() {
			OracleCommand cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + this.Table);
			stringBuilder.AppendLine("(SH_BOR_NO, SH_COMMENTS, SH_DATE, SH_RES_NO, SH_STK_ITEM_NO, SH_TYPE, SH_VALUE)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");
			cmd.CommandText = stringBuilder.ToString();
			OracleParameter[] parameters = new OracleParameter[7];
			parameters[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.Comments);
			parameters[1].SourceColumn = ColumnNames.Comments;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.Date);
			parameters[2].SourceColumn = ColumnNames.Date;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			parameters[3] = cmd.Parameters.Add(ParametersOracle.ReservationId);
			parameters[3].SourceColumn = ColumnNames.ReservationId;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			parameters[4] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameters[4].SourceColumn = ColumnNames.StockitemBarcode;
			parameters[4].SourceVersion = DataRowVersion.Current;
			
			parameters[5] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[5].SourceColumn = ColumnNames.Type;
			parameters[5].SourceVersion = DataRowVersion.Current;
			
			parameters[6] = cmd.Parameters.Add(ParametersOracle.Value);
			parameters[6].SourceColumn = ColumnNames.Value;
			parameters[6].SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Placeholders :1 to :7 take current values for the Set list and :8 to :11 take original
		/// values for the row match, mirroring the OLE DB update.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO() {
			OracleCommand cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + this.Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("SH_BOR_NO = :1,");
			stringBuilder.AppendLine("SH_COMMENTS = :2,");
			stringBuilder.AppendLine("SH_DATE = :3,");
			stringBuilder.AppendLine("SH_RES_NO = :4,");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = :5,");
			stringBuilder.AppendLine("SH_TYPE = :6,");
			stringBuilder.AppendLine("SH_VALUE = :7");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("SH_BOR_NO = :8 and");
			stringBuilder.AppendLine("SH_DATE = :9 and");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = :10 and");
			stringBuilder.AppendLine("SH_TYPE = :11");
			cmd.CommandText = stringBuilder.ToString();
			OracleParameter[] parameters = new OracleParameter[11];
			parameters[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.Comments);
			parameters[1].SourceColumn = ColumnNames.Comments;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.Date);
			parameters[2].SourceColumn = ColumnNames.Date;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			parameters[3] = cmd.Parameters.Add(ParametersOracle.ReservationId);
			parameters[3].SourceColumn = ColumnNames.ReservationId;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			parameters[4] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameters[4].SourceColumn = ColumnNames.StockitemBarcode;
			parameters[4].SourceVersion = DataRowVersion.Current;
			
			parameters[5] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[5].SourceColumn = ColumnNames.Type;
			parameters[5].SourceVersion = DataRowVersion.Current;
			
			parameters[6] = cmd.Parameters.Add(ParametersOracle.Value);
			parameters[6].SourceColumn = ColumnNames.Value;
			parameters[6].SourceVersion = DataRowVersion.Current;
			
			// From here on the same columns are added again with Original versions to fill the
			// Where placeholders :8 to :11.
			parameters[7] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[7].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[7].SourceVersion = DataRowVersion.Original;
			
			parameters[8] = cmd.Parameters.Add(ParametersOracle.Date);
			parameters[8].SourceColumn = ColumnNames.Date;
			parameters[8].SourceVersion = DataRowVersion.Original;
			
			parameters[9] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameters[9].SourceColumn = ColumnNames.StockitemBarcode;
			parameters[9].SourceVersion = DataRowVersion.Original;
			
			parameters[10] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[10].SourceColumn = ColumnNames.Type;
			parameters[10].SourceVersion = DataRowVersion.Original;
			return cmd;
		}
	
		/// <summary>
		/// Deletes by the four original key values bound to :1 to :4, in the same order as the OLE
		/// DB delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO() {
			OracleCommand cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + this.Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("SH_BOR_NO = :1 and");
			stringBuilder.AppendLine("SH_DATE = :2 and");
			stringBuilder.AppendLine("SH_STK_ITEM_NO = :3 and");
			stringBuilder.AppendLine("SH_TYPE = :4");
			cmd.CommandText = stringBuilder.ToString();
			OracleParameter[] parameters = new OracleParameter[4];
			parameters[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[0].SourceVersion = DataRowVersion.Original;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.Date);
			parameters[1].SourceColumn = ColumnNames.Date;
			parameters[1].SourceVersion = DataRowVersion.Original;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameters[2].SourceColumn = ColumnNames.StockitemBarcode;
			parameters[2].SourceVersion = DataRowVersion.Original;
			
			parameters[3] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[3].SourceColumn = ColumnNames.Type;
			parameters[3].SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		/// <summary>
		/// Maps each property name to its database column. The entity accessors, the command
		/// SourceColumns, the filter and aggregate parameters, and GetColumnDBName all read it, so
		/// its property names must match those in Parameters.
		/// </summary>
		public class ColumnNames {
            public static string BorrowerBarcode {
                get {
                    return "SH_BOR_NO";
                }
            }
            public static string Comments {
                get {
                    return "SH_COMMENTS";
                }
            }
            public static string Date {
                get {
                    return "SH_DATE";
                }
            }
            public static string ReservationId {
                get {
                    return "SH_RES_NO";
                }
            }
            public static string StockitemBarcode {
                get {
                    return "SH_STK_ITEM_NO";
                }
            }
            public static string Type {
                get {
                    return "SH_TYPE";
                }
            }
            public static string Value {
                get {
                    return "SH_VALUE";
                }
            }
        }

		/// <summary>
		/// Reverse mapping from database column to property name. Its property names must equal the
		/// database column names exactly, because GetColumnFriendlyName looks them up by DataTable
		/// column name.
		/// </summary>
		public class ColumnDBNames {
            public static string SH_BOR_NO {
                get {
                    return "BorrowerBarcode";
                }
            }
            
            public static string SH_COMMENTS {
                get {
                    return "Comments";
                }
            }
            
            public static string SH_DATE {
                get {
                    return "Date";
                }
            }
            
            public static string SH_RES_NO {
                get {
                    return "ReservationId";
                }
            }
            
            public static string SH_STK_ITEM_NO {
                get {
                    return "StockitemBarcode";
                }
            }
            
            public static string SH_TYPE {
                get {
                    return "Type";
                }
            }
            
            public static string SH_VALUE {
                get {
                    return "Value";
                }
            }
        }
        
        #region Parameters
		/// <summary>
		/// OLE DB parameter definitions, one new instance per read. GetTable and
		/// GetTableAndCodeValues reflect over these properties, so adding one here adds a column to
		/// the table description, and its name must exist in ColumnNames or the column's database
		/// name comes back empty.
		/// </summary>
		protected class Parameters {
			public static OleDbParameter BorrowerBarcode {
				get {
					// Sized to 25 characters, matching the Oracle definition of the same column.
					OleDbParameter param = new OleDbParameter("@SH_BOR_NO", OleDbType.VarWChar, 25);
					return param;
				}
			}

			public static OleDbParameter Comments {
				get {
					OleDbParameter param = new OleDbParameter("@SH_COMMENTS", OleDbType.VarWChar, 254);
					return param;
				}
			}

			public static OleDbParameter Date {
				get {
					OleDbParameter param = new OleDbParameter("@SH_DATE", OleDbType.DBTimeStamp);
					return param;
				}
			}

			public static OleDbParameter ReservationId {
				get {
					OleDbParameter param = new OleDbParameter("@SH_RES_NO", OleDbType.Integer);
					return param;
				}
			}

			public static OleDbParameter StockitemBarcode {
				get {
					OleDbParameter param = new OleDbParameter("@SH_STK_ITEM_NO", OleDbType.VarWChar, 25);
					return param;
				}
			}

			public static OleDbParameter Type {
				get {
					OleDbParameter param = new OleDbParameter("@SH_TYPE", OleDbType.VarWChar, 10);
					return param;
				}
			}

			public static OleDbParameter Value {
				get {
					// Precision 10 with scale 2 allows eight digits before the point, e.g.
					// 12345678.99.
					OleDbParameter param = new OleDbParameter("@SH_VALUE", OleDbType.Decimal);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
		}
		#endregion
		
        #region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters with matching sizes, used by the filter tear-off and
		/// the Oracle commands; the table description helpers read only the OLE DB set.
		/// </summary>
		protected class ParametersOracle {
			public static OracleParameter BorrowerBarcode {
				get {
					OracleParameter param = new OracleParameter("@SH_BOR_NO", OracleDbType.NVarchar2, 25);
					return param;
				}
			}

			public static OracleParameter Comments {
				get {
					OracleParameter param = new OracleParameter("@SH_COMMENTS", OracleDbType.NVarchar2, 254);
					return param;
				}
			}

			public static OracleParameter Date {
				get {
					// Oracle's Date type is used here where the OLE DB set uses DBTimeStamp for
					// the same column.
					OracleParameter param = new OracleParameter("@SH_DATE", OracleDbType.Date);
					return param;
				}
			}

			public static OracleParameter ReservationId {
				get {
					OracleParameter param = new OracleParameter("@SH_RES_NO", OracleDbType.Int32);
					return param;
				}
			}

			public static OracleParameter StockitemBarcode {
				get {
					OracleParameter param = new OracleParameter("@SH_STK_ITEM_NO", OracleDbType.NVarchar2, 25);
					return param;
				}
			}

			public static OracleParameter Type {
				get {
					OracleParameter param = new OracleParameter("@SH_TYPE", OracleDbType.NVarchar2, 10);
					return param;
				}
			}

			public static OracleParameter Value {
				get {
					OracleParameter param = new OracleParameter("@SH_VALUE", OracleDbType.Decimal);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
		}
		#endregion

		#region CodeGenerated
		/// <summary>
		/// Static code lists found by property name through reflection; a property named after a
		/// column makes that column a code column. Only Type has one.
		/// </summary>
		public class _StockitemHistoryCodes {
            public static Dictionary<string, string> Type {
                get {
                    // Built anew on each read, so callers cannot change a shared list; a repeated
                    // key in the initializer would throw when the getter runs.
                    return new Dictionary<string, string> {
                        {"ORDER","ORDER"}
,                        {"PRICE","PRICE"}
,                        {"TRANSFER","TRANSFER"}
,                        {"RENEW","RENEW"}
,                        {"RETURN","RETURN"}
,                        {"ISSUE","ISSUE"}
,                        {"INHOUSE","INHOUSE"}
,                        {"RES.HIST","RES.HIST"}
                    };
                }
            }
        }
		#endregion
		
		#region CodeValues
        /// <summary>
        /// Instantiated by GetCodeColumnData through reflection using the four-string constructor;
        /// each property named after a column supplies that column's code values.
        /// </summary>
        public class _StockitemHistoryCodeValues : DataEntityCodes {
			private Dictionary<Object, Object> typeValues;
			private string db = string.Empty;

			/// <summary>
			/// Parameterless form that leaves the connection strings unset.
			/// </summary>
			public _StockitemHistoryCodeValues() {
			    this.db = string.Empty;
			}

			/// <summary>
			/// Keeps the four connection strings in the inherited properties, where the base
			/// lookups can reach them.
			/// </summary>
			public _StockitemHistoryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
			    this.db = string.Empty;
			    this.ConnectStringCAT = connectionStringCAT;
			    this.ConnectStringLIB = connectionStringLIB;
			    this.ConnectStringLOCAL = connectionStringLOCAL;
			    this.ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// Built on the first read from the static Type list through the inherited
			/// GetStaticLookup and cached for this instance.
			/// </summary>
			public Dictionary<Object, Object> Type {
				get {
					if (this.typeValues == null) {
						this.typeValues = this.GetStaticLookup(_StockitemHistoryCodes.Type);
					}
					return this.typeValues;
				}
			}
        }
        #endregion
	}
}
