/*
 * Maps rows of the UPDATE_LOG table in the LIB database to a typed entity, and supplies the query
 * pieces, SQL commands and column metadata that the DataEntity base works with. The typed
 * properties read and write the current row through base helpers keyed by ColumnNames. The Where,
 * Aggregate and Having clauses hand out parameter objects that add themselves to the base Query
 * when they are created. Insert, update and delete commands exist twice: as OleDb commands with
 * positional ? markers and as Oracle commands with numbered :n markers, both taking values from
 * DataRow columns named by ColumnNames. Reflection over the nested Parameters, ColumnNames and
 * ColumnDBNames classes turns property names into column descriptions, and SetCodeColumns renames
 * a loaded DataTable's columns to friendly names. FlushData drops the cached clauses so the next
 * query starts with fresh parameter registrations.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;
using System.Collections.Generic;
using System.Reflection;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only a concrete subclass gets created; this layer holds just the UPDATE_LOG
	/// column mapping and the command building that the base class calls through its overrides.
	/// </summary>
	public abstract class _UpdateLog : DataEntity
	{
		/// <summary>
		/// Sets the table metadata the base class uses when it builds queries and commands.
		/// CodeColumns starts false, and while it stays false GetCodeColumn, GetCodeColumnData and
		/// the code-description part of SetCodeColumns do nothing.
		/// </summary>
		public _UpdateLog()
		{
					                				base.Table = "UPDATE_LOG";
					 				base.IsView = false;
					 				base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
					 				base.CodeColumns = false;
					 				// PROCESS_ID is the key column. The update and delete commands
					 				// below find the row by this column's original value.
					 				base.UniqueIdColumn = "PROCESS_ID";
					 				
					
                // Stores the LIB_SYSTAB table name and its UPDATE_LOG_ID column on the base class;
                // nothing in this class reads them again.
                base.SystabTable = "LIB_SYSTAB";
                base.SystabColumn = "UPDATE_LOG_ID";                	}
        #region Relational Properties
#endregion
        #region Parameters
        /// <summary>
        /// Each property returns a new OleDbParameter on every get, so each command gets its own
        /// instance. An OleDbParameter cannot belong to two parameter collections at once. The
        /// sizes here, such as 5 for TALRATIX_VERSION, 254 for PROCESS_NAME and 1 for STATUS, are
        /// what GetTable reports as each column's maximum length.
        /// </summary>
        protected class Parameters
        {                         public static OleDbParameter TalratixVersion 
                        {
                            get { return new OleDbParameter("@TALRATIX_VERSION", OleDbType.VarWChar, 5); }
                        }                                          public static OleDbParameter DateCompleted 
                        {
                            // No size is passed for either date parameter or for EXTRA_DATA, so
                            // their Size stays at the OleDbParameter default of 0, and GetTable
                            // reports 0 as their maximum length.
                            get { return new OleDbParameter("@DATE_COMPLETED", OleDbType.DBTimeStamp); }
                        }                                          public static OleDbParameter DateStarted 
                        {
                            get { return new OleDbParameter("@DATE_STARTED", OleDbType.DBTimeStamp); }
                        }                                          public static OleDbParameter ExtraData 
                        {
                            get { return new OleDbParameter("@EXTRA_DATA", OleDbType.LongVarWChar); }
                        }                                          public static OleDbParameter ProcessId 
                        {
                            get { return new OleDbParameter("@PROCESS_ID", OleDbType.Integer); }
                        }                                          public static OleDbParameter ProcessName 
                        {
                            get { return new OleDbParameter("@PROCESS_NAME", OleDbType.VarWChar, 254); }
                        }                                          public static OleDbParameter Status 
                        {
                            get { return new OleDbParameter("@STATUS", OleDbType.VarWChar, 1); }
                        }                    }
        #endregion
        #region ParametersOracle
        /// <summary>
        /// Oracle counterpart of Parameters, with the same names and sizes, building a new
        /// OracleParameter on each get. The Oracle commands add these in the same order as their
        /// numbered :n markers, so values line up by position, not by the "@" names. EXTRA_DATA is
        /// typed Long here where the OleDb side uses LongVarWChar, and both dates use Oracle Date,
        /// which keeps time only to whole seconds.
        /// </summary>
        protected class ParametersOracle
        {                         public static Oracle.ManagedDataAccess.Client.OracleParameter TalratixVersion 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TALRATIX_VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 5); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter DateCompleted 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@DATE_COMPLETED", Oracle.ManagedDataAccess.Client.OracleDbType.Date); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter DateStarted 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@DATE_STARTED", Oracle.ManagedDataAccess.Client.OracleDbType.Date); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter ExtraData 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@EXTRA_DATA", Oracle.ManagedDataAccess.Client.OracleDbType.Long); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessName 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESS_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); }
                        }                                          public static Oracle.ManagedDataAccess.Client.OracleParameter Status 
                        {
                            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
                        }                    }
        #endregion
        #region Properties
        /// <summary>
        /// Each property reads or writes the entity's current row through the base Get/Set helpers,
        /// keyed by the name from ColumnNames. Renaming a database column therefore means changing
        /// ColumnNames, not these accessors.
        /// </summary>
        public string TalratixVersion 
        {
            get
            {
					return base.GetString(ColumnNames.TalratixVersion);
				}
            
            set
            {
					base.SetString(ColumnNames.TalratixVersion, value);
				}
        }
        
        /// <summary>
        /// The date and ProcessId properties are nullable types, so null can be passed to and
        /// returned from the base helpers for an empty value.
        /// </summary>
        public DateTime? DateCompleted 
        {
            get
            {
					return base.GetDateTime(ColumnNames.DateCompleted);
				}
            
            set
            {
					base.SetDateTime(ColumnNames.DateCompleted, value);
				}
        }
        
        public DateTime? DateStarted 
        {
            get
            {
					return base.GetDateTime(ColumnNames.DateStarted);
				}
            
            set
            {
					base.SetDateTime(ColumnNames.DateStarted, value);
				}
        }
        
        public string ExtraData 
        {
            get
            {
					return base.GetString(ColumnNames.ExtraData);
				}
            
            set
            {
					base.SetString(ColumnNames.ExtraData, value);
				}
        }
        
        /// <summary>
        /// ProcessId is also the key. If it is changed on an existing row, the update command
        /// writes the new value while its WHERE still matches the original one.
        /// </summary>
        public int? ProcessId 
        {
            get
            {
					return base.GetInt(ColumnNames.ProcessId);
				}
            
            set
            {
					base.SetInt(ColumnNames.ProcessId, value);
				}
        }
        
        public string ProcessName 
        {
            get
            {
					return base.GetString(ColumnNames.ProcessName);
				}
            
            set
            {
					base.SetString(ColumnNames.ProcessName, value);
				}
        }
        
        public string Status 
        {
            get
            {
					return base.GetString(ColumnNames.Status);
				}
            
            set
            {
					base.SetString(ColumnNames.Status, value);
				}
        }
        #endregion
        #region WhereParameter
        
        /// <summary>
        /// Created on first access and kept until FlushData clears it. Every read of Where during
        /// one query therefore returns the same WhereClause and the same cached parameters.
        /// </summary>
        public WhereClause Where
        {
        	get
        	{
        		if(whereClause == null)
        		{
        			// The clause holds this entity, so every parameter it creates is added to this
        			// entity's Query.
        			whereClause = new WhereClause(this);
        		}
        		
        		return whereClause;
        	}
        }
        
		private WhereClause whereClause;
        
        /// <summary>
        /// Each column property creates its WhereParameter through TearOff only once and then
        /// returns the cached one. Reading Where.Status twice adds one condition, not two. To put
        /// two conditions on one column, such as a lower and an upper bound on DateStarted, read
        /// TearOff.DateStarted twice; each of those reads builds and adds a new parameter.
        /// </summary>
        public class WhereClause
        {
			/// <summary>
			/// This is the entity whose Query receives the parameters. The nested tear-off class
			/// reads this private field through its whereClause reference, which C# allows for
			/// nested types.
			/// </summary>
			private DataEntity entity;

			private WhereParameter talratixVersion;
			private WhereParameter dateCompleted;
			private WhereParameter dateStarted;
			private WhereParameter extraData;
			private WhereParameter processId;
			private WhereParameter processName;
			private WhereParameter status;
			
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
        	/// <summary>
        	/// This getter has a side effect. The first read adds a TALRATIX_VERSION condition to
        	/// the query, even if the caller never goes on to set a value on it.
        	/// </summary>
        	public WhereParameter TalratixVersion
        	{
				get
				{
					if(null == talratixVersion)
					{
						talratixVersion = TearOff.TalratixVersion;
					}
					
					return talratixVersion;
				}        	
        	}       
            
			private _UpdateLog.WhereClause.WhereParameterTearOff tearOff;
		
			/// <summary>
			/// Built lazily, one per WhereClause. Its getters are not cached, so it is the way to
			/// add repeated conditions on a column.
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
		
			
        	/// <summary>
        	/// Same pattern as TalratixVersion: the first read both builds and adds the condition;
        	/// later reads only return it.
        	/// </summary>
        	public WhereParameter DateCompleted
        	{
				get
				{
					if(null == dateCompleted)
					{
						dateCompleted = TearOff.DateCompleted;
					}
					
					return dateCompleted;
				}        	
        	}
        	public WhereParameter DateStarted
        	{
				get
				{
					if(null == dateStarted)
					{
						dateStarted = TearOff.DateStarted;
					}
					
					return dateStarted;
				}        	
        	}
        	public WhereParameter ExtraData
        	{
				get
				{
					if(null == extraData)
					{
						extraData = TearOff.ExtraData;
					}
					
					return extraData;
				}        	
        	}
        	public WhereParameter ProcessId
        	{
				get
				{
					if(null == processId)
					{
						processId = TearOff.ProcessId;
					}
					
					return processId;
				}        	
        	}
        	public WhereParameter ProcessName
        	{
				get
				{
					if(null == processName)
					{
						processName = TearOff.ProcessName;
					}
					
					return processName;
				}        	
        	}
        	public WhereParameter Status
        	{
				get
				{
					if(null == status)
					{
						status = TearOff.Status;
					}
					
					return status;
				}        	
        	}
        	
			/// <summary>
			/// Unlike the WhereClause properties, every getter here builds a new WhereParameter and
			/// adds it to the entity's Query, so each read is one more condition. The provider is
			/// chosen again on every read from the entity's current connection string.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				
				public WhereParameterTearOff(WhereClause whereClause)  
				{
					this.whereClause = whereClause;
				}
				
				
					public WhereParameter TalratixVersion
					{
						get
						{
        					WhereParameter parameter;

							// String.Contains is an ordinal, case-sensitive match.
							// "...CONNECT_DATA=(SID=x)..." gets the Oracle parameter typed as in
							// ParametersOracle, while "connect_data=" or "CONNECT_DATA =" falls
							// through to the OleDb parameter. A null ConnectionString makes this
							// call throw.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.TalratixVersion, ParametersOracle.TalratixVersion);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.TalratixVersion, _UpdateLog.Parameters.TalratixVersion);
        					}
        					// The parameter is added to the query before it is returned, so it
        					// takes part in the query even if the caller drops the returned
        					// object.
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter DateCompleted
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.DateCompleted, ParametersOracle.DateCompleted);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.DateCompleted, _UpdateLog.Parameters.DateCompleted);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter DateStarted
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.DateStarted, ParametersOracle.DateStarted);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.DateStarted, _UpdateLog.Parameters.DateStarted);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter ExtraData
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.ExtraData, ParametersOracle.ExtraData);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.ExtraData, _UpdateLog.Parameters.ExtraData);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter ProcessId
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.ProcessId, ParametersOracle.ProcessId);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.ProcessId, _UpdateLog.Parameters.ProcessId);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter ProcessName
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.ProcessName, ParametersOracle.ProcessName);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.ProcessName, _UpdateLog.Parameters.ProcessName);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                				
				
					public WhereParameter Status
					{
						get
						{
        					WhereParameter parameter;

							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
        						parameter = new WhereParameter(ColumnNames.Status, ParametersOracle.Status);
        					}
        					else
        					{
        						parameter = new WhereParameter(ColumnNames.Status, _UpdateLog.Parameters.Status);
        					}
        					this.whereClause.entity.Query.AddWhereParameter(parameter);

							return parameter;
						}
					}
                			}        }
        #endregion
        #region AggregateParameter
        
		/// <summary>
		/// Lazily created and cached like Where, and cleared by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{ 
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		
		private AggregateClause aggregateClause;
		
        /// <summary>
        /// Uses the same cache-once pattern as WhereClause. An AggregateParameter here carries only
        /// the column name and no provider-specific parameter, so these getters need no connection
        /// string check.
        /// </summary>
        public class AggregateClause
        {
			private DataEntity entity;

			private AggregateParameter talratixVersion;
			private AggregateParameter dateCompleted;
			private AggregateParameter dateStarted;
			private AggregateParameter extraData;
			private AggregateParameter processId;
			private AggregateParameter processName;
			private AggregateParameter status;
			
        	public AggregateClause(DataEntity entity) 
        	{ 
				this.entity = entity;			
        	}
        	
        	/// <summary>
        	/// The first read adds an aggregate on TALRATIX_VERSION to the query; later reads
        	/// return the cached one without adding it again.
        	/// </summary>
        	public AggregateParameter TalratixVersion
        	{
				get
				{
					if(talratixVersion == null)
					{
						talratixVersion = TearOff.TalratixVersion;				}
					
					return talratixVersion;
				}
        	}
        	
        	public AggregateParameter DateCompleted
        	{
				get
				{
					if(dateCompleted == null)
					{
						dateCompleted = TearOff.DateCompleted;				}
					
					return dateCompleted;
				}
        	}
        	
        	public AggregateParameter DateStarted
        	{
				get
				{
					if(dateStarted == null)
					{
						dateStarted = TearOff.DateStarted;				}
					
					return dateStarted;
				}
        	}
        	
        	public AggregateParameter ExtraData
        	{
				get
				{
					if(extraData == null)
					{
						extraData = TearOff.ExtraData;				}
					
					return extraData;
				}
        	}
        	
        	public AggregateParameter ProcessId
        	{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;				}
					
					return processId;
				}
        	}
        	
        	public AggregateParameter ProcessName
        	{
				get
				{
					if(processName == null)
					{
						processName = TearOff.ProcessName;				}
					
					return processName;
				}
        	}
        	
        	public AggregateParameter Status
        	{
				get
				{
					if(status == null)
					{
						status = TearOff.Status;				}
					
					return status;
				}
        	}
        	
			/// <summary>
			/// Lazily built, one per AggregateClause. Its getters add a new aggregate on every
			/// read, so two reads of TearOff.ProcessId add two aggregates on PROCESS_ID.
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
			
			private _UpdateLog.AggregateClause.AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Builds aggregates from ColumnNames values only. Each property creates a new
			/// AggregateParameter and adds it to the owning entity's Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(AggregateClause aggregateClause)  
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter TalratixVersion
				{
					get
					{
						// For example, reading this gives an aggregate on "TALRATIX_VERSION",
						// which is added at once through AddAggregateParameter.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TalratixVersion);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter DateCompleted
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DateCompleted);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter DateStarted
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DateStarted);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter ExtraData
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ExtraData);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ProcessId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter ProcessName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ProcessName);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}	
				public AggregateParameter Status
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Status);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);

						return aggregate;
					}
				}			}        }
        #endregion

		        #region HavingClause
        
		/// <summary>
		/// Lazily created and cached like Where and Aggregate, and cleared by FlushData.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return havingClause;
			}
		}
		
		private HavingClause havingClause;
		
        /// <summary>
        /// Same cache-once pattern as AggregateClause. A HavingParameter here is built from the
        /// column name alone, so there is no OleDb or Oracle branch.
        /// </summary>
        public class HavingClause
        {
			private DataEntity entity;
			
			private HavingParameter talratixVersion;
			private HavingParameter dateCompleted;
			private HavingParameter dateStarted;
			private HavingParameter extraData;
			private HavingParameter processId;
			private HavingParameter processName;
			private HavingParameter status;
			
        	public HavingClause(DataEntity entity) 
        	{ 
				this.entity = entity;			
        	}
        	
        	/// <summary>
        	/// The first read adds a HAVING entry for TALRATIX_VERSION to the query; later reads
        	/// return the cached one.
        	/// </summary>
        	public HavingParameter TalratixVersion
        	{
				get
				{
					if(talratixVersion == null)
					{
						talratixVersion = TearOff.TalratixVersion;				}
					
					return talratixVersion;
				}
        	}
        	
        	public HavingParameter DateCompleted
        	{
				get
				{
					if(dateCompleted == null)
					{
						dateCompleted = TearOff.DateCompleted;				}
					
					return dateCompleted;
				}
        	}
        	
        	public HavingParameter DateStarted
        	{
				get
				{
					if(dateStarted == null)
					{
						dateStarted = TearOff.DateStarted;				}
					
					return dateStarted;
				}
        	}
        	
        	public HavingParameter ExtraData
        	{
				get
				{
					if(extraData == null)
					{
						extraData = TearOff.ExtraData;				}
					
					return extraData;
				}
        	}
        	
        	public HavingParameter ProcessId
        	{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;				}
					
					return processId;
				}
        	}
        	
        	public HavingParameter ProcessName
        	{
				get
				{
					if(processName == null)
					{
						processName = TearOff.ProcessName;				}
					
					return processName;
				}
        	}
        	
        	public HavingParameter Status
        	{
				get
				{
					if(status == null)
					{
						status = TearOff.Status;				}
					
					return status;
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
			
			private _UpdateLog.HavingClause.HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Every getter builds a new HavingParameter and adds it to the query, so repeated
			/// reads give repeated HAVING entries on the same column.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)  
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter TalratixVersion
				{
					get
					{
						// The parameter is added to the owning entity's Query before it is
						// returned.
						HavingParameter parameter = new HavingParameter(ColumnNames.TalratixVersion);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter DateCompleted
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.DateCompleted);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter DateStarted
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.DateStarted);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter ExtraData
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.ExtraData);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter ProcessId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.ProcessId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter ProcessName
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.ProcessName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}				
				public HavingParameter Status
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Status);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}			}        }        
		
		#endregion		
		
		#region FlushData
        /// <summary>
        /// Clears the three cached clauses before the base flush. The cached clause properties skip
        /// TearOff, and so skip re-adding, once their field is set. Without this reset, a later
        /// query would get back old parameters that are not part of its own Query.
        /// </summary>
        public override void FlushData()
        {
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
            base.FlushData();
        }
        #endregion

		#region ColumnNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName looks these up by
        /// reflection using the property names from Parameters, so the names in the two classes
        /// must match exactly.
        /// </summary>
        public class ColumnNames
        {
            public static string TalratixVersion 
            {
                get { return "TALRATIX_VERSION"; }
            }
            public static string DateCompleted 
            {
                get { return "DATE_COMPLETED"; }
            }
            public static string DateStarted 
            {
                get { return "DATE_STARTED"; }
            }
            public static string ExtraData 
            {
                get { return "EXTRA_DATA"; }
            }
            public static string ProcessId 
            {
                get { return "PROCESS_ID"; }
            }
            public static string ProcessName 
            {
                get { return "PROCESS_NAME"; }
            }
            public static string Status 
            {
                get { return "STATUS"; }
            }
        }
        #endregion		
        
		#region ColumnDBNames
        /// <summary>
        /// The reverse map: each property is named after a database column and returns the
        /// property-style name. GetColumnFriendlyName and SetCodeColumns use it to rename DataTable
        /// columns. A new column needs entries in Parameters, ParametersOracle, ColumnNames and
        /// here.
        /// </summary>
        public class ColumnDBNames
        {
            public static string TALRATIX_VERSION 
            {
                get { return "TalratixVersion"; }
            }
            public static string DATE_COMPLETED 
            {
                get { return "DateCompleted"; }
            }
            public static string DATE_STARTED 
            {
                get { return "DateStarted"; }
            }
            public static string EXTRA_DATA 
            {
                get { return "ExtraData"; }
            }
            public static string PROCESS_ID 
            {
                get { return "ProcessId"; }
            }
            public static string PROCESS_NAME 
            {
                get { return "ProcessName"; }
            }
            public static string STATUS 
            {
                get { return "Status"; }
            }
        }
        #endregion	
        
        #region Helper Methods

        /// <summary>
        /// Looks up a static property on ColumnDBNames named exactly colName. "DATE_STARTED" gives
        /// "DateStarted". "date_started" or an unknown name gives an empty string, because
        /// GetProperty(string) matches names case-sensitively.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo field = typeof(ColumnDBNames).GetProperty(colName);
            if (field == null)
            {
                return string.Empty;
            }

            return (string)field.GetValue(null, null);
        }

        /// <summary>
        /// Same reflection lookup on ColumnNames. "ProcessId" gives "PROCESS_ID"; an unknown name
        /// gives an empty string instead of throwing.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo field = typeof(ColumnNames).GetProperty(colName);
            if (field == null)
            {
                return string.Empty;
            }

            return (string)field.GetValue(null, null);
        }

        /// <summary>
        /// Starts from a new empty dictionary and replaces it only when CodeColumns is on and
        /// _UpdateLogCodes has a static property named colName. _UpdateLogCodes declares no
        /// properties, so the lookup finds nothing and an empty dictionary comes back.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if(this.CodeColumns)
            {
                PropertyInfo field = typeof(_UpdateLogCodes).GetProperty(colName);
                if (field != null)
                {
                    codes = (Dictionary<string, string>)field.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Builds the column list from the static properties of Parameters. Each GetValue call runs
        /// a getter and so gets a new OleDbParameter, used only to read type and size. For
        /// ProcessName the result is Column("PROCESS_NAME", "ProcessName", "String", 254, 0, 0, no
        /// codes, empty CodeValues). Precision and Scale are never set, so they stay 0.
        /// </summary>
        public Table GetTable()
	    {
	        List<Column> columns = new List<Column>();
	        // Column order follows what GetProperties returns, which .NET does not promise to be
	        // declaration order.
	        PropertyInfo[] fields = typeof(Parameters).GetProperties();

            if(fields.Length > 0)
	        {
                for(int i=0 ; i < fields.Length ; i++)
                {
                    string name = fields[i].Name;
                    string dbName = GetColumnDBName(name);
                    OleDbParameter param =  (OleDbParameter)fields[i].GetValue(null, null);

                    // DbType is derived from the OleDbType: VarWChar and LongVarWChar give
                    // "String", DBTimeStamp gives "DateTime", and Integer gives "Int32".
                    string dataType = param.DbType.ToString();
                    int maxLength = param.Size;
                    int precision = param.Precision;;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(name);
                    CodeValues codeValues = new CodeValues();
                                
                    Column c = new Column(dbName, name, dataType, maxLength, precision, scale, codes, codeValues);
                    columns.Add(c);
                }      
            }

            // The arguments are the class-style name, the table name, the database enum name
            // "LIB", and false to match IsView in the constructor.
            Table tbl = new Table("UpdateLog", "UPDATE_LOG", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

	        return tbl;
	    }
	    
	    /// <summary>
	    /// Same walk as GetTable, but each column's CodeValues comes from GetCodeColumnData using
	    /// the four connection strings. GetCodeColumn returns an empty dictionary here, so every
	    /// CodeValues stays empty.
	    /// </summary>
	    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	    {
	        List<Column> columns = new List<Column>();
	        PropertyInfo[] fields = typeof(Parameters).GetProperties();

            if(fields.Length > 0)
	        {
                for(int i=0 ; i < fields.Length ; i++)
                {
                    string name = fields[i].Name;
                    
                    string dbName = GetColumnDBName(name);
                    
                    OleDbParameter param =  (OleDbParameter)fields[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int maxLength = param.Size;
                    int precision = param.Precision;;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(name);
                    CodeValues codeValues = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                                
                    Column c = new Column(dbName, name, dataType, maxLength, precision, scale, codes, codeValues);
                    columns.Add(c);
                }      
            }

            Table tbl = new Table("UpdateLog", "UPDATE_LOG", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

	        return tbl;
	    }       

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and codes has entries. Only then
        /// does it create a _UpdateLogCodeValues by reflection, read the dictionary property named
        /// colName, and add it if it is not empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    //if code column, add codeValues too...
                    System.Type type = typeof(_UpdateLog);
                    // The nested type is found by its name as a string. Renaming
                    // _UpdateLogCodeValues leaves baseCodes null, and the next call then throws.
                    System.Type baseCodes = type.GetNestedType("_UpdateLogCodeValues");

                    object[] paramValues = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    System.Type[] paramTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // Needs the four-string constructor. GetConstructor returns null if that
                    // signature changes, and Invoke on null throws.
                    object instance = baseCodes.GetConstructor(paramTypes).Invoke(paramValues);

                    // colName must name a readable property whose value is a Dictionary<object,
                    // object>. Otherwise column is null or the cast fails, and the call throws.
                    PropertyInfo column = typeof(_UpdateLogCodeValues).GetProperty(colName);
                    Dictionary<object, object> dict = (Dictionary<object, object>)column.GetValue(instance, null);

                    if (dict.Count > 0)
                    {
                        codeValues.Add(colName, dict);
                    }
                }
            }

            return codeValues;
        }
	    #endregion

        /// <summary>
        /// Works in two steps on the loaded DataTable. First it renames database columns to
        /// friendly names. Then, if CodeColumns and addCodes are both set, it adds a description
        /// column for each coded column whose codes differ from their values. It returns the row
        /// count either way.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //need to also update the columns to friendly names:
            string friendlyName = string.Empty;
            // Renaming must come first, because the code step looks up columns by FriendlyName.
            // PROCESS_NAME becomes ProcessName. A column missing from ColumnDBNames, such as a
            // computed alias, keeps its name.
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    //now that we have friendly names, resume:
                    if (null == seletedTable)
                    {
                        // When the caller passes a table, it is reused; when it passes null, a
                        // table with code values is built here.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Each entry pairs a new "<name>Desc" column name with the codes used to fill
                    // it.
                    List<CodeValues> addedColumns = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        // Here "exists" means "a description column is needed"; it is set only
                        // when some code differs from its value.
                        bool exists = false;

                        // A column is considered only if it has codes and the query actually
                        // returned it under its friendly name.
                        if (column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            exists = false;

                            //but do all keys and values match? if so, you don't need a desc column
                            foreach (KeyValuePair<string, string> item in column.CodeValues.Codes)
                            {
                                // With codes {"A":"Alpha","B":"B"}, the first pair differs, so a
                                // description column is added. With {"A":"A","B":"B"}, every key
                                // equals its value and no column is added.
                                if (item.Key.Equals(item.Value) == false)
                                {
                                    exists = true;
                                    break;
                                }
                            }

                            if (exists)
                            {
                                // The new column is FriendlyName plus "Desc". The fill loop finds
                                // it by that suffix and removes 4 characters to get back to the
                                // code column, so the suffix and that count must stay in step.
                                DataColumn colDesc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                DataTable.Columns.Add(colDesc);

                                CodeValues codes = new CodeValues();
                                codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                addedColumns.Add(codes);
                            }
                        }
                    }

                    // The row pass runs only if at least one description column was added.
                    if (addedColumns.Count > 0)
                    {
                        string colCode = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;

                        // For every row it checks every column, filling only the Desc columns
                        // added above.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow row = DataTable.Rows[i];
                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matches by upper-cased name, so case differences do not
                                    // matter. A column that happens to end in "Desc" but was not
                                    // added here gives null and is left untouched.
                                    CodeValues codes = addedColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (null != codes)
                                    {
                                        // "StatusDesc" becomes "Status", the code column whose
                                        // value is looked up.
                                        colCode = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast throws for DBNull or a non-string value,
                                            // and the dictionary throws for an unknown key. In
                                            // both cases the catch copies the raw value, so an
                                            // unlisted code "Z" shows as "Z".
                                            key = (string)row[colCode];
                                            row[colDesc] = codes.Codes[key];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colCode];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is the same whether or not codes were applied; an empty table gives 0.
            return DataTable.Rows.Count;
        }        

        /// <summary>
        /// Holds static code dictionaries that GetCodeColumn looks up by property name. It declares
        /// none, so that lookup never finds one.
        /// </summary>
        public class _UpdateLogCodes
        {
        }
        
        /// <summary>
        /// GetCodeColumnData creates this by reflection through the four-string constructor, then
        /// reads column dictionaries from it by property name. The four connection strings go into
        /// the DataEntityCodes base properties.
        /// </summary>
        public class _UpdateLogCodeValues : DataEntityCodes
        {
            string conn = string.Empty;

            public _UpdateLogCodeValues()
            {
                conn = string.Empty;
            }

            public _UpdateLogCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                conn = string.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
       }

        #region CRUD (MSSQL + Oracle)
        /// <summary>
        /// OleDb ? markers are matched by position, so the parameters are added in the same order
        /// as the column list. Each one takes its value from the Current version of the row column
        /// named by SourceColumn. PROCESS_ID is written from the row's own value, not generated by
        /// this SQL.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
           OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmd = new StringBuilder();

            // Table comes from the base class and is set to UPDATE_LOG in the constructor. It is
            // joined into the SQL text, not bound as a parameter.
            sqlCmd.AppendLine("Insert Into " + Table);
            sqlCmd.AppendLine("(TALRATIX_VERSION, DATE_COMPLETED, DATE_STARTED, EXTRA_DATA, PROCESS_ID, PROCESS_NAME, STATUS)");
            sqlCmd.AppendLine("Values");
            sqlCmd.AppendLine("(?, ?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sqlCmd.ToString();

            OleDbParameter param = null;
            // Add returns the parameter it was given, so SourceColumn and SourceVersion are set on
            // the instance that now belongs to this command.
            param = cmd.Parameters.Add(Parameters.TalratixVersion);
            param.SourceColumn = ColumnNames.TalratixVersion;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.DateCompleted);
            param.SourceColumn = ColumnNames.DateCompleted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.DateStarted);
            param.SourceColumn = ColumnNames.DateStarted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.ExtraData);
            param.SourceColumn = ColumnNames.ExtraData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.ProcessName);
            param.SourceColumn = ColumnNames.ProcessName;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Has eight ? markers: seven SET values and the key in WHERE. ProcessId is added twice in
        /// matching positions. If a loaded row's PROCESS_ID changes from 5 to 7, this runs SET
        /// PROCESS_ID = 7 ... WHERE PROCESS_ID = 5.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
           OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmd = new StringBuilder();

            sqlCmd.AppendLine("Update " + Table);
            sqlCmd.AppendLine("Set ");
            sqlCmd.AppendLine("TALRATIX_VERSION = ?,");
            sqlCmd.AppendLine("DATE_COMPLETED = ?,");
            sqlCmd.AppendLine("DATE_STARTED = ?,");
            sqlCmd.AppendLine("EXTRA_DATA = ?,");
            sqlCmd.AppendLine("PROCESS_ID = ?,");
            sqlCmd.AppendLine("PROCESS_NAME = ?,");
            sqlCmd.AppendLine("STATUS = ?");
            sqlCmd.AppendLine("Where");
            sqlCmd.AppendLine("PROCESS_ID = ?");
            
            cmd.CommandText = sqlCmd.ToString();
            OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.TalratixVersion);
			param.SourceColumn = ColumnNames.TalratixVersion;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.DateCompleted);
			param.SourceColumn = ColumnNames.DateCompleted;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.DateStarted);
			param.SourceColumn = ColumnNames.DateStarted;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ExtraData);
			param.SourceColumn = ColumnNames.ExtraData;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ProcessId);
			param.SourceColumn = ColumnNames.ProcessId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ProcessName);
			param.SourceColumn = ColumnNames.ProcessName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			// This second ProcessId fills the WHERE marker from the Original version, so the row
			// is found by the key it was loaded with.
			param = cmd.Parameters.Add(Parameters.ProcessId);
			param.SourceColumn = ColumnNames.ProcessId;
			param.SourceVersion = DataRowVersion.Original;

            
            return cmd;
        }

        /// <summary>
        /// Uses the Original version because a deleted DataRow has no Current version, and reading
        /// Current from a deleted row throws.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
           OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmd = new StringBuilder();

            sqlCmd.AppendLine("Delete From " + Table);
            sqlCmd.AppendLine("Where");
            sqlCmd.AppendLine("PROCESS_ID = ?");
            
            cmd.CommandText = sqlCmd.ToString();
            OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.ProcessId);
			param.SourceColumn = ColumnNames.ProcessId;
			param.SourceVersion = DataRowVersion.Original;

            
            return cmd;
        }

        /// <summary>
        /// Oracle form of the insert. :1 to :7 are filled from the parameters in the order they are
        /// added, which follows the column list.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
           Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sqlCmd = new StringBuilder();

            sqlCmd.AppendLine("Insert Into " + Table);
            sqlCmd.AppendLine("(TALRATIX_VERSION, DATE_COMPLETED, DATE_STARTED, EXTRA_DATA, PROCESS_ID, PROCESS_NAME, STATUS)");
            sqlCmd.AppendLine("Values");
            sqlCmd.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");

            cmd.CommandText = sqlCmd.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.TalratixVersion);
            param.SourceColumn = ColumnNames.TalratixVersion;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.DateCompleted);
            param.SourceColumn = ColumnNames.DateCompleted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.DateStarted);
            param.SourceColumn = ColumnNames.DateStarted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ExtraData);
            param.SourceColumn = ColumnNames.ExtraData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ProcessName);
            param.SourceColumn = ColumnNames.ProcessName;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same layout as the OleDb update: :1 to :7 take Current values, and :8 takes the original
        /// PROCESS_ID so that a changed key still matches the stored row.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
           Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sqlCmd = new StringBuilder();

            sqlCmd.AppendLine("Update " + Table);
            sqlCmd.AppendLine("Set ");
            sqlCmd.AppendLine("TALRATIX_VERSION = :1,");
            sqlCmd.AppendLine("DATE_COMPLETED = :2,");
            sqlCmd.AppendLine("DATE_STARTED = :3,");
            sqlCmd.AppendLine("EXTRA_DATA = :4,");
            sqlCmd.AppendLine("PROCESS_ID = :5,");
            sqlCmd.AppendLine("PROCESS_NAME = :6,");
            sqlCmd.AppendLine("STATUS = :7");
            sqlCmd.AppendLine("Where");
            sqlCmd.AppendLine("PROCESS_ID = :8");
            
            cmd.CommandText = sqlCmd.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.TalratixVersion);
            param.SourceColumn = ColumnNames.TalratixVersion;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.DateCompleted);
            param.SourceColumn = ColumnNames.DateCompleted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.DateStarted);
            param.SourceColumn = ColumnNames.DateStarted;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ExtraData);
            param.SourceColumn = ColumnNames.ExtraData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.ProcessName);
            param.SourceColumn = ColumnNames.ProcessName;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Current;
            // The eighth parameter, with the Original version, fills the :8 in WHERE.
            param = cmd.Parameters.Add(ParametersOracle.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Original;

            
            return cmd;
        }

        /// <summary>
        /// Deletes by the original PROCESS_ID, for the same reason as the OleDb delete.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
           Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sqlCmd = new StringBuilder();

            sqlCmd.AppendLine("Delete From " + Table);
            sqlCmd.AppendLine("Where");
            sqlCmd.AppendLine("PROCESS_ID = :1");
            
            cmd.CommandText = sqlCmd.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Original;

            
            return cmd;
        }
        #endregion
    }
}
