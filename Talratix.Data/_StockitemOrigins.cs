/*
 * Maps the STK_ITEM_ORIGINS table onto a DataEntity whose typed properties read and write row
 * values through the base GetString, SetString, GetDecimal and SetDecimal helpers, each keyed by a
 * ColumnNames entry. Nested Where, Aggregate and Having builders add conditions to the entity's
 * Query. Each builder is created lazily and caches one parameter per column until FlushData
 * discards it. Insert, update and delete commands are built twice: for OLE DB with "?" markers and
 * for Oracle with ":n" markers, both keyed on STO_ITEM_ORIGIN. Reflection over ColumnNames,
 * ColumnDBNames and Parameters drives name translation, table metadata and the optional
 * description columns added by SetCodeColumns.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;


namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'STK_ITEM_ORIGINS' table
	/// </summary>
	public abstract class _StockitemOrigins : Talratix.Data.Core.DataEntity
	{
		
		/// <summary>
		/// Sets the table this entity maps to and turns code-column lookup off.
		/// </summary>
		public _StockitemOrigins()
		{
			// The Create*Command methods splice this name straight into their SQL text, e.g.
			// "Insert Into STK_ITEM_ORIGINS", so it must be the exact table name.
			base.Table = "STK_ITEM_ORIGINS";
			base.IsView = false;
			// GetTable and GetTableAndCodeValues report TalratixDatabase.LOCAL as the table's
			// database, so this value and theirs must be changed together.
			base.DatabaseValue = TalratixDatabase.LOCAL;
			// With this false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns.
			base.CodeColumns = false;
		}	
		#region Database Properties
		/// <summary>
		/// A flag column stored as text; both parameter factories declare it with size 1.
		/// </summary>
		public string AllowDepreciation
		{
			get
			{
				// The key passed to the base getter is the database column name "STO_ALLOW_DEPR",
				// not the property name.
				return base.GetString(_StockitemOrigins.ColumnNames.AllowDepreciation);
			}			
			set
			{
				// The getter and setter share one ColumnNames key, so editing that entry changes
				// both sides together.
				base.SetString(_StockitemOrigins.ColumnNames.AllowDepreciation, value);
			}
		}
	 
		/// <summary>
		/// The key column: every update and delete command finds its row by STO_ITEM_ORIGIN, and
		/// both parameter factories size it at 3 characters.
		/// </summary>
		public string Code
		{
			get
			{
				// Read by database name "STO_ITEM_ORIGIN"; the friendly name "Code" is used only
				// for the renamed DataTable columns and the reflection lookups.
				return base.GetString(_StockitemOrigins.ColumnNames.Code);
			}			
			set
			{
				base.SetString(_StockitemOrigins.ColumnNames.Code, value);
			}
		}
	 
		/// <summary>
		/// Another one-character flag column, STO_KEEP_DEPR_HIST, with size 1 in both parameter
		/// factories.
		/// </summary>
		public string KeepDepreciationHistory
		{
			get
			{
				return base.GetString(_StockitemOrigins.ColumnNames.KeepDepreciationHistory);
			}			
			set
			{
				base.SetString(_StockitemOrigins.ColumnNames.KeepDepreciationHistory, value);
			}
		}
	 
		/// <summary>
		/// The only numeric column. It is typed as a nullable decimal, so the base getter can hand
		/// back null instead of a number, and both parameter factories declare precision 10 and
		/// scale 2.
		/// </summary>
		public System.Decimal? NearestDollar
		{
			get
			{
				// Uses the decimal helpers rather than the string ones, matching the Decimal
				// parameter types used for this column in both command flavours.
				return base.GetDecimal(_StockitemOrigins.ColumnNames.NearestDollar);
			}			
			set
			{
				base.SetDecimal(_StockitemOrigins.ColumnNames.NearestDollar, value);
			}
		}
	 
		/// <summary>
		/// The property is named Name, but it maps to the column STO_ORIGIN_DESC, which both
		/// parameter factories size at 50 characters.
		/// </summary>
		public string Name
		{
			get
			{
				return base.GetString(_StockitemOrigins.ColumnNames.Name);
			}			
			set
			{
				base.SetString(_StockitemOrigins.ColumnNames.Name, value);
			}
		}
	 
		/// <summary>
		/// A one-character flag column, STO_ROUND_DOWN, handled the same way as RoundUp below.
		/// </summary>
		public string RoundDown
		{
			get
			{
				return base.GetString(_StockitemOrigins.ColumnNames.RoundDown);
			}			
			set
			{
				base.SetString(_StockitemOrigins.ColumnNames.RoundDown, value);
			}
		}
	 
		/// <summary>
		/// A one-character flag column, STO_ROUND_UP, declared with size 1 for both OLE DB and
		/// Oracle.
		/// </summary>
		public string RoundUp
		{
			get
			{
				return base.GetString(_StockitemOrigins.ColumnNames.RoundUp);
			}			
			set
			{
				base.SetString(_StockitemOrigins.ColumnNames.RoundUp, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions on the owning entity's query, one per column, with parameters
		/// chosen for the connection type.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity as the base DataEntity type. Its ConnectionString picks the
			/// parameter flavour and its Query receives the conditions; the tear-off reaches both
			/// through this field.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity; 
			}
			
			/// <summary>
			/// Private, yet WhereParameterTearOff reads it as whereClause.entity; this compiles
			/// because a nested type may access the private members of its enclosing type.
			/// </summary>
			Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter AllowDepreciation
			{
				get
				{		
					// The parameter is cached, so repeated access returns the same condition
					// instead of adding another one to the query.
					if(this.allowDepreciation == null)
					{
						this.allowDepreciation = TearOff.AllowDepreciation;
					}
					return this.allowDepreciation;
				}
			}
			
			/// <summary>
			/// Same pattern as AllowDepreciation: the first read builds and registers a condition
			/// on STO_ITEM_ORIGIN through the tear-off, and later reads return that instance.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{		
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					return this.code;
				}
			}
			
			/// <summary>
			/// The first read registers one condition on STO_KEEP_DEPR_HIST; after that the cached
			/// instance is returned until the clause is discarded.
			/// </summary>
			public Talratix.Data.Core.WhereParameter KeepDepreciationHistory
			{
				get
				{		
					if(this.keepDepreciationHistory == null)
					{
						this.keepDepreciationHistory = TearOff.KeepDepreciationHistory;
					}
					return this.keepDepreciationHistory;
				}
			}
			
			/// <summary>
			/// The condition registered here uses the decimal parameter, with precision 10 and
			/// scale 2, for whichever provider the connection string selects.
			/// </summary>
			public Talratix.Data.Core.WhereParameter NearestDollar
			{
				get
				{		
					if(this.nearestDollar == null)
					{
						this.nearestDollar = TearOff.NearestDollar;
					}
					return this.nearestDollar;
				}
			}
			
			/// <summary>
			/// Filters on STO_ORIGIN_DESC, the column behind the Name property, and not on a column
			/// literally called NAME.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{		
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					return this.name;
				}
			}
			
			/// <summary>
			/// Lazily registers one condition on STO_ROUND_DOWN and reuses it on later reads.
			/// </summary>
			public Talratix.Data.Core.WhereParameter RoundDown
			{
				get
				{		
					if(this.roundDown == null)
					{
						this.roundDown = TearOff.RoundDown;
					}
					return this.roundDown;
				}
			}
			
			/// <summary>
			/// Lazily registers one condition on STO_ROUND_UP and reuses it on later reads.
			/// </summary>
			public Talratix.Data.Core.WhereParameter RoundUp
			{
				get
				{		
					if(this.roundUp == null)
					{
						this.roundUp = TearOff.RoundUp;
					}
					return this.roundUp;
				}
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this clause; FlushData drops the whole
			/// clause, so a fresh one follows.
			/// </summary>
			public _StockitemOrigins.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Passing this clause lets the tear-off reach the entity through
						// whereClause.entity, for both the connection-string test and the query.
						tearOff = new _StockitemOrigins.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Keeps no cache, unlike WhereClause. Each property read builds and registers a fresh
			/// condition, so reading TearOff.Code twice gives two separate conditions on the same
			/// column, such as the two bounds of a range.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The clause passed in must not be null, because every property dereferences
				/// whereClause.entity when it is read.
				/// </summary>
				public WhereParameterTearOff(_StockitemOrigins.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter AllowDepreciation
				{
					get
					{
						// Assigned in exactly one of the two branches below, so the compiler sees
						// it as definitely assigned before AddWhereParameter.
						Talratix.Data.Core.WhereParameter where;
                        // A connection string holding "CONNECT_DATA=" is taken as Oracle, so
                        // Oracle parameters are used; any other string gets OLE DB parameters. The
                        // same test is repeated in every tear-off property below.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.AllowDepreciation, _StockitemOrigins.ParametersOracle.AllowDepreciation);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.AllowDepreciation, _StockitemOrigins.Parameters.AllowDepreciation);

                        }
					
						// Every read of a tear-off property registers a new parameter on the
						// query, so reading it twice adds two conditions. The cached properties of
						// WhereClause read it only once per clause.
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// The OLE DB parameter is VarWChar and the Oracle one is NVarchar2, both of size
				/// 3, so the condition carries the same length for either provider.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        // String.Contains is an ordinal, case-sensitive test, so a connection
                        // string written with lower-case "connect_data=" takes the OLE DB branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.Code, _StockitemOrigins.ParametersOracle.Code);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.Code, _StockitemOrigins.Parameters.Code);

                        }
					
						// Registers the condition before returning it, so a caller that reads the
						// property but ignores the result still changes the query.
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Built from the single-character flag parameters, NVarchar2 or VarWChar of size
				/// 1, according to the same connection test.
				/// </summary>
				public Talratix.Data.Core.WhereParameter KeepDepreciationHistory
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.KeepDepreciationHistory, _StockitemOrigins.ParametersOracle.KeepDepreciationHistory);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.KeepDepreciationHistory, _StockitemOrigins.Parameters.KeepDepreciationHistory);

                        }
					
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Both branches pass a decimal parameter with precision 10 and scale 2, so only
				/// the provider type differs.
				/// </summary>
				public Talratix.Data.Core.WhereParameter NearestDollar
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.NearestDollar, _StockitemOrigins.ParametersOracle.NearestDollar);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.NearestDollar, _StockitemOrigins.Parameters.NearestDollar);

                        }
					
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Uses the 50-character parameter for STO_ORIGIN_DESC in either branch.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.Name, _StockitemOrigins.ParametersOracle.Name);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.Name, _StockitemOrigins.Parameters.Name);

                        }
					
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Same connection test and registration as the other tear-off properties, applied
				/// to STO_ROUND_DOWN.
				/// </summary>
				public Talratix.Data.Core.WhereParameter RoundDown
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.RoundDown, _StockitemOrigins.ParametersOracle.RoundDown);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.RoundDown, _StockitemOrigins.Parameters.RoundDown);

                        }
					
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Same connection test and registration as the other tear-off properties, applied
				/// to STO_ROUND_UP.
				/// </summary>
				public Talratix.Data.Core.WhereParameter RoundUp
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.RoundUp, _StockitemOrigins.ParametersOracle.RoundUp);

                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_StockitemOrigins.ColumnNames.RoundUp, _StockitemOrigins.Parameters.RoundUp);

                        }
					
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				/// <summary>
				/// Public, unlike the matching field in the aggregate tear-off. The tear-off
				/// properties use it to reach the owning clause's entity.
				/// </summary>
				public _StockitemOrigins.WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// Each of these caches stays null until its property is first read. They are never
			/// reset one at a time; FlushData drops the whole WhereClause instead.
			/// </summary>
			private Talratix.Data.Core.WhereParameter allowDepreciation; 
			private Talratix.Data.Core.WhereParameter code; 
			private Talratix.Data.Core.WhereParameter keepDepreciationHistory; 
			private Talratix.Data.Core.WhereParameter nearestDollar; 
			private Talratix.Data.Core.WhereParameter name; 
			private Talratix.Data.Core.WhereParameter roundDown; 
			private Talratix.Data.Core.WhereParameter roundUp; 
			/// <summary>
			/// Backing field for TearOff; a single tear-off serves every WhereClause property of
			/// this clause.
			/// </summary>
			private _StockitemOrigins.WhereClause.WhereParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Built on first read and kept until FlushData sets whereClause to null, so every Where
		/// access between flushes goes through the same clause and its cached conditions.
		/// </summary>
		public _StockitemOrigins.WhereClause Where
		{
			get 
			{
				if(whereClause == null)
				{
					whereClause = new _StockitemOrigins.WhereClause(this);
				}
				
				return whereClause; 
			}
		}
		
		private _StockitemOrigins.WhereClause whereClause;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Builds aggregate expressions on the owning entity's query; unlike WHERE, this does not
		/// depend on the connection type.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The entity's Query receives each aggregate; no connection string is consulted,
			/// because AggregateParameter takes only a column name.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private to AggregateClause, yet the nested tear-off reads it as
			/// aggregateClause.entity, which nested-type access allows.
			/// </summary>
			Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// The first read adds one aggregate on STO_ALLOW_DEPR through the tear-off; later
			/// reads return the cached instance.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter AllowDepreciation
			{
				get
				{	
					if(this.allowDepreciation == null)
					{
						this.allowDepreciation = TearOff.AllowDepreciation;
					}
					return this.allowDepreciation; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_ITEM_ORIGIN, so repeated reads do not add more
			/// aggregates.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{	
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					return this.code; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_KEEP_DEPR_HIST after its first registration.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter KeepDepreciationHistory
			{
				get
				{	
					if(this.keepDepreciationHistory == null)
					{
						this.keepDepreciationHistory = TearOff.KeepDepreciationHistory;
					}
					return this.keepDepreciationHistory; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_NEAREST_DOLL, the only numeric column.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter NearestDollar
			{
				get
				{	
					if(this.nearestDollar == null)
					{
						this.nearestDollar = TearOff.NearestDollar;
					}
					return this.nearestDollar; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_ORIGIN_DESC, the column behind the Name property.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{	
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					return this.name; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_ROUND_DOWN after its first registration.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter RoundDown
			{
				get
				{	
					if(this.roundDown == null)
					{
						this.roundDown = TearOff.RoundDown;
					}
					return this.roundDown; 
				}
			}
			
			/// <summary>
			/// Caches the aggregate for STO_ROUND_UP after its first registration.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter RoundUp
			{
				get
				{	
					if(this.roundUp == null)
					{
						this.roundUp = TearOff.RoundUp;
					}
					return this.roundUp; 
				}
			}
			
			/// <summary>
			/// Created lazily from this clause and reused for every property; it is dropped
			/// together with the clause when FlushData runs.
			/// </summary>
			public _StockitemOrigins.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemOrigins.AggregateClause.AggregateParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// An uncached factory: reading one property twice adds two aggregates on the same
			/// column, for example to compute two functions over it.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_StockitemOrigins.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public Talratix.Data.Core.AggregateParameter AllowDepreciation
				{
					get
					{
						// The aggregate is built from the database column name only; there is no
						// provider-specific parameter, unlike the WHERE tear-off.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.AllowDepreciation);
						// Each read of a tear-off property adds another aggregate to the query;
						// the cached properties above avoid duplicates.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter KeepDepreciationHistory
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.KeepDepreciationHistory);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter NearestDollar
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.NearestDollar);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter RoundDown
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.RoundDown);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter RoundUp
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemOrigins.ColumnNames.RoundUp);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						
						return aggregate;
					}
				}
				
				/// <summary>
				/// Private here, whereas the WHERE tear-off exposes its clause as a public field;
				/// only these properties use it.
				/// </summary>
				private _StockitemOrigins.AggregateClause aggregateClause;
			}
			#endregion
		
			/// <summary>
			/// Each cache stays null until its property is first read, and they are discarded
			/// together with the clause on FlushData.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter allowDepreciation; 
			private Talratix.Data.Core.AggregateParameter code; 
			private Talratix.Data.Core.AggregateParameter keepDepreciationHistory; 
			private Talratix.Data.Core.AggregateParameter nearestDollar; 
			private Talratix.Data.Core.AggregateParameter name; 
			private Talratix.Data.Core.AggregateParameter roundDown; 
			private Talratix.Data.Core.AggregateParameter roundUp; 
			private _StockitemOrigins.AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Created on first read and kept until FlushData clears aggregateClause, so aggregates
		/// added between flushes share one clause.
		/// </summary>
		public _StockitemOrigins.AggregateClause Aggregate
		{
			get 
			{ 
				if(aggregateClause == null)
				{
					aggregateClause = new _StockitemOrigins.AggregateClause(this);
				}
				
				return aggregateClause; 
			}
		}
		
		private _StockitemOrigins.AggregateClause aggregateClause;
		#endregion

        #region Having Clause
        /// <summary>
        /// Builds HAVING conditions on the owning entity's query, caching each column's parameter
        /// the same way as the other clauses.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// The nested HavingParameterTearOff reads this private field through
            /// havingClause.entity, as the other tear-offs do.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// Unlike WhereClause, nothing here reads the entity's connection string, because
            /// HavingParameter is built from the column name alone.
            /// </summary>
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            private Talratix.Data.Core.HavingParameter allowDepreciation;

            private Talratix.Data.Core.HavingParameter code;

            private Talratix.Data.Core.HavingParameter keepDepreciationHistory;

            private Talratix.Data.Core.HavingParameter nearestDollar;

            private Talratix.Data.Core.HavingParameter name;

            private Talratix.Data.Core.HavingParameter roundDown;

            private Talratix.Data.Core.HavingParameter roundUp;

            /// <summary>
            /// The first read registers one HAVING condition on STO_ALLOW_DEPR; later reads return
            /// the cached instance.
            /// </summary>
            public Talratix.Data.Core.HavingParameter AllowDepreciation
            {
                get
                {
                    if ((allowDepreciation == null))
                    {
                        allowDepreciation = TearOff.AllowDepreciation;
                    }
                    return allowDepreciation;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_ITEM_ORIGIN after its first registration.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Code
            {
                get
                {
                    if ((code == null))
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_KEEP_DEPR_HIST after its first registration.
            /// </summary>
            public Talratix.Data.Core.HavingParameter KeepDepreciationHistory
            {
                get
                {
                    if ((keepDepreciationHistory == null))
                    {
                        keepDepreciationHistory = TearOff.KeepDepreciationHistory;
                    }
                    return keepDepreciationHistory;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_NEAREST_DOLL, which pairs naturally with an
            /// aggregate on the same column.
            /// </summary>
            public Talratix.Data.Core.HavingParameter NearestDollar
            {
                get
                {
                    if ((nearestDollar == null))
                    {
                        nearestDollar = TearOff.NearestDollar;
                    }
                    return nearestDollar;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_ORIGIN_DESC, the column behind the Name property.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Name
            {
                get
                {
                    if ((name == null))
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_ROUND_DOWN after its first registration.
            /// </summary>
            public Talratix.Data.Core.HavingParameter RoundDown
            {
                get
                {
                    if ((roundDown == null))
                    {
                        roundDown = TearOff.RoundDown;
                    }
                    return roundDown;
                }
            }

            /// <summary>
            /// Caches the HAVING condition on STO_ROUND_UP after its first registration.
            /// </summary>
            public Talratix.Data.Core.HavingParameter RoundUp
            {
                get
                {
                    if ((roundUp == null))
                    {
                        roundUp = TearOff.RoundUp;
                    }
                    return roundUp;
                }
            }

            /// <summary>
            /// Backing field for TearOff; one tear-off per HavingClause, dropped with the clause on
            /// FlushData.
            /// </summary>
            private _StockitemOrigins.HavingClause.HavingParameterTearOff tearOff;

            public _StockitemOrigins.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if ((tearOff == null))
                    {
                        tearOff = new _StockitemOrigins.HavingClause.HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region HavingParameterTearOff Class

            /// <summary>
            /// Uncached, like the other tear-offs: every property read constructs a HavingParameter
            /// and adds it to the query.
            /// </summary>
            public class HavingParameterTearOff
            {
                private _StockitemOrigins.HavingClause havingClause;

                public HavingParameterTearOff(_StockitemOrigins.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public Talratix.Data.Core.HavingParameter AllowDepreciation
                {
                    get
                    {
                        // Built from the database column name "STO_ALLOW_DEPR" only, with no
                        // provider-specific parameter.
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.AllowDepreciation);
                        // Each read adds another HAVING condition, so use the cached properties of
                        // HavingClause to add it only once.
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter Code
                {
                    get
                    {
                        // Adds a HAVING condition on STO_ITEM_ORIGIN on every read.
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter KeepDepreciationHistory
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.KeepDepreciationHistory);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter NearestDollar
                {
                    get
                    {
                        // Adds a HAVING condition on STO_NEAREST_DOLL on every read.
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.NearestDollar);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter Name
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter RoundDown
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.RoundDown);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter RoundUp
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_StockitemOrigins.ColumnNames.RoundUp);
                        this.havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Declared after the nested class but used like the other clause fields: null until Having
        /// is read, and nulled again by FlushData.
        /// </summary>
        private _StockitemOrigins.HavingClause havingClause;

        /// <summary>
        /// Lazily creates the HavingClause on first read, so HAVING conditions between flushes
        /// accumulate through one clause object.
        /// </summary>
        public _StockitemOrigins.HavingClause Having
        {
            get
            {
                if ((havingClause == null))
                {
                    havingClause = new _StockitemOrigins.HavingClause(this);
                }

                return havingClause;
            }
        }
		
		#region Flush
		/// <summary>
		/// Clears the where, aggregate and having parameters before flushing the data.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the cached clauses forces new ones on next use; otherwise cached parameters
			// would point at conditions of the earlier query.
			this.whereClause = null;
			// The aggregate clause is dropped for the same reason as the where clause, so its
			// cached aggregates are not reused after the flush.
			this.aggregateClause = null;
            // The having clause is dropped too, so the next Having read builds a new clause with
            // empty caches.
            this.havingClause = null;
			// The base flush runs after all three caches are cleared; this override adds only
			// those resets.
			base.FlushData();
		}
		#endregion		
		
		#region Friendly Names
		/// <summary>
		/// Type.GetProperty is case-sensitive here, so "sto_origin_desc" finds nothing and yields
		/// an empty string; a null colName makes GetProperty throw ArgumentNullException.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a property on ColumnDBNames named after the database column, e.g.
			// "STO_ORIGIN_DESC" gives "Name"; an unknown name yields an empty string.
			PropertyInfo friendlyColumnName = typeof(_StockitemOrigins.ColumnDBNames).GetProperty(colName);
				
				if (friendlyColumnName == null)
					return String.Empty;
				
				// A null target is passed because every property of ColumnDBNames is static.
				return (friendlyColumnName.GetValue(null, null) as string);
		}

		/// <summary>
		/// Expects a property name; passing a database column name such as "STO_ORIGIN_DESC" finds
		/// no property and returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// The reverse of GetColumnFriendlyName, e.g. "Name" gives "STO_ORIGIN_DESC"; an
			// unknown name yields an empty string.
			PropertyInfo friendlyColumnName = typeof(_StockitemOrigins.ColumnNames).GetProperty(colName);
				
			if (friendlyColumnName == null)
				return String.Empty;
				
			// Static property read with a null target, as in GetColumnFriendlyName.
			return (friendlyColumnName.GetValue(null, null) as string);
		}
		#endregion

        #region Code Columns Map

        /// <summary>
        /// Keyed by property name, e.g. "Code". When nothing is found, a new empty dictionary is
        /// returned rather than null, so callers can read Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();

            // CodeColumns is false in the constructor, so this map stays empty unless a caller or
            // derived class changes it.
            if (base.CodeColumns)
            {
                // _StockitemOriginsCodes declares no properties, so this lookup finds nothing and
                // the empty map is returned.
                PropertyInfo codeColumnName = typeof(_StockitemOrigins._StockitemOriginsCodes).GetProperty(colName);
                if (codeColumnName != null)
                {
                    // The as cast turns any value that is not a Dictionary<string, string> into
                    // null, and that null is what this method then returns.
                    map = (codeColumnName.GetValue(null, null) as Dictionary<string, string>);
                }

            }

            return map;
        }
        #endregion

        #region Code Columns Data
		
		/// <summary>
		/// Builds one Column per public static property of Parameters. Reflection does not
		/// guarantee property order, so the column order need not match declaration order.
		/// </summary>
		public Table GetTable()
		{
            List<Column> cols = new List<Column>();

            // Column metadata comes from the OLE DB parameter definitions, so type, size,
            // precision and scale follow those factories and not the Oracle ones.
            PropertyInfo[] parameters = typeof(_StockitemOrigins.Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    // For example "NearestDollar", which serves as the friendly name, as the key
                    // into ColumnNames and as the key for the code lookups.
                    string queryVarName = parameters[i].Name;
                    // The property name doubles as the key into ColumnNames, so Parameters and
                    // ColumnNames must keep the same property names.
                    string colName = GetColumnDBName(queryVarName);
                    // Each property of Parameters must return an OleDbParameter; any other type
                    // makes param null and the next line throws.
                    OleDbParameter param = (parameters[i].GetValue(null, null) as OleDbParameter);
                    // The provider derives DbType from the OleDbType, so VarWChar reports "String"
                    // and Decimal reports "Decimal".
                    string colType = param.DbType.ToString();
                    // 1, 3 or 50 for the string columns, and 0 for NearestDollar, whose factory
                    // sets no size.
                    int colSize = param.Size;
                    // 10 and 2 for NearestDollar; the other parameters never set these, so they
                    // stay 0.
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;

                    // GetTable passes an empty CodeValues and makes no database calls;
                    // GetTableAndCodeValues loads real code values instead.
                    Dictionary<String, String> codeMap = GetCodeColumn(queryVarName);
                    CodeValues codevalues = new CodeValues();

                    Column col = new Column(colName, queryVarName, colType, colSize, colPrecision, colScale, codeMap, codevalues);
                    cols.Add(col);
                }
            }

			// The first two arguments are the friendly table name and the database table name,
			// which must match the Table set in the constructor.
			Table table = new Table("StockitemOrigins", "STK_ITEM_ORIGINS", TalratixDatabase.LOCAL.ToString(), false, cols);
			return table;
		}
        
		/// <summary>
		/// Same column walk as GetTable, except that each column's code values come from
		/// GetCodeColumnData, which receives all four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			
			PropertyInfo[] parameters = typeof(_StockitemOrigins.Parameters).GetProperties();
			if (parameters.Length > 0)
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					string queryVarName = parameters[i].Name;
					string colName = GetColumnDBName(queryVarName);
					OleDbParameter param = (parameters[i].GetValue(null, null) as OleDbParameter);
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					
					Dictionary<String, String> codeMap = GetCodeColumn(queryVarName); 
					// With this entity's settings the codes map is empty, so this returns an empty
					// CodeValues without creating the code values class.
					CodeValues codevalues = GetCodeColumnData(queryVarName, codeMap, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column col = new Column(colName, queryVarName, colType, colSize, colPrecision, colScale, codeMap, codevalues);
					cols.Add(col);
				}
			}
			
			Table table = new Table("StockitemOrigins", "STK_ITEM_ORIGINS", TalratixDatabase.LOCAL.ToString(), false, cols);
			return table;
		}
        
        /// <summary>
        /// Returns at most one entry, keyed by colName, holding the code-to-description map read
        /// from a property of the code values class.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cv = new CodeValues();
			
			// With CodeColumns false, or with an empty codes map, no code values are loaded and an
			// empty CodeValues is returned.
			if (base.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type locType = typeof(_StockitemOrigins);
					// GetNestedType without binding flags searches public nested types, and
					// _StockitemOriginsCodeValues is public, so this finds it.
					Type tbl = locType.GetNestedType("_StockitemOriginsCodeValues");
					object[] dbParams= {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					// The type array selects the four-string constructor by signature, so the
					// parameterless one is never chosen here.
					Type[] types = {typeof(string),typeof(string),typeof(string),typeof(string)};
					// Uses the four-string constructor so the code values class receives all four
					// connection strings.
					object obj = tbl.GetConstructor(types).Invoke(dbParams);
				
					// Looks up a property named after the column's property name, e.g. "Code", on
					// the code values class.
					PropertyInfo codeColumnName = typeof(_StockitemOrigins._StockitemOriginsCodeValues).GetProperty(colName);
					// Read from the freshly built instance obj, which holds the four connection
					// strings its constructor stored.
					Dictionary<object, object> columnCodes = (codeColumnName.GetValue(obj, null) as Dictionary<object, object>);
				
					// An empty map is not added, so a column without codes contributes nothing to
					// the returned CodeValues.
					if (columnCodes.Count > 0)
					{
						cv.Add(colName, columnCodes);
					}
				}
			}
			return cv;
		}

        /// <summary>
        /// Works on the base DataTable in place. It first renames columns to their property names;
        /// then, when CodeColumns and addCodes are both on, it appends string columns named
        /// "&lt;Property&gt;Desc" and fills them row by row.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colDescName = String.Empty;
            // Renames database columns to property names, e.g. "STO_ITEM_ORIGIN" becomes "Code";
            // names with no mapping keep their database name.
            for(int i=0; i < DataTable.Columns.Count; i++)
			{
				// For example "STO_ITEM_ORIGIN" gives "Code". A column already renamed, such as
				// "Code", has no ColumnDBNames property, so a second call leaves it unchanged.
				colDescName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!String.IsNullOrEmpty(colDescName))
				{
					DataTable.Columns[i].ColumnName = colDescName;
				}
			}

			if (base.CodeColumns)
			{
				if (addCodes)
				{
					// When no table is passed in, one is built, which queries the code values
					// through the four connection strings.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,  connectionStringLOCAL, connectionStringSTATS);
					}
					// Holds one CodeValues per description column added below; the row pass later
					// finds each entry by matching its CodeColumn against a column name.
					List<CodeValues> addCols = new List<CodeValues>();
					for(int i=0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						// Reset for each column, so one column's decision does not carry over to
						// the next.
						bool setNewCols = false;
						if (col.CodeValues.Codes.Count > 0)
						{
							// The lookup uses the friendly name because the loop above has already
							// renamed the DataTable columns; run out of that order, no column
							// would match.
							if(DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								setNewCols = false;
								foreach(KeyValuePair<string, string> kvp in col.CodeValues.Codes)
								{
									// A description column is added only when some code differs
									// from its description; a map whose keys equal its values
									// would only duplicate the source column.
									if(!kvp.Key.Equals(kvp.Value))
									{
										setNewCols = true;
										break;
									}
								}
								if(setNewCols)
								{
									// For example a source column "Code" gets a new string column
									// "CodeDesc". DataColumnCollection.Add throws if that name
									// already exists, as it does when the same table is processed
									// twice.
									DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(newColumn);
									CodeValues newCV = new CodeValues();
									// The map is keyed by the new column's name so the Find below
									// can pair each "Desc" column with its codes.
									newCV.Add((col.FriendlyName+ "Desc"), col.CodeValues.Codes);
									addCols.Add(newCV);
								}
							}
						}
					}
					
					// When no description column was added, the row pass is skipped entirely.
					if(addCols.Count > 0)
					{
						string codecolumn = String.Empty;
						string colname = String.Empty;
						string codekey =  String.Empty;
						// Visits every column of every row, so the work grows with rows times
						// columns, even though only the added "Desc" columns are filled.
						for(int i=0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow row = base.DataTable.Rows[i];
							for(int j=0; j < base.DataTable.Columns.Count; j++)
							{
								colDescName = base.DataTable.Columns[j].ColumnName;
								if (colDescName.EndsWith("Desc"))
								{
									// Only "Desc" columns that this call added have an entry in
									// addCols; a source column whose own name ends in "Desc" finds
									// no match and is skipped.
									CodeValues code = addCols.Find(c => c.CodeColumn.ToUpper().Equals(colDescName.ToUpper()));
									
									if(code != null)
									{
										// Strips the four characters of "Desc" to get the source
										// column, e.g. "StatusDesc" gives "Status".
										colname = (colDescName.Remove(colDescName.Length - 4));
										// A code missing from the map, a null or DBNull value, or
										// a non-string value throws here; the catch then copies
										// the raw value so the description is never left empty.
										try
										{
											codekey = (string)row[colname];
											// For example, a row whose Code is "X1", with a map
											// entry from "X1" to "First", gets "First" in
											// CodeDesc.
											row[colDescName] = code.Codes[codekey];
											
										}
										catch
										{
											row[colDescName] = row[colname];
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the row count, whether or not any columns were renamed or added.
			return base.DataTable.Rows.Count; 
        }

		#endregion
		
		#region DbCommand
		
        #region OleDbCommand
        /// <summary>
        /// Builds an insert with seven positional markers. Each is tied through SourceColumn to a
        /// DataTable column and reads that row's Current value, which is how a data adapter fills
        /// such parameters.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();

            // this.Table is the name set in the constructor, concatenated into the SQL rather than
            // bound as a parameter.
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(STO_ALLOW_DEPR, STO_ITEM_ORIGIN, STO_KEEP_DEPR_HIST, STO_NEAREST_DOLL, STO_ORIGIN_DESC, STO_ROUND_DOWN, STO_ROUND_UP)");
            sb.AppendLine("Values");
			// OLE DB placeholders are positional, so the parameters below must be added in the
			// same order as this column list.
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?)");

            command.CommandText = sb.ToString();
            OleDbParameter param = null;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.AllowDepreciation);
            // SourceColumn names the DataTable column by its database name, so the rows being
            // saved must carry database column names for the values to be found.
            param.SourceColumn = _StockitemOrigins.ColumnNames.AllowDepreciation;
            // Current is the value after any edits, which is what an insert must write.
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.Code);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.KeepDepreciationHistory);
            param.SourceColumn = _StockitemOrigins.ColumnNames.KeepDepreciationHistory;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.NearestDollar);
            param.SourceColumn = _StockitemOrigins.ColumnNames.NearestDollar;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.Name);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.RoundDown);
            param.SourceColumn = _StockitemOrigins.ColumnNames.RoundDown;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.RoundUp);
            param.SourceColumn = _StockitemOrigins.ColumnNames.RoundUp;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Sets all seven columns, the key included, and finds the row through an eighth marker
        /// bound to the key's Original value.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("STO_ALLOW_DEPR = ?,");
            sb.AppendLine("STO_ITEM_ORIGIN = ?,");
            sb.AppendLine("STO_KEEP_DEPR_HIST = ?,");
            sb.AppendLine("STO_NEAREST_DOLL = ?,");
            sb.AppendLine("STO_ORIGIN_DESC = ?,");
            sb.AppendLine("STO_ROUND_DOWN = ?,");
            sb.AppendLine("STO_ROUND_UP = ?");
            sb.AppendLine("Where");
			// The only WHERE condition is the key, so the statement affects the row or rows stored
			// under the old STO_ITEM_ORIGIN value.
			sb.AppendLine("STO_ITEM_ORIGIN = ?");

            command.CommandText = sb.ToString();
            OleDbParameter param = null;
            // The SET parameters are added in the same order as the SET lines above; moving either
            // side without the other misassigns values.
            param = command.Parameters.Add(_StockitemOrigins.Parameters.AllowDepreciation);
            param.SourceColumn = _StockitemOrigins.ColumnNames.AllowDepreciation;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.Code);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.KeepDepreciationHistory);
            param.SourceColumn = _StockitemOrigins.ColumnNames.KeepDepreciationHistory;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.NearestDollar);
            param.SourceColumn = _StockitemOrigins.ColumnNames.NearestDollar;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.Name);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.RoundDown);
            param.SourceColumn = _StockitemOrigins.ColumnNames.RoundDown;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(_StockitemOrigins.Parameters.RoundUp);
            param.SourceColumn = _StockitemOrigins.ColumnNames.RoundUp;
            param.SourceVersion = DataRowVersion.Current;
			// The code is added again with the Original version for the WHERE placeholder; OLE DB
			// "?" markers are matched by position, so this must stay the last parameter, after the
			// seven SET values.
			param = command.Parameters.Add(_StockitemOrigins.Parameters.Code);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Code;
            // Original rather than Current lets an edit of the code itself update the row stored
            // under the old code instead of matching nothing.
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Removes rows by key alone; the other six columns play no part in the match.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
			sb.AppendLine("STO_ITEM_ORIGIN = ?");

            command.CommandText = sb.ToString();
            OleDbParameter param = null;
			param = command.Parameters.Add(_StockitemOrigins.Parameters.Code);
            param.SourceColumn = _StockitemOrigins.ColumnNames.Code;
            // Deleted rows expose only their Original version, so the key must be read from it.
            param.SourceVersion = DataRowVersion.Original;
            return command;
        }

        /// <summary>
        /// Protected, so outside code cannot use it, yet GetTable and GetTableAndCodeValues still
        /// enumerate its public static properties through typeof.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter AllowDepreciation
            {
                get
                {
                    // Each access builds a new parameter object, because one parameter instance
                    // can belong to only one command collection at a time.
                    return new OleDbParameter("@STO_ALLOW_DEPR", OleDbType.VarWChar, 1);
                }
            }
			
			public static OleDbParameter Code
			{
				get
				{
					// Codes are at most 3 characters; the flag columns hold a single character and
					// the name up to 50.
					return new OleDbParameter("@STO_ITEM_ORIGIN", OleDbType.VarWChar, 3);
				}
			}

            public static OleDbParameter KeepDepreciationHistory
            {
                get
                {
                    // A single-character flag, like AllowDepreciation, RoundDown and RoundUp.
                    return new OleDbParameter("@STO_KEEP_DEPR_HIST", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter NearestDollar
            {
                get
                {
                    // Precision 10 and scale 2 allow up to eight digits before the decimal point
                    // and two after, e.g. 12345678.99.
                    OleDbParameter param = new OleDbParameter("@STO_NEAREST_DOLL", OleDbType.Decimal);
                    param.Precision = 10;
                    param.Scale = 2;
                    return param;
                }
            }

            public static OleDbParameter Name
            {
                get
                {
                    // The widest column, at 50 characters, for the description behind the Name
                    // property.
                    return new OleDbParameter("@STO_ORIGIN_DESC", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter RoundDown
            {
                get
                {
                    return new OleDbParameter("@STO_ROUND_DOWN", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter RoundUp
            {
                get
                {
                    return new OleDbParameter("@STO_ROUND_UP", OleDbType.VarWChar, 1);
                }
            }
        }

        #endregion

        #region OracleDbCommand

        /// <summary>
        /// Oracle twin of CreateInsertCommand: same columns, same order and same Current values,
        /// with ":1" to ":7" markers in place of "?".
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(STO_ALLOW_DEPR, STO_ITEM_ORIGIN, STO_KEEP_DEPR_HIST, STO_NEAREST_DOLL, STO_ORIGIN_DESC, STO_ROUND_DOWN, STO_ROUND_UP)");
            sb.AppendLine("Values");
            // The numbered placeholders are filled in the order the parameters are added, which
            // must follow the column list above.
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");

            command.CommandText = sb.ToString();
            // The array only keeps references to the added parameters so each can be configured;
            // the command's own collection is what gets bound.
            OracleParameter[] param = new OracleParameter[7];
            param[0] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.AllowDepreciation);
            param[0].SourceColumn = _StockitemOrigins.ColumnNames.AllowDepreciation;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Code);
            param[1].SourceColumn = _StockitemOrigins.ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.KeepDepreciationHistory);
            param[2].SourceColumn = _StockitemOrigins.ColumnNames.KeepDepreciationHistory;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.NearestDollar);
            param[3].SourceColumn = _StockitemOrigins.ColumnNames.NearestDollar;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Name);
            param[4].SourceColumn = _StockitemOrigins.ColumnNames.Name;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.RoundDown);
            param[5].SourceColumn = _StockitemOrigins.ColumnNames.RoundDown;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.RoundUp);
            param[6].SourceColumn = _StockitemOrigins.ColumnNames.RoundUp;
            param[6].SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Oracle twin of CreateUpdateCommand, binding eight parameters for the eight numbered
        /// markers.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("STO_ALLOW_DEPR = :1,");
            sb.AppendLine("STO_ITEM_ORIGIN = :2,");
            sb.AppendLine("STO_KEEP_DEPR_HIST = :3,");
            sb.AppendLine("STO_NEAREST_DOLL = :4,");
            sb.AppendLine("STO_ORIGIN_DESC = :5,");
            sb.AppendLine("STO_ROUND_DOWN = :6,");
            sb.AppendLine("STO_ROUND_UP = :7");
            sb.AppendLine("Where");
            sb.AppendLine("STO_ITEM_ORIGIN = :8");

            command.CommandText = sb.ToString();
            // Eight slots: the seven SET values, followed by the key for the WHERE clause.
            OracleParameter[] param = new OracleParameter[8];
            param[0] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.AllowDepreciation);
            param[0].SourceColumn = _StockitemOrigins.ColumnNames.AllowDepreciation;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Code);
            param[1].SourceColumn = _StockitemOrigins.ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.KeepDepreciationHistory);
            param[2].SourceColumn = _StockitemOrigins.ColumnNames.KeepDepreciationHistory;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.NearestDollar);
            param[3].SourceColumn = _StockitemOrigins.ColumnNames.NearestDollar;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Name);
            param[4].SourceColumn = _StockitemOrigins.ColumnNames.Name;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.RoundDown);
            param[5].SourceColumn = _StockitemOrigins.ColumnNames.RoundDown;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.RoundUp);
            param[6].SourceColumn = _StockitemOrigins.ColumnNames.RoundUp;
            param[6].SourceVersion = DataRowVersion.Current;
            // The key is bound a second time with the Original row version so the WHERE finds the
            // row by its old code even when the code itself was changed; Oracle binds by position
            // here, so this must stay the eighth parameter to match ":8".
            param[7] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Code);
            param[7].SourceColumn = _StockitemOrigins.ColumnNames.Code;
            param[7].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Oracle twin of CreateDeleteCommand, with one numbered marker for the key.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("STO_ITEM_ORIGIN = :1");

            command.CommandText = sb.ToString();
            OracleParameter[] param = new OracleParameter[1];
            param[0] = command.Parameters.Add(_StockitemOrigins.ParametersOracle.Code);
            param[0].SourceColumn = _StockitemOrigins.ColumnNames.Code;
            // Deleted rows expose only their Original version, so the key must be read from it.
            param[0].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Mirrors Parameters with Oracle types: NVarchar2 replaces VarWChar, and the decimal keeps
        /// precision 10 and scale 2. It serves the Oracle commands and the Where conditions
        /// whenever the connection string holds "CONNECT_DATA=".
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter AllowDepreciation
            {
                get
                {
                    // These names start with "@", but the commands use positional ":n"
                    // placeholders, so only the order in which they are added matters.
                    return new OracleParameter("@STO_ALLOW_DEPR", OracleDbType.NVarchar2, 1);
                }
            }
            /// <summary>
            /// Size 3, matching the OLE DB definition of the key column.
            /// </summary>
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@STO_ITEM_ORIGIN", OracleDbType.NVarchar2, 3);
                }
            }
            public static OracleParameter KeepDepreciationHistory
            {
                get
                {
                    return new OracleParameter("@STO_KEEP_DEPR_HIST", OracleDbType.NVarchar2, 1);
                }
            }
            public static OracleParameter NearestDollar
            {
                get
                {
                    // Built without a size, as in Parameters; the decimal's width comes from
                    // Precision and Scale alone.
                    OracleParameter param = new OracleParameter("@STO_NEAREST_DOLL", OracleDbType.Decimal);
                    param.Precision = 10;
                    param.Scale = 2;
                    return param;
                }
            }
            public static OracleParameter Name
            {
                get
                {
                    // Size 50, matching the OLE DB definition for STO_ORIGIN_DESC.
                    return new OracleParameter("@STO_ORIGIN_DESC", OracleDbType.NVarchar2, 50);
                }
            }
            public static OracleParameter RoundDown
            {
                get
                {
                    return new OracleParameter("@STO_ROUND_DOWN", OracleDbType.NVarchar2, 1);
                }
            }
            public static OracleParameter RoundUp
            {
                get
                {
                    return new OracleParameter("@STO_ROUND_UP", OracleDbType.NVarchar2, 1);
                }
            }
        }

        #endregion

        #endregion
		
		#region Column Names
		/// <summary>
		/// Maps property names to database column names; reflection in GetColumnDBName and GetTable
		/// reads these by name, so renaming a property changes those lookups.
		/// </summary>
		public class ColumnNames
		{ 
            public static string AllowDepreciation { get { return "STO_ALLOW_DEPR"; } }
            /// <summary>
            /// The key column used by every update and delete WHERE clause, in both command
            /// flavours.
            /// </summary>
            public static string Code { get { return "STO_ITEM_ORIGIN"; } }
            public static string KeepDepreciationHistory { get { return "STO_KEEP_DEPR_HIST"; } }
            public static string NearestDollar { get { return "STO_NEAREST_DOLL"; } }
            /// <summary>
            /// The property and column names differ here, so this entry and STO_ORIGIN_DESC in
            /// ColumnDBNames must be edited together.
            /// </summary>
            public static string Name { get { return "STO_ORIGIN_DESC"; } }
            public static string RoundDown { get { return "STO_ROUND_DOWN"; } }
            public static string RoundUp { get { return "STO_ROUND_UP"; } }
		}
		
		/// <summary>
		/// Reverse of ColumnNames, keyed by database column name, and used by GetColumnFriendlyName
		/// through reflection.
		/// </summary>
		public class ColumnDBNames
		{ 
            /// <summary>
            /// Each entry must be the exact inverse of its ColumnNames entry, or SetCodeColumns
            /// renames a column to a name that the code lookups and GetColumnDBName do not know.
            /// </summary>
            public static string STO_ALLOW_DEPR { get { return "AllowDepreciation"; } }
            public static string STO_ITEM_ORIGIN { get { return "Code"; } }
            public static string STO_KEEP_DEPR_HIST { get { return "KeepDepreciationHistory"; } }
            public static string STO_NEAREST_DOLL { get { return "NearestDollar"; } }
            public static string STO_ORIGIN_DESC { get { return "Name"; } }
            public static string STO_ROUND_DOWN { get { return "RoundDown"; } }
            public static string STO_ROUND_UP { get { return "RoundUp"; } }
        }
		#endregion
		
		#region CodeColumns class
		
		/// <summary>
		/// Declares no members, so the reflection lookup in GetCodeColumn finds nothing for any
		/// name. A code map for a column would be a public static Dictionary&lt;string, string&gt;
		/// property named after that column's property.
		/// </summary>
		public class _StockitemOriginsCodes
        {
		}
		#endregion CodeColumns class
		
		#region CodeValues class
		/// <summary>
		/// GetCodeColumnData creates this class through reflection using the four-string
		/// constructor, so that constructor must keep its signature.
		/// </summary>
		public class _StockitemOriginsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			string db = String.Empty;
			
			#region Constructors
			/// <summary>
			/// Leaves the four connection strings at whatever the base class sets;
			/// GetCodeColumnData never calls this constructor.
			/// </summary>
			public _StockitemOriginsCodeValues()
			{
				
				db = String.Empty;
			}
			
			public _StockitemOriginsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				
				db = String.Empty;
				// The ConnectString properties belong to DataEntityCodes; the CAT, LIB, LOCAL,
				// STATS order here matches the argument order GetCodeColumnData passes.
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
			#endregion
		}
		#endregion CodeValues class
    }
}
