/*
 * Maps rows of the WEB_TASK table to an entity and builds the queries and write commands for it.
 * Typed properties pass ColumnNames values to the base accessors, while ColumnDBNames,
 * GetColumnFriendlyName and GetColumnDBName translate between property names and database names by
 * reflection. Where, Aggregate and Having hand out lazily cached clause objects. Their tear-offs
 * register new parameters on the entity's Query until FlushData discards the caches. GetTable and
 * GetTableAndCodeValues describe the columns by reflecting over Parameters, and SetCodeColumns
 * renames DataTable columns and can add description columns. The insert, update and delete
 * builders bind OLE DB or Oracle parameters by position, with TASK_NO as the key.
 */
namespace Talratix.Data
{
	/// <summary>
	/// This is the base entity for the WEB_TASK table. Its properties read and write columns
	/// through the base accessors. Its nested classes build filter, aggregate and having
	/// parameters, and it supplies OLE DB and Oracle insert, update and delete commands keyed on
	/// TASK_NO.
	/// </summary>
	public abstract class _WebTask : Talratix.Data.Core.DataEntity 
	{
		/// <summary>
		/// Sets the table settings on the base entity before any other member runs. The command
		/// builders read Table to name the target of their Insert, Update and Delete statements, so
		/// the value set here is the table those statements address.
		/// </summary>
		public _WebTask()
		{
			this.Table = "WEB_TASK";
			this.IsView = false;
			// GetTable and GetTableAndCodeValues report the database as TalratixDatabase.CAT on
			// their own and do not read this field, so changing the value here does not change
			// what those two methods report.
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			// Code columns are off, so GetCodeColumn, GetCodeColumnData and SetCodeColumns do no
			// code lookups unless this is changed.
			this.CodeColumns = false;
			// TASK_NO is the key used in the WHERE clauses of the update and delete commands.
			this.UniqueIdColumn = "TASK_NO";
			this.SystabTable = "WEB_TASK_SYSTAB";
			// SystabColumn names the same TASK_NO column that UniqueIdColumn uses as the key.
			this.SystabColumn = "TASK_NO";
		}

		/// <summary>
		/// Each typed property passes the database column name from ColumnNames to the base
		/// accessor rather than its own name. Here the property Description reads and writes the
		/// column TASK_DESCRIPTION.
		/// </summary>
		public string Description
		{
			get
			{
				return base.GetString(_WebTask.ColumnNames.Description);
			}
			set
			{
				base.SetString(_WebTask.ColumnNames.Description, value);
			}
		}

		/// <summary>
		/// The type is DateTime?, so callers of the getter must allow for a null value. The
		/// matching parameters use DBTimeStamp for OLE DB and Date for Oracle.
		/// </summary>
		public System.DateTime? FinishDate
		{
			get
			{
				return base.GetDateTime(_WebTask.ColumnNames.FinishDate);
			}
			set
			{
				base.SetDateTime(_WebTask.ColumnNames.FinishDate, value);
			}
		}

		/// <summary>
		/// The integer properties are int?, so a null can be assigned through the setter as well as
		/// read back from the getter.
		/// </summary>
		public int? ItemsProcessed
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.ItemsProcessed);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.ItemsProcessed, value);
			}
		}

		public int? MaxItems
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.MaxItems);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.MaxItems, value);
			}
		}

		public int? NextId
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.NextId);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.NextId, value);
			}
		}

		/// <summary>
		/// Id reads and writes TASK_NO, which is also UniqueIdColumn. Its value is what the update
		/// and delete commands use to find the stored row.
		/// </summary>
		public int? Id
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.Id);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// TASK_PARAMS has no size on either provider's parameter: LongVarWChar for OLE DB and Long
		/// for Oracle.
		/// </summary>
		public string TaskParameters
		{
			get
			{
				return base.GetString(_WebTask.ColumnNames.TaskParameters);
			}
			set
			{
				base.SetString(_WebTask.ColumnNames.TaskParameters, value);
			}
		}

		public int? SavedFile
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.SavedFile);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.SavedFile, value);
			}
		}

		public int? Serial
		{
			get
			{
				return base.GetInt(_WebTask.ColumnNames.Serial);
			}
			set
			{
				base.SetInt(_WebTask.ColumnNames.Serial, value);
			}
		}

		public System.DateTime? StartDate
		{
			get
			{
				return base.GetDateTime(_WebTask.ColumnNames.StartDate);
			}
			set
			{
				base.SetDateTime(_WebTask.ColumnNames.StartDate, value);
			}
		}

		/// <summary>
		/// Status is bound as a one-character column by the command parameters. The Desc column
		/// that SetCodeColumns can add is built from this column's friendly name, Status.
		/// </summary>
		public string Status
		{
			get
			{
				return base.GetString(_WebTask.ColumnNames.Status);
			}
			set
			{
				base.SetString(_WebTask.ColumnNames.Status, value);
			}
		}

		/// <summary>
		/// Type is declared 50 characters wide in both the OLE DB and the Oracle parameter
		/// definitions.
		/// </summary>
		public string Type
		{
			get
			{
				return base.GetString(_WebTask.ColumnNames.Type);
			}
			set
			{
				base.SetString(_WebTask.ColumnNames.Type, value);
			}
		}

		/// <summary>
		/// Creates the WhereClause on first access and binds it to this entity. Later accesses
		/// return that same object until FlushData sets the field back to null.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return this.whereClause;
			}
		}

		/// <summary>
		/// Follows the same lazy pattern as Where. The AggregateClause it returns registers
		/// aggregates on this entity's Query.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return this.aggregateClause;
			}
		}

		/// <summary>
		/// Follows the same lazy pattern as Where. The HavingClause it returns registers having
		/// parameters on this entity's Query.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return this.havingClause;
			}
		}

		public override void FlushData()
		{
			// The cached clause objects hold parameters already registered with the previous
			// query. They are cleared before the base flush so that the next Where, Aggregate or
			// Having access builds new ones.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Backing caches for Where, Aggregate and Having. A null value means the next access to
		/// that property creates a new clause.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Holds one cached WhereParameter per column and returns it on repeat reads. The
		/// parameters themselves are built by TearOff, which also adds each one to the owning
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that the nested tear-off can reach entity.ConnectionString to
			/// choose a provider and entity.Query to register filters.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			public Talratix.Data.Core.WhereParameter Description
			{
				get 
				{ 
					if(description == null )
					{
						// The parameter is created once and cached, so repeated reads of
						// Where.Description return the same object and add only one filter.
						// FlushData drops the whole clause, which lets the next filter start
						// fresh.
						description = TearOff.Description;
					}
					return this.description; 
				}
			}
			
			/// <summary>
			/// Same caching as Description. The first read builds and registers the filter through
			/// TearOff, and later reads return that object without registering again.
			/// </summary>
			public Talratix.Data.Core.WhereParameter FinishDate
			{
				get 
				{ 
					if(finishDate == null )
					{
						finishDate = TearOff.FinishDate;
					}
					return this.finishDate; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter ItemsProcessed
			{
				get 
				{ 
					if(itemsProcessed == null )
					{
						itemsProcessed = TearOff.ItemsProcessed;
					}
					return this.itemsProcessed; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter MaxItems
			{
				get 
				{ 
					if(maxItems == null )
					{
						maxItems = TearOff.MaxItems;
					}
					return this.maxItems; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter NextId
			{
				get 
				{ 
					if(nextId == null )
					{
						nextId = TearOff.NextId;
					}
					return this.nextId; 
				}
			}
			
			/// <summary>
			/// The filter on TASK_NO, the column used as this entity's key.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Id
			{
				get 
				{ 
					if(id == null )
					{
						id = TearOff.Id;
					}
					return this.id; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter TaskParameters
			{
				get 
				{ 
					if(taskParameters == null )
					{
						taskParameters = TearOff.TaskParameters;
					}
					return this.taskParameters; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter SavedFile
			{
				get 
				{ 
					if(savedFile == null )
					{
						savedFile = TearOff.SavedFile;
					}
					return this.savedFile; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter Serial
			{
				get 
				{ 
					if(serial == null )
					{
						serial = TearOff.Serial;
					}
					return this.serial; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter StartDate
			{
				get 
				{ 
					if(startDate == null )
					{
						startDate = TearOff.StartDate;
					}
					return this.startDate; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter Status
			{
				get 
				{ 
					if(status == null )
					{
						status = TearOff.Status;
					}
					return this.status; 
				}
			}
			
			public Talratix.Data.Core.WhereParameter Type
			{
				get 
				{ 
					if(type == null )
					{
						type = TearOff.Type;
					}
					return this.type; 
				}
			}
			
			/// <summary>
			/// Creates one tear-off per clause on first use and reuses it afterwards. Reading a
			/// column directly through TearOff bypasses the per-column cache above.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get 
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					return this.tearOff;
				}
			}

			/// <summary>
			/// Each getter builds a new WhereParameter for one column, chooses its parameter type
			/// from the connection string, registers it on the query and returns it. The column
			/// name always comes from ColumnNames, whichever provider is chosen.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The clause passed in is the route to the entity. Every getter reads
				/// whereClause.entity, so the tear-off cannot work without it.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}				
		
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// The provider is chosen by testing whether the connection string contains
						// "CONNECT_DATA=". If it does, the filter uses an Oracle parameter; if it
						// does not, it uses an OLE DB parameter. The test is repeated each time
						// this getter runs.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Description, _WebTask.ParametersOracle.Description);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Description, _WebTask.Parameters.Description);
						}
						// Every read of a tear-off property creates a new parameter and registers
						// it with the query. The cached getters on WhereClause call this only once
						// per clause, but calling TearOff directly adds another filter each time.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// For FinishDate the Oracle branch supplies an OracleDbType.Date parameter and the
				/// OLE DB branch supplies a DBTimeStamp parameter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter FinishDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.FinishDate, _WebTask.ParametersOracle.FinishDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.FinishDate, _WebTask.Parameters.FinishDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter ItemsProcessed
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.ItemsProcessed, _WebTask.ParametersOracle.ItemsProcessed);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.ItemsProcessed, _WebTask.Parameters.ItemsProcessed);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter MaxItems
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.MaxItems, _WebTask.ParametersOracle.MaxItems);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.MaxItems, _WebTask.Parameters.MaxItems);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter NextId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.NextId, _WebTask.ParametersOracle.NextId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.NextId, _WebTask.Parameters.NextId);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// The TASK_NO filter is typed Int32 for Oracle and Integer for OLE DB.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Id, _WebTask.ParametersOracle.Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Id, _WebTask.Parameters.Id);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// The TASK_PARAMS filter uses the unsized Long type for Oracle and LongVarWChar
				/// for OLE DB.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TaskParameters
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.TaskParameters, _WebTask.ParametersOracle.TaskParameters);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.TaskParameters, _WebTask.Parameters.TaskParameters);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter SavedFile
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.SavedFile, _WebTask.ParametersOracle.SavedFile);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.SavedFile, _WebTask.Parameters.SavedFile);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Serial
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Serial, _WebTask.ParametersOracle.Serial);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Serial, _WebTask.Parameters.Serial);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter StartDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.StartDate, _WebTask.ParametersOracle.StartDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.StartDate, _WebTask.Parameters.StartDate);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Status
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Status, _WebTask.ParametersOracle.Status);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Status, _WebTask.Parameters.Status);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Type, _WebTask.ParametersOracle.Type);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_WebTask.ColumnNames.Type, _WebTask.Parameters.Type);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// The back-reference to the owning clause, set in the constructor. Each getter
				/// goes through it to reach the entity's ConnectionString and Query.
				/// </summary>
				public WhereClause whereClause;
			}
		
			/// <summary>
			/// Private to WhereClause, but C# lets the nested tear-off read it through its
			/// whereClause reference.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// One cached parameter per column. Each stays null until its property is first read,
			/// and is then kept for the life of this clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter finishDate;
			private Talratix.Data.Core.WhereParameter itemsProcessed;
			private Talratix.Data.Core.WhereParameter maxItems;
			private Talratix.Data.Core.WhereParameter nextId;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter taskParameters;
			private Talratix.Data.Core.WhereParameter savedFile;
			private Talratix.Data.Core.WhereParameter serial;
			private Talratix.Data.Core.WhereParameter startDate;
			private Talratix.Data.Core.WhereParameter status;
			private Talratix.Data.Core.WhereParameter type;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Mirrors WhereClause for aggregates. Each column property caches the AggregateParameter
		/// that its tear-off creates and registers on the entity's Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The entity is the one whose Query receives the aggregate parameters.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read registers an aggregate on Description through TearOff, and later
			/// reads return the cached object.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Description
			{
				get 
				{ 
					if(description == null )
					{
						description = TearOff.Description;
					}
					return this.description; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter FinishDate
			{
				get 
				{ 
					if(finishDate == null )
					{
						finishDate = TearOff.FinishDate;
					}
					return this.finishDate; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ItemsProcessed
			{
				get 
				{ 
					if(itemsProcessed == null )
					{
						itemsProcessed = TearOff.ItemsProcessed;
					}
					return this.itemsProcessed; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter MaxItems
			{
				get 
				{ 
					if(maxItems == null )
					{
						maxItems = TearOff.MaxItems;
					}
					return this.maxItems; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter NextId
			{
				get 
				{ 
					if(nextId == null )
					{
						nextId = TearOff.NextId;
					}
					return this.nextId; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Id
			{
				get 
				{ 
					if(id == null )
					{
						id = TearOff.Id;
					}
					return this.id; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TaskParameters
			{
				get 
				{ 
					if(taskParameters == null )
					{
						taskParameters = TearOff.TaskParameters;
					}
					return this.taskParameters; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SavedFile
			{
				get 
				{ 
					if(savedFile == null )
					{
						savedFile = TearOff.SavedFile;
					}
					return this.savedFile; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Serial
			{
				get 
				{ 
					if(serial == null )
					{
						serial = TearOff.Serial;
					}
					return this.serial; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter StartDate
			{
				get 
				{ 
					if(startDate == null )
					{
						startDate = TearOff.StartDate;
					}
					return this.startDate; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Status
			{
				get 
				{ 
					if(status == null )
					{
						status = TearOff.Status;
					}
					return this.status; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Type
			{
				get 
				{ 
					if(type == null )
					{
						type = TearOff.Type;
					}
					return this.type; 
				}
			}
			
			/// <summary>
			/// Lazily creates the aggregate tear-off. Reading its properties directly registers a
			/// new aggregate on each read.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get 
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Unlike the where tear-off, these getters do not test the connection string, because
			/// AggregateParameter is built from the column name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}				
		
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						// Aggregate parameters carry only the column name and need no
						// provider-specific type. Each read registers one more aggregate with the
						// query.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter FinishDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.FinishDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter ItemsProcessed
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.ItemsProcessed);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter MaxItems
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.MaxItems);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter NextId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.NextId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter TaskParameters
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.TaskParameters);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter SavedFile
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.SavedFile);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Serial
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.Serial);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter StartDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.StartDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Status
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.Status);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Type
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebTask.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// The owning clause, through which each getter reaches entity.Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}
		
			/// <summary>
			/// Reached by the nested tear-off to register aggregates on the entity's Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Per-column caches. Each stays null until the matching property is first read.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter finishDate;
			private Talratix.Data.Core.AggregateParameter itemsProcessed;
			private Talratix.Data.Core.AggregateParameter maxItems;
			private Talratix.Data.Core.AggregateParameter nextId;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter taskParameters;
			private Talratix.Data.Core.AggregateParameter savedFile;
			private Talratix.Data.Core.AggregateParameter serial;
			private Talratix.Data.Core.AggregateParameter startDate;
			private Talratix.Data.Core.AggregateParameter status;
			private Talratix.Data.Core.AggregateParameter type;
		}

		#endregion
	
		#region HavingParameter TearOff's
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions. Each column property caches the
		/// HavingParameter that its tear-off registers on the entity's Query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read registers a having parameter on Description, and later reads reuse
			/// it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Description
			{
				get 
				{ 
					if(description == null )
					{
						description = TearOff.Description;
					}
					return this.description; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter FinishDate
			{
				get 
				{ 
					if(finishDate == null )
					{
						finishDate = TearOff.FinishDate;
					}
					return this.finishDate; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter ItemsProcessed
			{
				get 
				{ 
					if(itemsProcessed == null )
					{
						itemsProcessed = TearOff.ItemsProcessed;
					}
					return this.itemsProcessed; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter MaxItems
			{
				get 
				{ 
					if(maxItems == null )
					{
						maxItems = TearOff.MaxItems;
					}
					return this.maxItems; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter NextId
			{
				get 
				{ 
					if(nextId == null )
					{
						nextId = TearOff.NextId;
					}
					return this.nextId; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Id
			{
				get 
				{ 
					if(id == null )
					{
						id = TearOff.Id;
					}
					return this.id; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter TaskParameters
			{
				get 
				{ 
					if(taskParameters == null )
					{
						taskParameters = TearOff.TaskParameters;
					}
					return this.taskParameters; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter SavedFile
			{
				get 
				{ 
					if(savedFile == null )
					{
						savedFile = TearOff.SavedFile;
					}
					return this.savedFile; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Serial
			{
				get 
				{ 
					if(serial == null )
					{
						serial = TearOff.Serial;
					}
					return this.serial; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter StartDate
			{
				get 
				{ 
					if(startDate == null )
					{
						startDate = TearOff.StartDate;
					}
					return this.startDate; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Status
			{
				get 
				{ 
					if(status == null )
					{
						status = TearOff.Status;
					}
					return this.status; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Type
			{
				get 
				{ 
					if(type == null )
					{
						type = TearOff.Type;
					}
					return this.type; 
				}
			}
			
			/// <summary>
			/// Lazily creates the having tear-off. Direct reads through it add a new having
			/// parameter each time.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get 
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Each getter builds a HavingParameter from the ColumnNames value alone, with no
			/// provider choice, and adds it through AddHavingParameter.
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
		
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						// Each read registers one more having parameter, the same way aggregate
						// parameters are registered.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter FinishDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.FinishDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter ItemsProcessed
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.ItemsProcessed);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter MaxItems
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.MaxItems);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter NextId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.NextId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter TaskParameters
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.TaskParameters);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter SavedFile
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.SavedFile);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Serial
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.Serial);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter StartDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.StartDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Status
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.Status);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebTask.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// Set by the constructor and used by every getter to reach
				/// havingClause.entity.Query.
				/// </summary>
				private HavingClause havingClause;
			}
		
			/// <summary>
			/// Reached by the nested tear-off to register having parameters on the entity's Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Per-column caches, null until the matching property is first read.
			/// </summary>
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter finishDate;
			private Talratix.Data.Core.HavingParameter itemsProcessed;
			private Talratix.Data.Core.HavingParameter maxItems;
			private Talratix.Data.Core.HavingParameter nextId;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter taskParameters;
			private Talratix.Data.Core.HavingParameter savedFile;
			private Talratix.Data.Core.HavingParameter serial;
			private Talratix.Data.Core.HavingParameter startDate;
			private Talratix.Data.Core.HavingParameter status;
			private Talratix.Data.Core.HavingParameter type;
		}
		#endregion
	
		/// <summary>
		/// Describes WEB_TASK as a Table with one Column per public property of Parameters, without
		/// touching the database. For the Description property, for example, the column name is
		/// TASK_DESCRIPTION, the type is String because OleDbType.VarWChar maps to DbType.String,
		/// and the size is 100. The code map comes from GetCodeColumn, and the CodeValues are left
		/// empty.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> list = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

			// The column list is built by reflection over the static properties of Parameters, so
			// each property there becomes a column. The order of the columns follows whatever
			// order GetProperties returns, which is not guaranteed.
			System.Reflection.PropertyInfo[] properties = typeof(_WebTask.Parameters).GetProperties();
			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string propertyName = properties[i].Name;
					// The property name maps to a database column name through ColumnNames. If
					// ColumnNames has no property of that name, the result is an empty string.
					string columnName = GetColumnDBName(propertyName);
					// The getter is static, so the target is null. Each call builds a new
					// OleDbParameter, from which the DbType, Size, Precision and Scale are read.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					// The type name comes from the DbType that OLE DB derives from the OleDbType.
					// Integer becomes Int32 and DBTimeStamp becomes DateTime.
					string sqlType = param.DbType.ToString();
					// Only Description, Status and Type are given a size in Parameters. For the
					// other properties, Size keeps its default of 0, as do Precision and Scale.
					int sqlSize = param.Size;
					int sqlPrecision = param.Precision;
					int sqlScale = param.Scale;
					// While CodeColumns is false, GetCodeColumn returns a new empty dictionary for
					// every column.
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(propertyName);
					// This variant leaves CodeValues empty and does no database lookups.
					// GetTableAndCodeValues is the one that loads code values.
					Talratix.Data.Core.CodeValues val = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column col =
						new Talratix.Data.Core.Column(
							columnName,  
							propertyName,
							sqlType,  
							sqlSize,  
							sqlPrecision,  
							sqlScale,  
							codes,
							val);
					list.Add(col);
				}
			}
			// The friendly name, table name and database name are literals here and are not read
			// from Table or DatabaseValue. Changing the constructor settings does not change what
			// this method reports.
			Talratix.Data.Core.Table table =
				new Talratix.Data.Core.Table(
					"WebTask", 
					"WEB_TASK", 
					Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), 
					false, 
					list);
			return table;
		}

		/// <summary>
		/// Builds the same Table as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData, passing along the four connection strings. SetCodeColumns calls this
		/// when it is given no table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(
			string connectionStringCAT, 
			string connectionStringLIB, 
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> list = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

			System.Reflection.PropertyInfo[] properties = typeof(_WebTask.Parameters).GetProperties();
			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string parameterName = properties[i].Name;
					string columnName = GetColumnDBName(parameterName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string sqlType = param.DbType.ToString();
					int sqlSize = param.Size;
					int sqlPrecision = param.Precision;
					int sqlScale = param.Scale;

					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(parameterName);
					// GetCodeColumnData loads values only when the code map from GetCodeColumn has
					// entries. With _WebTaskCodes declaring no properties, every map is empty
					// here, so every column ends up with an empty CodeValues.
					Talratix.Data.Core.CodeValues val = GetCodeColumnData(parameterName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column col =
						new Talratix.Data.Core.Column(
							columnName,  
							parameterName,
							sqlType,  
							sqlSize,  
							sqlPrecision,  
							sqlScale,  
							codes,
							val);
					list.Add(col);
				}
			}
			Talratix.Data.Core.Table table =
				new Talratix.Data.Core.Table(
					"WebTask", 
					"WEB_TASK", 
					Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), 
					false, 
					list);
			return table;
		}

		/// <summary>
		/// Loads the code values for one column by building a _WebTaskCodeValues through reflection
		/// and reading its property named colName. That property must return a Dictionary of object
		/// to object. The result holds at most one entry, keyed by colName.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(
			string colName, 
			System.Collections.Generic.Dictionary<string, string> codes,
			string connectionStringCAT, 
			string connectionStringLIB, 
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues val = new Talratix.Data.Core.CodeValues();
			// Code values are loaded only when CodeColumns is true. The constructor sets
			// CodeColumns to false, so unless a caller changes it this method returns an empty
			// CodeValues.
			if(this.CodeColumns)
			{
				// The check on codes comes before anything is constructed. A column with no code
				// map therefore never creates a _WebTaskCodeValues object or uses the connection
				// strings.
				if(codes.Count > 0)
				{
					System.Type me = typeof(_WebTask);
					// The code-value type is found by name, so renaming _WebTaskCodeValues would
					// make meCode null here.
					System.Type meCode = me.GetNestedType("_WebTaskCodeValues");
					object[] parameters = { 
						connectionStringCAT, 
						connectionStringLIB, 
						connectionStringLOCAL, 
						connectionStringSTATS };
					// The constructor is looked up by exact signature, four String parameters in
					// this order. It must match the four-argument constructor of
					// _WebTaskCodeValues, or GetConstructor returns null.
					System.Type[] paramTypes = { 
						typeof(System.String), 
						typeof(System.String), 
						typeof(System.String),
						typeof(System.String) };
					// A new code-values object is built on each call, so a full
					// GetTableAndCodeValues pass can create one per column that has a code map.
					object obj = meCode.GetConstructor(paramTypes).Invoke(parameters);

					// The column name must match a property on _WebTaskCodeValues. If no property
					// matches, pi is null.
					System.Reflection.PropertyInfo pi = typeof(_WebTask._WebTaskCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> dict = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(obj, null);
					// An empty dictionary adds nothing, so columns without code values stay absent
					// from val.
					if(dict.Count > 0)
					{
						// The entry is keyed by the property name passed in, such as Status, not
						// by the database name TASK_STATUS.
						val.Add(colName, dict);
					}
				}
			}
			return val;
		}

		/// <summary>
		/// Renames the DataTable columns to friendly names and then, if CodeColumns and addCodes
		/// are both true, adds a Desc column for each coded column and fills it row by row. When
		/// seletedTable is null, the method builds one itself. It returns the number of rows in the
		/// DataTable.
		/// </summary>
		public int SetCodeColumns(
			bool addCodes, 
			string connectionStringCAT, 
			string connectionStringLIB, 
			string connectionStringLOCAL,
			string connectionStringSTATS,
			Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			// DataTable columns are renamed from database names to friendly names first, for
			// example TASK_STATUS becomes Status. The checks on friendly names further down depend
			// on this renaming having happened.
			for(int j = 0; j < this.DataTable.Columns.Count; j++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
				// A name with no match in ColumnDBNames returns empty and the column keeps its
				// current name. This also happens when a column has already been renamed.
				if(!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[j].ColumnName = friendlyName;
				}
			}
			// Renaming has already happened by this point, so a call with addCodes false or
			// CodeColumns false still leaves the DataTable with friendly column names.
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						// If no table is supplied, one is built here, and building it queries code
						// values over the four connection strings.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					// Collects one CodeValues per added Desc column, keyed by that Desc name. The
					// row pass below finds the right code map through these keys.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codesToAdd = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for(int ci = 0; ci < seletedTable.Columns.Count; ci++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[ci];
						bool addDesc = false;
						// The column must have at least one code and must already exist in the
						// DataTable under its friendly name. That is why the renaming loop has to
						// run first.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[ci].FriendlyName))
						{
							addDesc = false;
							// A Desc column is added only when at least one code differs from its
							// value. Identity mappings such as "A" to "A" would add nothing new to
							// show.
							foreach(System.Collections.Generic.KeyValuePair<string, string> pair in col.CodeValues.Codes)
							{
								if(!pair.Key.Equals(pair.Value))
								{
									addDesc = true;
									break;
								}
							}
							if(addDesc)
							{
								// The description column is named after the friendly name plus
								// "Desc", for example Status becomes StatusDesc. The row loop
								// below depends on this suffix.
								System.Data.DataColumn dataCol = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								// DataColumnCollection.Add throws a DuplicateNameException if a
								// column of that name is already present. A second call on the
								// same DataTable that reaches this point for the same column would
								// meet a StatusDesc it had already added.
								this.DataTable.Columns.Add(dataCol);
								Talratix.Data.Core.CodeValues val = new Talratix.Data.Core.CodeValues();
								val.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codesToAdd.Add(val);
							}
						}
					}
					if(codesToAdd.Count>0)
					{
						// These locals are declared outside the loops because the predicate below
						// captures colDesc, and it must see the value assigned on each iteration.
						string from = string.Empty;
						string colDesc = string.Empty;
						string val = string.Empty;
						// The predicate captures colDesc, which is assigned inside the loop below,
						// so each call to Find matches against the current column name. The
						// comparison ignores case.
						System.Predicate<Talratix.Data.Core.CodeValues> matchCodeColumn = delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); };
						// Every column of every row is visited, including the Desc columns
						// appended above. With 100 rows and 14 columns, for example, 1400 names
						// are tested, and a Find runs for each one that ends in Desc.
						for(int i = 0; i < this.DataTable.Rows.Count; i++) 
						{
							System.Data.DataRow row = this.DataTable.Rows[i];
							for(int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Every column ending in "Desc" is checked against codesToAdd. A
								// data column whose own name ends in "Desc" and has no matching
								// entry is skipped.
								if(colDesc.EndsWith("Desc"))
								{
									Talratix.Data.Core.CodeValues c;
									c = codesToAdd.Find(matchCodeColumn);
									// Find returns null for a Desc-suffixed column with no entry
									// in codesToAdd, and that column is left as it is.
									if(c != null)
									{
										// Dropping the four-character suffix gives the source
										// column, for example StatusDesc gives Status.
										from = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast to string and the code lookup can both
											// fail, for example on a DBNull value or a code that
											// is not in the map. If either fails, the catch copies
											// the raw source value into the description column.
											val = (string)row[from];
											// Given Codes mapping "A" to "Active", for example, a
											// row with Status "A" gets StatusDesc "Active". A row
											// with Status "Z" finds no key, goes to the catch, and
											// gets "Z".
											row[colDesc] = c.Codes[val];
										}
										catch
										{
											row[colDesc] = row[from];
										}
									}										
								}
							}
						}
					}
				}
			}
			// The return value is the row count, whether or not any code columns were added.
			return this.DataTable.Rows.Count;
		}

		/// <summary>
		/// Maps each property name to its WEB_TASK column name. The typed accessors, the where
		/// filters, every command's SourceColumn and GetColumnDBName all read these values, so a
		/// column rename here changes all of them together.
		/// </summary>
		public class ColumnNames
		{
			public static string Description
			{
				get
				{
					return "TASK_DESCRIPTION";
				}
			}
			public static string FinishDate
			{
				get
				{
					return "TASK_FINISH_DATE";
				}
			}
			public static string ItemsProcessed
			{
				get
				{
					return "TASK_ITEMS_PROCESSED";
				}
			}
			public static string MaxItems
			{
				get
				{
					return "TASK_MAX_ITEMS";
				}
			}
			public static string NextId
			{
				get
				{
					return "TASK_NEXT_ID";
				}
			}
			public static string Id
			{
				get
				{
					// Id is the one property whose name does not follow its column, TASK_NO.
					return "TASK_NO";
				}
			}
			public static string TaskParameters
			{
				get
				{
					return "TASK_PARAMS";
				}
			}
			public static string SavedFile
			{
				get
				{
					return "TASK_SAVED_FILE_NO";
				}
			}
			public static string Serial
			{
				get
				{
					return "TASK_SERIAL";
				}
			}
			public static string StartDate
			{
				get
				{
					return "TASK_START_DATE";
				}
			}
			public static string Status
			{
				get
				{
					return "TASK_STATUS";
				}
			}
			public static string Type
			{
				get
				{
					return "TASK_TYPE";
				}
			}
		}

		/// <summary>
		/// Reverse of ColumnNames. Each property is named after a database column, so
		/// GetColumnFriendlyName can find the friendly name with GetProperty on the raw DataTable
		/// column name. The two classes must stay exact inverses.
		/// </summary>
		public class ColumnDBNames
		{
			public static string TASK_DESCRIPTION
			{
				get
				{
					return "Description";
				}
			}
			public static string TASK_FINISH_DATE
			{
				get
				{
					return "FinishDate";
				}
			}
			public static string TASK_ITEMS_PROCESSED
			{
				get
				{
					return "ItemsProcessed";
				}
			}
			public static string TASK_MAX_ITEMS
			{
				get
				{
					return "MaxItems";
				}
			}
			public static string TASK_NEXT_ID
			{
				get
				{
					return "NextId";
				}
			}
			public static string TASK_NO
			{
				get
				{
					return "Id";
				}
			}
			public static string TASK_PARAMS
			{
				get
				{
					return "TaskParameters";
				}
			}
			public static string TASK_SAVED_FILE_NO
			{
				get
				{
					return "SavedFile";
				}
			}
			public static string TASK_SERIAL
			{
				get
				{
					return "Serial";
				}
			}
			public static string TASK_START_DATE
			{
				get
				{
					return "StartDate";
				}
			}
			public static string TASK_STATUS
			{
				get
				{
					return "Status";
				}
			}
			public static string TASK_TYPE
			{
				get
				{
					return "Type";
				}
			}
		}

		/// <summary>
		/// Looks up a database column name as a property of ColumnDBNames. For example, TASK_NO
		/// gives Id. GetProperty is case-sensitive by default, so task_no gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(_WebTask.ColumnDBNames).GetProperty(colName);
			// An unknown name gives an empty string rather than an exception. Callers treat an
			// empty result as "no mapping".
			if(pi==null){ return string.Empty; }
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Translates a property name into its database name through ColumnNames. For example,
		/// SavedFile gives TASK_SAVED_FILE_NO. For an unknown name, GetTable receives an empty
		/// string and uses it as the column name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(_WebTask.ColumnNames).GetProperty(colName);
			if(pi==null){ return string.Empty; }
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns the code map for one property name. The dictionary is new and empty unless
		/// CodeColumns is true and _WebTaskCodes has a static property of that name.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string,string>();
			if(this.CodeColumns)
			{
				// Lookups go by property name on _WebTaskCodes, which declares no properties, so
				// pi is null here and the dictionary stays empty.
				System.Reflection.PropertyInfo pi = typeof(_WebTask._WebTaskCodes).GetProperty(colName);
				if(pi!=null)
				{
					dict = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return dict;
		}

		/// <summary>
		/// The typed parameter definitions for OLE DB. GetTable reflects over this class, so adding
		/// or removing a property here adds or removes a column in the Table it builds. Each read
		/// returns a new object, which matters because an OleDbParameter can belong to only one
		/// parameter collection at a time. The update command adds Id twice and gets two separate
		/// objects.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter Description
			{
				get
				{
					// VarWChar with a size of 100. The Oracle counterpart is NVarchar2 with the
					// same size, and the two should be kept in step.
					return new System.Data.OleDb.OleDbParameter("@TASK_DESCRIPTION", System.Data.OleDb.OleDbType.VarWChar, 100);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter FinishDate
			{
				get
				{
					// DBTimeStamp is the OLE DB type used for both date columns.
					return new System.Data.OleDb.OleDbParameter("@TASK_FINISH_DATE", System.Data.OleDb.OleDbType.DBTimeStamp);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ItemsProcessed
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_ITEMS_PROCESSED", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter MaxItems
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_MAX_ITEMS", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter NextId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_NEXT_ID", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Id
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_NO", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter TaskParameters
			{
				get
				{
					// No size is given, so the Size that GetTable reports for TASK_PARAMS is 0.
					return new System.Data.OleDb.OleDbParameter("@TASK_PARAMS", System.Data.OleDb.OleDbType.LongVarWChar);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter SavedFile
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_SAVED_FILE_NO", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Serial
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_SERIAL", System.Data.OleDb.OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter StartDate
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_START_DATE", System.Data.OleDb.OleDbType.DBTimeStamp);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Status
			{
				get
				{
					// The status is one character wide in both the OLE DB and the Oracle
					// parameter.
					return new System.Data.OleDb.OleDbParameter("@TASK_STATUS", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Type
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TASK_TYPE", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}
		}

		/// <summary>
		/// The Oracle equivalents of Parameters, with the same names and matching sizes. GetTable
		/// does not read this class, so only the OLE DB definitions shape the Table description.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
				{
					// The "@" names are kept, but the Oracle commands bind positionally, so these
					// names do not have to match the :n placeholders.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinishDate
			{
				get
				{
					// Oracle Date is used where OLE DB uses DBTimeStamp.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_FINISH_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemsProcessed
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_ITEMS_PROCESSED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter MaxItems
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_MAX_ITEMS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter NextId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_NEXT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter TaskParameters
			{
				get
				{
					// TASK_PARAMS maps to LongVarWChar for OLE DB and to Long for Oracle, with no
					// fixed size.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_PARAMS", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter SavedFile
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_SAVED_FILE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Serial
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_SERIAL", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter StartDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_START_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Status
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TASK_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
				}
			}
		}

		#region BEGIN CommandText Functions
		
				
		/// <summary>
		/// Builds the OLE DB insert for all 12 columns, including TASK_NO, so the key value comes
		/// from the row rather than from this command. Every parameter reads the Current row
		/// version, and its SourceColumn is the database column name.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The table name is concatenated from Table, so the SQL targets whatever the
			// constructor set, WEB_TASK.
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(TASK_DESCRIPTION, TASK_FINISH_DATE, TASK_ITEMS_PROCESSED, TASK_MAX_ITEMS, TASK_NEXT_ID, TASK_NO, TASK_PARAMS, TASK_SAVED_FILE_NO, TASK_SERIAL, TASK_START_DATE, TASK_STATUS, TASK_TYPE)");
			sb.AppendLine("Values");
			// There are 12 placeholders, matched in order to the column list above and to the 12
			// parameters added below. All three must keep the same count and order, because OLE DB
			// assigns '?' values by position only.
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			

			cmd.CommandText = sb.ToString();

			// p is reused to set SourceColumn and SourceVersion on each parameter just after Add
			// returns it.
			System.Data.OleDb.OleDbParameter p = null;
			p = cmd.Parameters.Add(_WebTask.Parameters.Description);
			p.SourceColumn = _WebTask.ColumnNames.Description;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.FinishDate);
			p.SourceColumn = _WebTask.ColumnNames.FinishDate;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.ItemsProcessed);
			p.SourceColumn = _WebTask.ColumnNames.ItemsProcessed;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.MaxItems);
			p.SourceColumn = _WebTask.ColumnNames.MaxItems;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.NextId);
			p.SourceColumn = _WebTask.ColumnNames.NextId;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Id);
			p.SourceColumn = _WebTask.ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.TaskParameters);
			p.SourceColumn = _WebTask.ColumnNames.TaskParameters;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.SavedFile);
			p.SourceColumn = _WebTask.ColumnNames.SavedFile;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Serial);
			p.SourceColumn = _WebTask.ColumnNames.Serial;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.StartDate);
			p.SourceColumn = _WebTask.ColumnNames.StartDate;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Status);
			p.SourceColumn = _WebTask.ColumnNames.Status;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Type);
			p.SourceColumn = _WebTask.ColumnNames.Type;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;		
		}
	
		/// <summary>
		/// Builds the OLE DB update with 13 positional parameters. For example, a row loaded with
		/// TASK_NO 5 and changed to 7 runs SET TASK_NO = 7 with WHERE TASK_NO = 5, because the
		/// twelfth parameter reads Current and the thirteenth reads Original.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("TASK_DESCRIPTION = ?,");
			sb.AppendLine("TASK_FINISH_DATE = ?,");
			sb.AppendLine("TASK_ITEMS_PROCESSED = ?,");
			sb.AppendLine("TASK_MAX_ITEMS = ?,");
			sb.AppendLine("TASK_NEXT_ID = ?,");
			// TASK_NO is set here as well as used in the WHERE clause. The SET value comes from
			// the Current version and the WHERE value from the Original version, so this statement
			// can change a task's key.
			sb.AppendLine("TASK_NO = ?,");
			sb.AppendLine("TASK_PARAMS = ?,");
			sb.AppendLine("TASK_SAVED_FILE_NO = ?,");
			sb.AppendLine("TASK_SERIAL = ?,");
			sb.AppendLine("TASK_START_DATE = ?,");
			sb.AppendLine("TASK_STATUS = ?,");
			sb.AppendLine("TASK_TYPE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("TASK_NO = ?");
			
			cmd.CommandText = sb.ToString();

			System.Data.OleDb.OleDbParameter p = null; 

			p = cmd.Parameters.Add(_WebTask.Parameters.Description);
			p.SourceColumn = _WebTask.ColumnNames.Description;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.FinishDate);
			p.SourceColumn = _WebTask.ColumnNames.FinishDate;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.ItemsProcessed);
			p.SourceColumn = _WebTask.ColumnNames.ItemsProcessed;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.MaxItems);
			p.SourceColumn = _WebTask.ColumnNames.MaxItems;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.NextId);
			p.SourceColumn = _WebTask.ColumnNames.NextId;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			// This Id parameter fills the SET TASK_NO placeholder, the sixth, with the row's
			// current key.
			p = cmd.Parameters.Add(_WebTask.Parameters.Id);
			p.SourceColumn = _WebTask.ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.TaskParameters);
			p.SourceColumn = _WebTask.ColumnNames.TaskParameters;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.SavedFile);
			p.SourceColumn = _WebTask.ColumnNames.SavedFile;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Serial);
			p.SourceColumn = _WebTask.ColumnNames.Serial;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.StartDate);
			p.SourceColumn = _WebTask.ColumnNames.StartDate;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Status);
			p.SourceColumn = _WebTask.ColumnNames.Status;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebTask.Parameters.Type);
			p.SourceColumn = _WebTask.ColumnNames.Type;
			p.SourceVersion = System.Data.DataRowVersion.Current;


			// OLE DB binds '?' placeholders by position and ignores parameter names. This second
			// Id parameter must stay last so that it lines up with the WHERE placeholder. It reads
			// the Original version, so a changed TASK_NO still updates the stored row under its
			// old key.
			p = cmd.Parameters.Add(_WebTask.Parameters.Id);
			p.SourceColumn = _WebTask.ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Builds the OLE DB delete, which has a single positional placeholder bound to TASK_NO.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("TASK_NO = ?");
			
			cmd.CommandText = sb.ToString();

			System.Data.OleDb.OleDbParameter p = null;

			p = cmd.Parameters.Add(_WebTask.Parameters.Id);
			p.SourceColumn = _WebTask.ColumnNames.Id;
			// Delete matches on the Original key, so a row whose TASK_NO was changed before
			// deletion still removes the stored row.
			p.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Builds the Oracle insert. param[0] to param[11] line up with :1 to :12, and the array
		/// only holds the references that Add returns so that each can be configured.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(TASK_DESCRIPTION, TASK_FINISH_DATE, TASK_ITEMS_PROCESSED, TASK_MAX_ITEMS, TASK_NEXT_ID, TASK_NO, TASK_PARAMS, TASK_SAVED_FILE_NO, TASK_SERIAL, TASK_START_DATE, TASK_STATUS, TASK_TYPE)");
			sb.AppendLine("Values");
			// Oracle binds the :1 to :12 placeholders by position, which is the command's default.
			// They must line up with the column list and with the order of the parameters added
			// below.
			sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");
			

			cmd.CommandText = sb.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[12];
			// Add returns the parameter it was given, so setting SourceColumn and SourceVersion on
			// param[0] configures the object already in the command.
			param[0] = cmd.Parameters.Add(_WebTask.ParametersOracle.Description);
			param[0].SourceColumn = _WebTask.ColumnNames.Description;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(_WebTask.ParametersOracle.FinishDate);
			param[1].SourceColumn = _WebTask.ColumnNames.FinishDate;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(_WebTask.ParametersOracle.ItemsProcessed);
			param[2].SourceColumn = _WebTask.ColumnNames.ItemsProcessed;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(_WebTask.ParametersOracle.MaxItems);
			param[3].SourceColumn = _WebTask.ColumnNames.MaxItems;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(_WebTask.ParametersOracle.NextId);
			param[4].SourceColumn = _WebTask.ColumnNames.NextId;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(_WebTask.ParametersOracle.Id);
			param[5].SourceColumn = _WebTask.ColumnNames.Id;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(_WebTask.ParametersOracle.TaskParameters);
			param[6].SourceColumn = _WebTask.ColumnNames.TaskParameters;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(_WebTask.ParametersOracle.SavedFile);
			param[7].SourceColumn = _WebTask.ColumnNames.SavedFile;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(_WebTask.ParametersOracle.Serial);
			param[8].SourceColumn = _WebTask.ColumnNames.Serial;
			param[8].SourceVersion = System.Data.DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(_WebTask.ParametersOracle.StartDate);
			param[9].SourceColumn = _WebTask.ColumnNames.StartDate;
			param[9].SourceVersion = System.Data.DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(_WebTask.ParametersOracle.Status);
			param[10].SourceColumn = _WebTask.ColumnNames.Status;
			param[10].SourceVersion = System.Data.DataRowVersion.Current;

			param[11] = cmd.Parameters.Add(_WebTask.ParametersOracle.Type);
			param[11].SourceColumn = _WebTask.ColumnNames.Type;
			param[11].SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;		
		}
	
		/// <summary>
		/// Builds the Oracle update, with the same column order and row versions as the OLE DB
		/// update. For example, with TASK_NO changed from 5 to 7, :6 receives 7 and :13 receives 5.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("TASK_DESCRIPTION = :1,");
			sb.AppendLine("TASK_FINISH_DATE = :2,");
			sb.AppendLine("TASK_ITEMS_PROCESSED = :3,");
			sb.AppendLine("TASK_MAX_ITEMS = :4,");
			sb.AppendLine("TASK_NEXT_ID = :5,");
			sb.AppendLine("TASK_NO = :6,");
			sb.AppendLine("TASK_PARAMS = :7,");
			sb.AppendLine("TASK_SAVED_FILE_NO = :8,");
			sb.AppendLine("TASK_SERIAL = :9,");
			sb.AppendLine("TASK_START_DATE = :10,");
			sb.AppendLine("TASK_STATUS = :11,");
			sb.AppendLine("TASK_TYPE = :12");
			sb.AppendLine("Where");
			sb.AppendLine("TASK_NO = :13");
			
			cmd.CommandText = sb.ToString();

			// The Oracle update command binds 13 parameters by position. :1 to :12 are the SET
			// values taken from the current row, and :13 is the key in the WHERE clause. Any
			// column added to the SET list must also be added to this array and to the Add
			// sequence, in the same order and at the same index.
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[13];
			param[0] = cmd.Parameters.Add(_WebTask.ParametersOracle.Description);
			param[0].SourceColumn = _WebTask.ColumnNames.Description;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(_WebTask.ParametersOracle.FinishDate);
			param[1].SourceColumn = _WebTask.ColumnNames.FinishDate;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(_WebTask.ParametersOracle.ItemsProcessed);
			param[2].SourceColumn = _WebTask.ColumnNames.ItemsProcessed;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(_WebTask.ParametersOracle.MaxItems);
			param[3].SourceColumn = _WebTask.ColumnNames.MaxItems;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(_WebTask.ParametersOracle.NextId);
			param[4].SourceColumn = _WebTask.ColumnNames.NextId;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(_WebTask.ParametersOracle.Id);
			param[5].SourceColumn = _WebTask.ColumnNames.Id;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(_WebTask.ParametersOracle.TaskParameters);
			param[6].SourceColumn = _WebTask.ColumnNames.TaskParameters;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(_WebTask.ParametersOracle.SavedFile);
			param[7].SourceColumn = _WebTask.ColumnNames.SavedFile;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(_WebTask.ParametersOracle.Serial);
			param[8].SourceColumn = _WebTask.ColumnNames.Serial;
			param[8].SourceVersion = System.Data.DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(_WebTask.ParametersOracle.StartDate);
			param[9].SourceColumn = _WebTask.ColumnNames.StartDate;
			param[9].SourceVersion = System.Data.DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(_WebTask.ParametersOracle.Status);
			param[10].SourceColumn = _WebTask.ColumnNames.Status;
			param[10].SourceVersion = System.Data.DataRowVersion.Current;

			param[11] = cmd.Parameters.Add(_WebTask.ParametersOracle.Type);
			param[11].SourceColumn = _WebTask.ColumnNames.Type;
			param[11].SourceVersion = System.Data.DataRowVersion.Current;


			// The WHERE key binds to the Original row version, so a row whose TASK_NO was changed
			// in memory is still found under its old key. The new key is written through :6, which
			// binds to the Current version.
			param[12] = cmd.Parameters.Add(_WebTask.ParametersOracle.Id);
			param[12].SourceColumn = _WebTask.ColumnNames.Id;
			param[12].SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Builds the Oracle delete, with a single :1 placeholder for TASK_NO.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd  = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("TASK_NO = :1");
			
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
			param[0] = cmd.Parameters.Add(_WebTask.ParametersOracle.Id);
			param[0].SourceColumn = _WebTask.ColumnNames.Id;
			// As in the OLE DB delete, the key binds to the Original row version.
			param[0].SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}
		
		#endregion

		#region Codes

		/// <summary>
		/// Declares no properties, so every GetProperty lookup in GetCodeColumn returns null and no
		/// column has a code map.
		/// </summary>
		public class _WebTaskCodes
		{
			public _WebTaskCodes()
			{
				
			}
		}

		/// <summary>
		/// The type that GetCodeColumnData finds by name and constructs with the four connection
		/// strings. It declares no properties of its own, so any property read by column name would
		/// have to come from DataEntityCodes.
		/// </summary>
		public class _WebTaskCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string connectionString = string.Empty;
			public _WebTaskCodeValues()
			{
				// Only the four-argument constructor fills in the connection strings. This one
				// leaves them at whatever the base class sets.
				this.connectionString = string.Empty;
			}

			/// <summary>
			/// The constructor signature that GetCodeColumnData looks up. Changing the number,
			/// order or types of its parameters makes that lookup return null.
			/// </summary>
			public _WebTaskCodeValues(
				string connectionStringCAT, 
				string connectionStringLIB, 
				string connectionStringLOCAL,
				string connectionStringSTATS)
			{
				this.connectionString = string.Empty;
				// ConnectStringCAT, ConnectStringLIB, ConnectStringLOCAL and ConnectStringSTATS
				// are inherited from DataEntityCodes and are assigned in the order the reflection
				// call passes them.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}

		#endregion	
	}
}
