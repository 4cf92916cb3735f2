/*
 * Maps rows of the LOC_HOURS table onto a data entity and builds the SQL that saves them, for both
 * an OLE DB and an Oracle client. Typed properties read and write the current row through the base
 * class, keyed by the database column names held in ColumnNames. The Where, Aggregate and Having
 * objects are created lazily on first access, and they register query parameters with the entity's
 * Query as their column properties are read; FlushData discards them so the next access starts
 * fresh. The insert, update and delete builders bind positional placeholders to row columns, and
 * they locate existing rows by the original day and location values. Reflection over ColumnNames,
 * ColumnDBNames, Parameters and the nested code classes turns the column list into Table metadata,
 * and for LocationCode it adds a description column filled from a lookup.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'LOC_HOURS' table
	/// </summary>

	public abstract class _LocationHours : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the table name and database that the base class works against. CodeColumns = true
		/// switches on the code-lookup paths in GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns; with it false, all three return empty results or skip the code step.
		/// </summary>
		public _LocationHours()
		{
			this.Table = "LOC_HOURS";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			CodeColumns = true;
		}
	
		#region Properties

		/// <summary>
		/// Each typed property reads and writes the current row by its database column name from
		/// ColumnNames, so CloseHour goes through LH_CLOSE_HOUR. The four integer columns are
		/// exposed as nullable ints.
		/// </summary>
		public System.Nullable< int> CloseHour
		{
			get
			{
				return base.GetInt(ColumnNames.CloseHour);
			}
			set
			{
				base.SetInt(ColumnNames.CloseHour, value);
			}
		}

		public System.Nullable< int> CloseMinute
		{
			get
			{
				return base.GetInt(ColumnNames.CloseMinute);
			}
			set
			{
				base.SetInt(ColumnNames.CloseMinute, value);
			}
		}

		/// <summary>
		/// DayOfWeek (LH_DAY) and LocationCode (LH_LOCATION) are the two columns the update and
		/// delete commands below use to find the stored row.
		/// </summary>
		public string DayOfWeek
		{
			get
			{
				return base.GetString(ColumnNames.DayOfWeek);
			}
			set
			{
				base.SetString(ColumnNames.DayOfWeek, value);
			}
		}

		public string LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode);
			}
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}

		public System.Nullable< int> OpenHour
		{
			get
			{
				return base.GetInt(ColumnNames.OpenHour);
			}
			set
			{
				base.SetInt(ColumnNames.OpenHour, value);
			}
		}

		public System.Nullable< int> OpenMinute
		{
			get
			{
				return base.GetInt(ColumnNames.OpenMinute);
			}
			set
			{
				base.SetInt(ColumnNames.OpenMinute, value);
			}
		}

		#endregion
	
		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions for this entity. Each column property gets its parameter once
		/// through TearOff and then returns that same cached object, so reading Where.DayOfWeek
		/// twice registers only one condition with the Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so the tear-off can reach its ConnectionString and Query.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter CloseHour
			{
				get 
				{ 
					// The cache lives in this WhereClause instance. After FlushData replaces the
					// clause, the next read registers a new parameter.
					if(whereParameterCloseHour == null)
					{
						whereParameterCloseHour = TearOff.CloseHour;
					}
					return whereParameterCloseHour; 
				}
			}

			public Talratix.Data.Core.WhereParameter CloseMinute
			{
				get 
				{ 
					if(whereParameterCloseMinute == null)
					{
						whereParameterCloseMinute = TearOff.CloseMinute;
					}
					return whereParameterCloseMinute; 
				}
			}

			public Talratix.Data.Core.WhereParameter DayOfWeek
			{
				get 
				{ 
					if(whereParameterDayOfWeek == null)
					{
						whereParameterDayOfWeek = TearOff.DayOfWeek;
					}
					return whereParameterDayOfWeek; 
				}
			}

			public Talratix.Data.Core.WhereParameter LocationCode
			{
				get 
				{ 
					if(whereParameterLocationCode == null)
					{
						whereParameterLocationCode = TearOff.LocationCode;
					}
					return whereParameterLocationCode; 
				}
			}

			public Talratix.Data.Core.WhereParameter OpenHour
			{
				get 
				{ 
					if(whereParameterOpenHour == null)
					{
						whereParameterOpenHour = TearOff.OpenHour;
					}
					return whereParameterOpenHour; 
				}
			}

			public Talratix.Data.Core.WhereParameter OpenMinute
			{
				get 
				{ 
					if(whereParameterOpenMinute == null)
					{
						whereParameterOpenMinute = TearOff.OpenMinute;
					}
					return whereParameterOpenMinute; 
				}
			}

			/// <summary>
			/// The tear-off is created once per clause and shared by all the cached column
			/// properties. To put a second condition on the same column, read the tear-off's
			/// property directly, because every read there creates and registers a new parameter.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Uncached side of the where clause. Every property read builds a new WhereParameter
			/// for its column, adds it to the owning entity's Query and returns it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter CloseHour
				{
					get
					{
						// The parameter type depends on the entity's connection string, so
						// ConnectionString must be set before any of these properties is read,
						// because Contains is called on it.
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						// When the connection string contains the text CONNECT_DATA=, the Oracle
						// parameter definition is used; otherwise the OLE DB one is used. Either
						// way the column name comes from ColumnNames.
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.CloseHour, _LocationHours.ParametersOracle.CloseHour);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.CloseHour, _LocationHours.Parameters.CloseHour);
						}
						// Registration happens inside the getter, so simply reading the property
						// adds the condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				/// <summary>
				/// The remaining tear-off properties follow the same branch-and-register steps as
				/// CloseHour, each with its own column and parameter definitions.
				/// </summary>
				public Talratix.Data.Core.WhereParameter CloseMinute
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.CloseMinute, _LocationHours.ParametersOracle.CloseMinute);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.CloseMinute, _LocationHours.Parameters.CloseMinute);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				public Talratix.Data.Core.WhereParameter DayOfWeek
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.DayOfWeek, _LocationHours.ParametersOracle.DayOfWeek);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.DayOfWeek, _LocationHours.Parameters.DayOfWeek);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.LocationCode, _LocationHours.ParametersOracle.LocationCode);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.LocationCode, _LocationHours.Parameters.LocationCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				public Talratix.Data.Core.WhereParameter OpenHour
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.OpenHour, _LocationHours.ParametersOracle.OpenHour);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.OpenHour, _LocationHours.Parameters.OpenHour);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				public Talratix.Data.Core.WhereParameter OpenMinute
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamter = null;
						string connection = this.whereClause.entity.ConnectionString;			
						if (connection.Contains("CONNECT_DATA="))
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.OpenMinute, _LocationHours.ParametersOracle.OpenMinute);
						}
						else
						{
							whereParamter = new Talratix.Data.Core.WhereParameter(_LocationHours.ColumnNames.OpenMinute, _LocationHours.Parameters.OpenMinute);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParamter);
						return whereParamter;
					}
				}

				/// <summary>
				/// Back reference to the owning clause. The getters go through it to reach the
				/// entity.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// The entity whose Query receives the parameters, set once by the constructor.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// One cached parameter per column, each null until the first read of the matching
			/// WhereClause property.
			/// </summary>
			private Talratix.Data.Core.WhereParameter whereParameterCloseHour;
			private Talratix.Data.Core.WhereParameter whereParameterCloseMinute;
			private Talratix.Data.Core.WhereParameter whereParameterDayOfWeek;
			private Talratix.Data.Core.WhereParameter whereParameterLocationCode;
			private Talratix.Data.Core.WhereParameter whereParameterOpenHour;
			private Talratix.Data.Core.WhereParameter whereParameterOpenMinute;
			
		}

		/// <summary>
		/// Lazily creates the where clause bound to this entity. FlushData clears the field, so a
		/// new clause is made after a flush.
		/// </summary>
		public _LocationHours.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _LocationHours.WhereClause(this);
				}
				
				return whereClause;
			}
		}

		private _LocationHours.WhereClause whereClause;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Uses the same caching scheme as WhereClause. Its tear-off builds an AggregateParameter
		/// from the column name alone, with no Oracle or OLE DB branch, and adds it via
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity whose Query receives the aggregate parameters.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter CloseHour
			{
				get
				{
					if(aggregateParamterCloseHour == null)
					{
						aggregateParamterCloseHour = TearOff.CloseHour;
					}
					return aggregateParamterCloseHour; 
				}
			}

			public Talratix.Data.Core.AggregateParameter CloseMinute
			{
				get
				{
					if(aggregateParamterCloseMinute == null)
					{
						aggregateParamterCloseMinute = TearOff.CloseMinute;
					}
					return aggregateParamterCloseMinute; 
				}
			}

			public Talratix.Data.Core.AggregateParameter DayOfWeek
			{
				get
				{
					if(aggregateParamterDayOfWeek == null)
					{
						aggregateParamterDayOfWeek = TearOff.DayOfWeek;
					}
					return aggregateParamterDayOfWeek; 
				}
			}

			public Talratix.Data.Core.AggregateParameter LocationCode
			{
				get
				{
					if(aggregateParamterLocationCode == null)
					{
						aggregateParamterLocationCode = TearOff.LocationCode;
					}
					return aggregateParamterLocationCode; 
				}
			}

			public Talratix.Data.Core.AggregateParameter OpenHour
			{
				get
				{
					if(aggregateParamterOpenHour == null)
					{
						aggregateParamterOpenHour = TearOff.OpenHour;
					}
					return aggregateParamterOpenHour; 
				}
			}

			public Talratix.Data.Core.AggregateParameter OpenMinute
			{
				get
				{
					if(aggregateParamterOpenMinute == null)
					{
						aggregateParamterOpenMinute = TearOff.OpenMinute;
					}
					return aggregateParamterOpenMinute; 
				}
			}

			/// <summary>
			/// Created once per clause. Reading its properties directly bypasses the per-column
			/// cache.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Each read creates a new AggregateParameter and registers it, so repeated reads
			/// through the tear-off add repeated aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter CloseHour
				{
					get
					{
						// Only the database column name is passed. No provider-specific parameter
						// object is built here, unlike in the where tear-off.
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.CloseHour);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				public Talratix.Data.Core.AggregateParameter CloseMinute
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.CloseMinute);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				public Talratix.Data.Core.AggregateParameter DayOfWeek
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.DayOfWeek);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				public Talratix.Data.Core.AggregateParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				public Talratix.Data.Core.AggregateParameter OpenHour
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.OpenHour);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				public Talratix.Data.Core.AggregateParameter OpenMinute
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamter = new Talratix.Data.Core.AggregateParameter(_LocationHours.ColumnNames.OpenMinute);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamter);
						return aggregateParamter;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion
			
			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// One cached aggregate per column, each null until first read.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter aggregateParamterCloseHour;
			private Talratix.Data.Core.AggregateParameter aggregateParamterCloseMinute;
			private Talratix.Data.Core.AggregateParameter aggregateParamterDayOfWeek;
			private Talratix.Data.Core.AggregateParameter aggregateParamterLocationCode;
			private Talratix.Data.Core.AggregateParameter aggregateParamterOpenHour;
			private Talratix.Data.Core.AggregateParameter aggregateParamterOpenMinute;
			
		}

		/// <summary>
		/// Created lazily like Where and reset by FlushData.
		/// </summary>
		public _LocationHours.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _LocationHours.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}

		private _LocationHours.AggregateClause aggregateClause;
		#endregion
	
		#region Having Clause
		/// <summary>
		/// Mirrors the aggregate clause. It caches one HavingParameter per column, and each
		/// tear-off read creates a new one and registers it with AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter CloseHour
			{
				get
				{
					if(havingParameterCloseHour == null)
					{
						havingParameterCloseHour = TearOff.CloseHour;
					}
					return havingParameterCloseHour; 
				}
			}

			public Talratix.Data.Core.HavingParameter CloseMinute
			{
				get
				{
					if(havingParameterCloseMinute == null)
					{
						havingParameterCloseMinute = TearOff.CloseMinute;
					}
					return havingParameterCloseMinute; 
				}
			}

			public Talratix.Data.Core.HavingParameter DayOfWeek
			{
				get
				{
					if(havingParameterDayOfWeek == null)
					{
						havingParameterDayOfWeek = TearOff.DayOfWeek;
					}
					return havingParameterDayOfWeek; 
				}
			}

			public Talratix.Data.Core.HavingParameter LocationCode
			{
				get
				{
					if(havingParameterLocationCode == null)
					{
						havingParameterLocationCode = TearOff.LocationCode;
					}
					return havingParameterLocationCode; 
				}
			}

			public Talratix.Data.Core.HavingParameter OpenHour
			{
				get
				{
					if(havingParameterOpenHour == null)
					{
						havingParameterOpenHour = TearOff.OpenHour;
					}
					return havingParameterOpenHour; 
				}
			}

			public Talratix.Data.Core.HavingParameter OpenMinute
			{
				get
				{
					if(havingParameterOpenMinute == null)
					{
						havingParameterOpenMinute = TearOff.OpenMinute;
					}
					return havingParameterOpenMinute; 
				}
			}

			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			/// <summary>
			/// Like the other tear-offs, it does no caching: every property read adds another
			/// having parameter to the entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter CloseHour
				{
					get
					{
						// Built from the database column name only, with no provider branch.
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.CloseHour);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}

				public Talratix.Data.Core.HavingParameter CloseMinute
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.CloseMinute);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}

				public Talratix.Data.Core.HavingParameter DayOfWeek
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.DayOfWeek);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}

				public Talratix.Data.Core.HavingParameter OpenHour
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.OpenHour);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}

				public Talratix.Data.Core.HavingParameter OpenMinute
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamter = new Talratix.Data.Core.HavingParameter(_LocationHours.ColumnNames.OpenMinute);
						this.havingClause.entity.Query.AddHavingParameter(havingParamter);
						return havingParamter;
					}
				}
						
				private HavingClause havingClause;
			}
			#endregion
			
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// One cached having parameter per column, each null until first read.
			/// </summary>
			private Talratix.Data.Core.HavingParameter havingParameterCloseHour;
			private Talratix.Data.Core.HavingParameter havingParameterCloseMinute;
			private Talratix.Data.Core.HavingParameter havingParameterDayOfWeek;
			private Talratix.Data.Core.HavingParameter havingParameterLocationCode;
			private Talratix.Data.Core.HavingParameter havingParameterOpenHour;
			private Talratix.Data.Core.HavingParameter havingParameterOpenMinute;
			
		}

		/// <summary>
		/// Created lazily and reset by FlushData, like Where and Aggregate.
		/// </summary>
		public _LocationHours.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _LocationHours.HavingClause(this);
				}
				
				return havingClause;
			}
		}

		private _LocationHours.HavingClause havingClause;
		#endregion
	
		/// <summary>
		/// Drops the three cached clause objects before the base flush. Later reads of Where,
		/// Aggregate or Having then build new clauses and register new parameters instead of
		/// returning the cached ones.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;		
			havingClause = null;
		
			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name by reading the static property of that
		/// name on ColumnDBNames; "LH_OPEN_HOUR" gives "OpenHour". An unknown name gives an empty
		/// string. The lookup is case-sensitive, so "lh_open_hour" also gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo info = typeof(_LocationHours.ColumnDBNames).GetProperty(colName);
			if (info == null)
			{ return string.Empty; }
			else
			{ return ((string)(info.GetValue(null, null))); }
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName, using ColumnNames: "OpenHour" gives "LH_OPEN_HOUR",
		/// and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo info = typeof(_LocationHours.ColumnNames).GetProperty(colName);
			if (info == null)
			{ return string.Empty; }
			else
			{ return ((string)(info.GetValue(null, null))); }
		}

		/// <summary>
		/// Returns the lookup description for a code column by reading the static property of the
		/// same name on _LocationHoursCodes. Only LocationCode has one, so "DayOfWeek" yields an
		/// empty dictionary, and so does every column when CodeColumns is false. The empty default
		/// lets callers test Count instead of checking for null.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> dictionay = new System.Collections.Generic.Dictionary<string, string>();
			if (CodeColumns == true)
			{
				// The static property builds a new dictionary on every read, so a caller can
				// change the result without affecting later calls.
				System.Reflection.PropertyInfo info = typeof(_LocationHours._LocationHoursCodes).GetProperty(colName);
				if (info != null)
				{ dictionay = (System.Collections.Generic.Dictionary<string, string>)(info.GetValue(null, null)); }
			}	
			return dictionay;
		}

		/// <summary>
		/// Describes the table's columns without touching the database. It makes one Column per
		/// static property of Parameters, with that column's lookup description but empty code
		/// values.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
        {
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// Parameters supplies the column list because each property's OleDbParameter carries
			// the type, size, precision and scale read below.
			System.Reflection.PropertyInfo[] pi = typeof(Parameters).GetProperties();
			if (pi.Length > 0)
			{
				for (int i = 0; i < pi.Length; i++)
				{
					string colName = pi[i].Name;
					string dbColName = GetColumnDBName(colName);
					// Each getter returns a new parameter. For example, DayOfWeek is VarWChar with
					// size 10, giving colType "String" and colSize 10, while CloseHour is Integer,
					// giving "Int32" and size 0.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)pi[i].GetValue(null, null);
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codeColList = GetCodeColumn(colName);														
					Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbColName, colName, colType, colSize, colPrecision, colScale, codeColList, codes);
					columns.Add(column);
				}
			}
			// The Table holds the name LocationHours, the physical name LOC_HOURS and the database
			// name taken from the LIB enum value's ToString.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationHours", "LOC_HOURS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);
			return table;
        }

		/// <summary>
		/// Same as GetTable, except that code values are loaded through GetCodeColumnData. That
		/// method queries the lookup table for code columns using the connection strings passed
		/// here; LocationCode uses the LOCAL one.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] pi = typeof(Parameters).GetProperties();
			if(pi.Length > 0)
			{
				for(int i=0; i<pi.Length; i++)
				{
					string colName = pi[i].Name;
					string dbColName = GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)pi[i].GetValue(null, null);
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codeColList = GetCodeColumn(colName);
					// For a column without a lookup description codeColList is empty, so
					// GetCodeColumnData returns empty values without any database access.
					Talratix.Data.Core.CodeValues codes = GetCodeColumnData(colName, codeColList, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbColName, colName, colType, colSize, colPrecision, colScale, codeColList, codes);
					columns.Add(column);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationHours", "LOC_HOURS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, columns);
			return table;
        }

		/// <summary>
		/// Loads the code-to-description pairs for one column. It runs only when CodeColumns is set
		/// and the description dictionary is not empty; otherwise it returns an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeVal = new Talratix.Data.Core.CodeValues();			
			if (CodeColumns == true)
			{
				if (codes.Count > 0)
				{
					// The nested _LocationHoursCodeValues type is found and built by reflection
					// with the four connection strings. Its property named after the column is
					// then read, and for LocationCode that read runs the lookup.
					System.Type containerType = typeof(_LocationHours);
					System.Type firstDimensionType = containerType.GetNestedType("_LocationHoursCodeValues");
					object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					System.Type[] paramTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					System.Reflection.ConstructorInfo ci = firstDimensionType.GetConstructor(paramTypes);
					object firstDimension = ci.Invoke(parameters);
					// Every column listed in _LocationHoursCodes needs a property of the same name
					// on _LocationHoursCodeValues, otherwise info is null here.
					System.Reflection.PropertyInfo info = typeof(_LocationHours._LocationHoursCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> dictionary = (System.Collections.Generic.Dictionary<object, object>)info.GetValue(firstDimension, null);
					// An empty lookup result adds nothing, so the returned CodeValues stays empty.
					if (dictionary.Count > 0)
					{ codeVal.Add(colName, dictionary); }
				}
			}
			return codeVal;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. It first renames
		/// columns from database names to property names. When CodeColumns and addCodes are both
		/// true, it then adds a "&lt;name&gt;Desc" string column for each code column whose codes
		/// map to different text, and fills that column row by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
			string colName = string.Empty;
			// Renaming runs first because the code step below finds columns by their friendly
			// names. For example, LH_LOCATION becomes LocationCode, and a column with no mapping
			// keeps its name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colName)) { this.DataTable.Columns[i].ColumnName = colName; }
			}
			if (this.CodeColumns == true)
			{
				if(addCodes == true)
				{
					// Passing an already built Table avoids loading the code values from the
					// database again.
					if(seletedTable == null)
					{ seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codes = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool descCol = false;
						// A column is handled only when it has codes and a column of that friendly
						// name is present in the loaded DataTable.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName) == true)
						{
							descCol = false;
							// If every code equals its own description, a Desc column would just
							// repeat the value, so none is added. A single differing pair is
							// enough to add one.
							foreach(System.Collections.Generic.KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(kvp.Key.Equals(kvp.Value) == false) { descCol = true; break; }
							}
							if (descCol == true)
							{
								// LocationCode gets a column named LocationCodeDesc. The codes are
								// stored under that same name so the fill loop can find them from
								// the column name.
								System.Data.DataColumn column = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(column);
								Talratix.Data.Core.CodeValues codesTemp = new Talratix.Data.Core.CodeValues();
								codesTemp.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codes.Add(codesTemp);
							}
						}				
					}				
					// The fill loop runs only if at least one Desc column was added.
					if(codes.Count > 0)
					{ 
						System.Data.DataRow row;
						string colDesc = string.Empty;
						string colValue = string.Empty;
						string colKey = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							row = this.DataTable.Rows[i];
							for(int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Columns are picked by the Desc suffix, and Find then compares
								// names without regard to case. A column ending in Desc that was
								// not added here finds no entry and is left alone.
								if(colDesc.EndsWith("Desc") == true)
								{						
									Talratix.Data.Core.CodeValues codeVal = codes.Find
									(
										delegate(Talratix.Data.Core.CodeValues c)
										{ return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); }
									);
									if (codeVal != null)
									{
										// Removing the last four characters strips the suffix, so
										// "LocationCodeDesc" becomes "LocationCode", the column
										// that holds the code.
										colValue = colDesc.Remove((colDesc.Length - 4));
										// If the source value cannot be cast to string (a DBNull,
										// for instance) or the code lookup fails, the catch copies
										// the raw source value into the Desc column instead.
										try
										{
											colKey = ((string)row[colValue]);
											row[colDesc] = codeVal.Codes[colKey];
										}
										catch { row[colDesc] = row[colValue]; }
									}
								}
							}
						}			
					}
				}
			}
			// The row count is returned whether or not any code columns were added.
			return this.DataTable.Rows.Count;
		}
		
		#region Insert
		/// <summary>
		/// Builds the OLE DB insert used for adapter-driven saves. OLE DB ? placeholders are
		/// positional, so the parameters are added in exactly the order of the column list.
		/// SourceColumn names the row column that feeds each parameter, and Current takes the row's
		/// present values.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into "+base.Table);
			sb.AppendLine("(LH_CLOSE_HOUR, LH_CLOSE_MINUTE, LH_DAY, LH_LOCATION, LH_OPEN_HOUR, LH_OPEN_MINUTE)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter prm = null;
			prm = cmd.Parameters.Add(Parameters.CloseHour);
			prm.SourceColumn = ColumnNames.CloseHour;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.CloseMinute);
			prm.SourceColumn = ColumnNames.CloseMinute;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.DayOfWeek);
			prm.SourceColumn = ColumnNames.DayOfWeek;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.OpenHour);
			prm.SourceColumn = ColumnNames.OpenHour;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.OpenMinute);
			prm.SourceColumn = ColumnNames.OpenMinute;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
		#region Update
		/// <summary>
		/// The new values for all six columns come from the Current row version. The two key
		/// parameters in the WHERE part use Original, so a row whose day or location was edited
		/// still updates the stored row it was read from.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update "+base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("LH_CLOSE_HOUR = ?,");
			sb.AppendLine("LH_CLOSE_MINUTE = ?,");
			sb.AppendLine("LH_DAY = ?,");
			sb.AppendLine("LH_LOCATION = ?,");
			sb.AppendLine("LH_OPEN_HOUR = ?,");
			sb.AppendLine("LH_OPEN_MINUTE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("LH_DAY = ? and");
			sb.AppendLine("LH_LOCATION = ?");
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter prm = null;
			prm = cmd.Parameters.Add(Parameters.CloseHour);
			prm.SourceColumn = ColumnNames.CloseHour;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.CloseMinute);
			prm.SourceColumn = ColumnNames.CloseMinute;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.DayOfWeek);
			prm.SourceColumn = ColumnNames.DayOfWeek;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.OpenHour);
			prm.SourceColumn = ColumnNames.OpenHour;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			prm = cmd.Parameters.Add(Parameters.OpenMinute);
			prm.SourceColumn = ColumnNames.OpenMinute;
			prm.SourceVersion = System.Data.DataRowVersion.Current;

			// These two parameters fill the last two placeholders. Adding them before the SET
			// parameters would shift every value into the wrong column.
			prm = cmd.Parameters.Add(Parameters.DayOfWeek);
			prm.SourceColumn = ColumnNames.DayOfWeek;
			prm.SourceVersion = System.Data.DataRowVersion.Original;

			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Deletes by the original day and location, so the row removed is the one read from the
		/// database even if its key fields were edited in memory.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From "+base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("LH_DAY = ? and");
			sb.AppendLine("LH_LOCATION = ?");
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter prm = null;

			prm = cmd.Parameters.Add(Parameters.DayOfWeek);
			prm.SourceColumn = ColumnNames.DayOfWeek;
			prm.SourceVersion = System.Data.DataRowVersion.Original;

			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Insert Oracle
		/// <summary>
		/// The Oracle insert binds :1 to :6 by position, in the order the parameters are added,
		/// which matches the column list. The parameter names from ParametersOracle do not appear
		/// in the SQL text.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into "+base.Table);
			sb.AppendLine("(LH_CLOSE_HOUR, LH_CLOSE_MINUTE, LH_DAY, LH_LOCATION, LH_OPEN_HOUR, LH_OPEN_MINUTE)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6)");
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] prm = new Oracle.ManagedDataAccess.Client.OracleParameter[6];
			prm[0] = cmd.Parameters.Add(ParametersOracle.CloseHour);
			prm[0].SourceColumn = ColumnNames.CloseHour;
			prm[0].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.CloseMinute);
			prm[1].SourceColumn = ColumnNames.CloseMinute;
			prm[1].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[2] = cmd.Parameters.Add(ParametersOracle.DayOfWeek);
			prm[2].SourceColumn = ColumnNames.DayOfWeek;
			prm[2].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[3] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prm[3].SourceColumn = ColumnNames.LocationCode;
			prm[3].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[4] = cmd.Parameters.Add(ParametersOracle.OpenHour);
			prm[4].SourceColumn = ColumnNames.OpenHour;
			prm[4].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[5] = cmd.Parameters.Add(ParametersOracle.OpenMinute);
			prm[5].SourceColumn = ColumnNames.OpenMinute;
			prm[5].SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		
		#region Update Oracle
		/// <summary>
		/// Same layout as the OLE DB update: :1 to :6 take Current values, and :7 and :8 take the
		/// Original day and location.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update "+base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("LH_CLOSE_HOUR = :1,");
			sb.AppendLine("LH_CLOSE_MINUTE = :2,");
			sb.AppendLine("LH_DAY = :3,");
			sb.AppendLine("LH_LOCATION = :4,");
			sb.AppendLine("LH_OPEN_HOUR = :5,");
			sb.AppendLine("LH_OPEN_MINUTE = :6");
			sb.AppendLine("Where");
			sb.AppendLine("LH_DAY = :7 and");
			sb.AppendLine("LH_LOCATION = :8");
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] prm = new Oracle.ManagedDataAccess.Client.OracleParameter[8];
			prm[0] = cmd.Parameters.Add(ParametersOracle.CloseHour);
			prm[0].SourceColumn = ColumnNames.CloseHour;
			prm[0].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.CloseMinute);
			prm[1].SourceColumn = ColumnNames.CloseMinute;
			prm[1].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[2] = cmd.Parameters.Add(ParametersOracle.DayOfWeek);
			prm[2].SourceColumn = ColumnNames.DayOfWeek;
			prm[2].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[3] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prm[3].SourceColumn = ColumnNames.LocationCode;
			prm[3].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[4] = cmd.Parameters.Add(ParametersOracle.OpenHour);
			prm[4].SourceColumn = ColumnNames.OpenHour;
			prm[4].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[5] = cmd.Parameters.Add(ParametersOracle.OpenMinute);
			prm[5].SourceColumn = ColumnNames.OpenMinute;
			prm[5].SourceVersion = System.Data.DataRowVersion.Current;
			
			prm[6] = cmd.Parameters.Add(ParametersOracle.DayOfWeek);
			prm[6].SourceColumn = ColumnNames.DayOfWeek;
			prm[6].SourceVersion = System.Data.DataRowVersion.Original;
			
			prm[7] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prm[7].SourceColumn = ColumnNames.LocationCode;
			prm[7].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region Delete Oracle
		/// <summary>
		/// Deletes by the original day and location, bound to :1 and :2 in that order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From "+base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("LH_DAY = :1 and");
			sb.AppendLine("LH_LOCATION = :2");
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] prm = new Oracle.ManagedDataAccess.Client.OracleParameter[2];
			prm[0] = cmd.Parameters.Add(ParametersOracle.DayOfWeek);
			prm[0].SourceColumn = ColumnNames.DayOfWeek;
			prm[0].SourceVersion = System.Data.DataRowVersion.Original;
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prm[1].SourceColumn = ColumnNames.LocationCode;
			prm[1].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps each property name to its database column. GetColumnDBName and the where tear-off
		/// read these by name, so each entry must use the same name as the matching Parameters
		/// property.
		/// </summary>
		public class ColumnNames
        {  
            public static string CloseHour
            {
                get { return "LH_CLOSE_HOUR"; }
            }
            public static string CloseMinute
            {
                get { return "LH_CLOSE_MINUTE"; }
            }
            public static string DayOfWeek
            {
                get { return "LH_DAY"; }
            }
            public static string LocationCode
            {
                get { return "LH_LOCATION"; }
            }
            public static string OpenHour
            {
                get { return "LH_OPEN_HOUR"; }
            }
            public static string OpenMinute
            {
                get { return "LH_OPEN_MINUTE"; }
            }
		}
		#endregion	
		
		#region ColumnDBNames
		/// <summary>
		/// Reverse map from database column to property name, read by GetColumnFriendlyName. Each
		/// entry must mirror one in ColumnNames, because SetCodeColumns renames DataTable columns
		/// through it.
		/// </summary>
		public class ColumnDBNames
        {  
            public static string LH_CLOSE_HOUR
            {
                get { return "CloseHour"; }
            }
            public static string LH_CLOSE_MINUTE
            {
                get { return "CloseMinute"; }
            }
            public static string LH_DAY
            {
                get { return "DayOfWeek"; }
            }
            public static string LH_LOCATION
            {
                get { return "LocationCode"; }
            }
            public static string LH_OPEN_HOUR
            {
                get { return "OpenHour"; }
            }
            public static string LH_OPEN_MINUTE
            {
                get { return "OpenMinute"; }
            }
		}
		#endregion	
		
		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions. Each getter returns a new instance on every read, which
		/// the commands rely on because one parameter object can belong to only one parameter
		/// collection. GetTable and GetTableAndCodeValues list these properties, so each one also
		/// defines a column in the table description.
		/// </summary>
		protected class Parameters 
		{		
			public static System.Data.OleDb.OleDbParameter CloseHour 
			{
				get { return new System.Data.OleDb.OleDbParameter("@LH_CLOSE_HOUR", System.Data.OleDb.OleDbType.Integer); }
			}
    
			public static System.Data.OleDb.OleDbParameter CloseMinute 
			{
				get { return new System.Data.OleDb.OleDbParameter("@LH_CLOSE_MINUTE", System.Data.OleDb.OleDbType.Integer); }
			}
    
			public static System.Data.OleDb.OleDbParameter DayOfWeek 
			{
				// Day and location are variable-length Unicode strings of at most 10 and 20
				// characters respectively.
				get { return new System.Data.OleDb.OleDbParameter("@LH_DAY", System.Data.OleDb.OleDbType.VarWChar, 10); }
			}
    
			public static System.Data.OleDb.OleDbParameter LocationCode 
			{
				get { return new System.Data.OleDb.OleDbParameter("@LH_LOCATION", System.Data.OleDb.OleDbType.VarWChar, 20); }
			}
    
			public static System.Data.OleDb.OleDbParameter OpenHour 
			{
				get { return new System.Data.OleDb.OleDbParameter("@LH_OPEN_HOUR", System.Data.OleDb.OleDbType.Integer); }
			}
    
			public static System.Data.OleDb.OleDbParameter OpenMinute 
			{
				get { return new System.Data.OleDb.OleDbParameter("@LH_OPEN_MINUTE", System.Data.OleDb.OleDbType.Integer); }
			}
    
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts with matching types and sizes. They are used by the Oracle commands
		/// and by the where tear-off when the connection string contains CONNECT_DATA=.
		/// </summary>
		protected class ParametersOracle
		{		
			public static Oracle.ManagedDataAccess.Client.OracleParameter CloseHour 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_CLOSE_HOUR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
    
			public static Oracle.ManagedDataAccess.Client.OracleParameter CloseMinute 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_CLOSE_MINUTE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
    
			public static Oracle.ManagedDataAccess.Client.OracleParameter DayOfWeek 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_DAY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); }
			}
    
			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
			}
    
			public static Oracle.ManagedDataAccess.Client.OracleParameter OpenHour 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_OPEN_HOUR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
    
			public static Oracle.ManagedDataAccess.Client.OracleParameter OpenMinute 
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@LH_OPEN_MINUTE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
    
		}
		#endregion
		
		#region _LocationHoursCodes
		/// <summary>
		/// Describes where code descriptions come from for each code column, and GetCodeColumn
		/// returns these dictionaries by property name. ColumnDb and ColumnDescDb are read by
		/// _LocationHoursCodeValues to run the lookup, and Db holds the same LOCAL name that is
		/// passed to GetConnectString there.
		/// </summary>
		public class _LocationHoursCodes
		{
			public _LocationHoursCodes()
			{
			}
			
			public static System.Collections.Generic.Dictionary<string, string> LocationCode
			{
			    get
			    {
					System.Collections.Generic.Dictionary<string, string> col =
					new System.Collections.Generic.Dictionary<string, string>
					{
						{ "Db", "LOCAL" },
						{ "Table", "LibraryLocations" },
						{ "Column", "Code" },
						{ "ColumnDesc", "Name" },
						{ "TableDb", "LIB_LOCATIONS" },
						{ "ColumnDb", "LL_CODE" },
						{ "ColumnDescDb", "LL_NAME" }
					};
					return col;
				}
			}
			
		}
		
		#endregion
		
		#region _LocationHoursCodeValues
		/// <summary>
		/// Loads code values over the connection strings given to its constructor.
		/// GetCodeColumnData creates it by reflection through the four-string constructor, so that
		/// signature must stay as it is.
		/// </summary>
		public class _LocationHoursCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			public _LocationHoursCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the base class so GetConnectString can pick
			/// one by name.
			/// </summary>
			public _LocationHoursCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			private System.Collections.Generic.Dictionary<object, object> locationCodeValues;
			private string db = string.Empty;
			/// <summary>
			/// The lookup runs on the first read and is cached in locationCodeValues for this
			/// instance. Because GetCodeColumnData builds a new instance on each call, each of
			/// those calls queries again.
			/// </summary>
			public System.Collections.Generic.Dictionary<object, object> LocationCode
			{
				get
				{ 
					if (locationCodeValues == null)
					{
						_LocationHours_CodesLookup codeValues = new _LocationHours_CodesLookup("LIB_LOCATIONS");
						// Runs the lookup against LIB_LOCATIONS over the LOCAL connection, passing
						// the code and description column names LL_CODE and LL_NAME from
						// _LocationHoursCodes.
						locationCodeValues = codeValues.GetLookup(this.GetConnectString("LOCAL"), _LocationHoursCodes.LocationCode["ColumnDb"], _LocationHoursCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
			
		}
		#endregion
	}
}
