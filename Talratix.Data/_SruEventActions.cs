/*
 * Maps the SRU_EVENT_ACTIONS table onto the DataEntity base class and builds its OleDb and Oracle
 * commands. Typed properties read and write row values through the base GetInt, GetString, SetInt
 * and SetString helpers, keyed by the uppercase names in ColumnNames. The Where, Aggregate and
 * Having accessors each lazily create one clause object per entity, and each clause's tear-off
 * adds a new parameter for a column to the entity's Query; FlushData drops these cached clauses.
 * Reflection over Parameters, ColumnNames and ColumnDBNames drives the table description and the
 * column renaming in SetCodeColumns. The insert, update and delete commands exist once for OleDb
 * with positional ? markers and once for Oracle with :n markers, and update and delete find the
 * row by its original ID.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
    /// <summary>
    /// Abstract entity for one table whose metadata is fixed in the constructor. Query building,
    /// column metadata and the SQL commands used by the base class all hang off the nested classes
    /// below.
    /// </summary>
    public abstract class _SruEventActions : DataEntity
    {
        public _SruEventActions()
        {
            // Setup the meta data
            this.Table = "SRU_EVENT_ACTIONS";
            // Marks the table as a base table rather than a view. The same false value is also
            // passed to the Table built in GetTable and GetTableAndCodeValues.
            this.IsView = false;
            // Selects the LOCAL database for this entity. GetTable reports the same value through
            // the enum's ToString, which gives "LOCAL".
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            // With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
            // and SetCodeColumns only renames columns. No description columns are added while this
            // flag stays false.
            this.CodeColumns = false;
            // The unique id is the "ID" column, which is the same column the update and delete
            // commands use in their WHERE clause.
            this.UniqueIdColumn = _SruEventActions.ColumnNames.Id;
            this.SystabTable = "SRU_SYSTAB";
            this.SystabColumn = "SRUEVENTACTIONID";
            
        }
        #region Properties


        /// <summary>
        /// Each typed property goes through the base accessors using the uppercase column name from
        /// ColumnNames, so the property name and the stored column name differ only in case. The
        /// int columns are exposed as Nullable&lt;int&gt; so a getter can hand back null.
        /// </summary>
        public System.Nullable<System.Int32> ActionId
        {
            get
            {
                return base.GetInt(_SruEventActions.ColumnNames.ActionId);
            }
            set
            {
                base.SetInt(_SruEventActions.ColumnNames.ActionId, value);
            }
        }

        public System.Nullable<System.Int32> EventId
        {
            get
            {
                return base.GetInt(_SruEventActions.ColumnNames.EventId);
            }
            set
            {
                base.SetInt(_SruEventActions.ColumnNames.EventId, value);
            }
        }

        /// <summary>
        /// Id is the key column: UniqueIdColumn names it, and the update and delete commands match
        /// rows on its Original value.
        /// </summary>
        public System.Nullable<System.Int32> Id
        {
            get
            {
                return base.GetInt(_SruEventActions.ColumnNames.Id);
            }
            set
            {
                base.SetInt(_SruEventActions.ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// The only string column. Both the OleDb and the Oracle parameter for it are declared with
        /// size 1.
        /// </summary>
        public System.String MarcRecordStatus
        {
            get
            {
                return base.GetString(_SruEventActions.ColumnNames.MarcRecordStatus);
            }
            set
            {
                base.SetString(_SruEventActions.ColumnNames.MarcRecordStatus, value);
            }
        }

        public System.Nullable<System.Int32> SruTargetId
        {
            get
            {
                return base.GetInt(_SruEventActions.ColumnNames.SruTargetId);
            }
            set
            {
                base.SetInt(_SruEventActions.ColumnNames.SruTargetId, value);
            }
        }




        #endregion

        #region WhereParameter TearOff's

        /// <summary>
        /// Per-entity entry point for WHERE conditions. Each column property caches the first
        /// parameter made by the tear-off, so reading Where.EventId twice returns the same
        /// WhereParameter and adds it to Query only once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public Talratix.Data.Core.WhereParameter ActionId
            {
                get
                {
                    // Caching here is what separates Where.ActionId from Where.TearOff.ActionId.
                    // The first adds a condition at most once per clause object, while the second
                    // adds a new one on every read.
                    if(actionId == null)
                    {
						actionId = TearOff.ActionId;
                    }
                    return actionId;
                }
            }
            
            public Talratix.Data.Core.WhereParameter EventId
            {
                get
                {
                    if(eventId == null)
                    {
						eventId = TearOff.EventId;
                    }
                    return eventId;
                }
            }
            
            public Talratix.Data.Core.WhereParameter Id
            {
                get
                {
                    if(id == null)
                    {
						id = TearOff.Id;
                    }
                    return id;
                }
            }
            
            public Talratix.Data.Core.WhereParameter MarcRecordStatus
            {
                get
                {
                    if(marcRecordStatus == null)
                    {
						marcRecordStatus = TearOff.MarcRecordStatus;
                    }
                    return marcRecordStatus;
                }
            }
            
            public Talratix.Data.Core.WhereParameter SruTargetId
            {
                get
                {
                    if(sruTargetId == null)
                    {
						sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
            }
            
            /// <summary>
            /// The tear-off is created on first use and shared by all five cached properties of
            /// this clause.
            /// </summary>
            public _SruEventActions.WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new _SruEventActions.WhereClause.WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
            
            #region WhereParameterTearOff Class
            /// <summary>
            /// Each getter here builds a new WhereParameter and adds it to the entity's Query on
            /// every read. Reading TearOff.Id twice therefore adds two separate conditions on ID,
            /// for example to express a range with two bounds.
            /// </summary>
            public class WhereParameterTearOff
            {
				
                /// <summary>
                /// Keeps the owning clause so the getters can reach its entity's ConnectionString
                /// and Query.
                /// </summary>
                public WhereParameterTearOff(_SruEventActions.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
				
                public Talratix.Data.Core.WhereParameter ActionId
                {
                    get
                    {
                        WhereParameter where;
                        
                        // The parameter type follows the connection string. A string containing
                        // "CONNECT_DATA=", as an Oracle connect descriptor such as
                        // "(DESCRIPTION=...(CONNECT_DATA=(SERVICE_NAME=x)))" does, gets an Oracle
                        // Int32 parameter. Any other string gets the OleDb Integer parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.ActionId, _SruEventActions.ParametersOracle.ActionId);
						}
						else
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.ActionId, _SruEventActions.Parameters.ActionId);
						} 
						// Registration happens before the parameter is returned, so simply reading
						// this property changes the pending query even if the caller discards the
						// result.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter EventId
                {
                    get
                    {
                        WhereParameter where;
                        
                        // Same provider test as for ActionId, so all five columns choose their
                        // parameter type the same way.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.EventId, _SruEventActions.ParametersOracle.EventId);
						}
						else
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.EventId, _SruEventActions.Parameters.EventId);
						} 
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter Id
                {
                    get
                    {
                        WhereParameter where;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.Id, _SruEventActions.ParametersOracle.Id);
						}
						else
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.Id, _SruEventActions.Parameters.Id);
						} 
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter MarcRecordStatus
                {
                    get
                    {
                        WhereParameter where;
                        
                        // For this column the two branches differ in type as well as provider:
                        // OleDb VarWChar of size 1 against Oracle NVarchar2 of size 1.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.MarcRecordStatus, _SruEventActions.ParametersOracle.MarcRecordStatus);
						}
						else
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.MarcRecordStatus, _SruEventActions.Parameters.MarcRecordStatus);
						} 
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter SruTargetId
                {
                    get
                    {
                        WhereParameter where;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.SruTargetId, _SruEventActions.ParametersOracle.SruTargetId);
						}
						else
						{
						where = new WhereParameter(_SruEventActions.ColumnNames.SruTargetId, _SruEventActions.Parameters.SruTargetId);
						} 
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
                    }
                }

				/// <summary>
				/// Back reference set by the constructor. The getters reach entity through it;
				/// entity is private to WhereClause but readable here because this class is nested
				/// inside it.
				/// </summary>
				public _SruEventActions.WhereClause whereClause;
			}
            #endregion
        	
			/// <summary>
			/// The entity whose Query receives every parameter made by this clause's tear-off.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Null until Where.ActionId is first read, then holds that parameter until the clause
			/// itself is dropped by FlushData.
			/// </summary>
			private Talratix.Data.Core.WhereParameter actionId;
			private Talratix.Data.Core.WhereParameter eventId;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter marcRecordStatus;
			private Talratix.Data.Core.WhereParameter sruTargetId;
            private _SruEventActions.WhereClause.WhereParameterTearOff tearOff;
		}
		

		/// <summary>
		/// One WhereClause per entity instance, created on first access. FlushData sets it back to
		/// null so the next access starts fresh.
		/// </summary>
		public _SruEventActions.WhereClause Where 
		{
			get
			{
                if(whereClause == null)
                {
                    whereClause = new _SruEventActions.WhereClause(this);
                }
				
				return whereClause;
			}
		}
		
		private _SruEventActions.WhereClause whereClause;
		#endregion

		#region AggregateParameter TearOffs
		/// <summary>
		/// Same lazy pattern as WhereClause, for aggregate expressions. AggregateParameter is built
		/// from the column name alone, so no provider check is made.
		/// </summary>
		public class AggregateClause
		{
		
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached on first read, so repeated Aggregate.ActionId reads add one aggregate to
			/// Query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ActionId
			{
				get
				{
				    if(actionId == null)
				    {
				     	actionId = TearOff.ActionId;
				    }
					return actionId;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter EventId
			{
				get
				{
				    if(eventId == null)
				    {
				     	eventId = TearOff.EventId;
				    }
					return eventId;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
				    if(id == null)
				    {
				     	id = TearOff.Id;
				    }
					return id;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter MarcRecordStatus
			{
				get
				{
				    if(marcRecordStatus == null)
				    {
				     	marcRecordStatus = TearOff.MarcRecordStatus;
				    }
					return marcRecordStatus;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter SruTargetId
			{
				get
				{
				    if(sruTargetId == null)
				    {
				     	sruTargetId = TearOff.SruTargetId;
				    }
					return sruTargetId;
				}
			}
		
			/// <summary>
			/// Shared tear-off, created on first use.
			/// </summary>
			public _SruEventActions.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruEventActions.AggregateClause.AggregateParameterTearOff(this);
					}
				  
					return tearOff;
				}
			}
			
			#region AggregateParameterTearOff Class
			/// <summary>
			/// Every getter adds a new AggregateParameter to Query. Two reads of TearOff.Id
			/// therefore add two aggregates over ID, for example one for a minimum and one for a
			/// maximum once configured.
			/// </summary>
			public class AggregateParameterTearOff
			{
			    public AggregateParameterTearOff(_SruEventActions.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter ActionId
				{
					get
					{
						// Only the uppercase column name is passed; anything else about the
						// aggregate is left to the caller on the returned object.
						AggregateParameter aggregate = new AggregateParameter(_SruEventActions.ColumnNames.ActionId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter EventId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SruEventActions.ColumnNames.EventId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SruEventActions.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter MarcRecordStatus
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SruEventActions.ColumnNames.MarcRecordStatus);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter SruTargetId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SruEventActions.ColumnNames.SruTargetId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
		        /// <summary>
		        /// Owning clause, through whose entity the Query is reached.
		        /// </summary>
		        private _SruEventActions.AggregateClause aggregateClause;
		    }
			#endregion
			
			/// <summary>
			/// Entity whose Query collects the aggregates.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter actionId;
			private Talratix.Data.Core.AggregateParameter eventId;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter marcRecordStatus;
			private Talratix.Data.Core.AggregateParameter sruTargetId;
			private _SruEventActions.AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Lazily created and cached per entity until FlushData clears it.
		/// </summary>
		public _SruEventActions.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _SruEventActions.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		
		private _SruEventActions.AggregateClause  aggregateClause;
		#endregion
		


        #region HavingParameter TearOffs

        /// <summary>
        /// HAVING counterpart of the where and aggregate clauses, with the same cache-once
        /// properties over a tear-off that adds on every read.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }


            /// <summary>
            /// The first read caches the tear-off result; later reads return that same
            /// HavingParameter without adding another.
            /// </summary>
            public Talratix.Data.Core.HavingParameter ActionId
            {
                get
                {
                    if (actionId == null)
                    {
                        actionId = TearOff.ActionId;
                    }
                    return actionId;
                }
            }
            
            public Talratix.Data.Core.HavingParameter EventId
            {
                get
                {
                    if (eventId == null)
                    {
                        eventId = TearOff.EventId;
                    }
                    return eventId;
                }
            }
            
            public Talratix.Data.Core.HavingParameter Id
            {
                get
                {
                    if (id == null)
                    {
                        id = TearOff.Id;
                    }
                    return id;
                }
            }
            
            public Talratix.Data.Core.HavingParameter MarcRecordStatus
            {
                get
                {
                    if (marcRecordStatus == null)
                    {
                        marcRecordStatus = TearOff.MarcRecordStatus;
                    }
                    return marcRecordStatus;
                }
            }
            
            public Talratix.Data.Core.HavingParameter SruTargetId
            {
                get
                {
                    if (sruTargetId == null)
                    {
                        sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
            }
            
            /// <summary>
            /// Created once per HavingClause and reused.
            /// </summary>
            public _SruEventActions.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new _SruEventActions.HavingClause.HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

          #region HavingParameterTearOff Class
            /// <summary>
            /// Each getter makes a new HavingParameter from the column name and adds it to Query
            /// before returning it.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_SruEventActions.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public Talratix.Data.Core.HavingParameter ActionId
                {
                    get
                    {
                        // Built from the column name alone, like the aggregate parameters, so no
                        // connection string check is made.
                        HavingParameter having = new HavingParameter(_SruEventActions.ColumnNames.ActionId);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter EventId
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_SruEventActions.ColumnNames.EventId);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter Id
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_SruEventActions.ColumnNames.Id);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter MarcRecordStatus
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_SruEventActions.ColumnNames.MarcRecordStatus);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter SruTargetId
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_SruEventActions.ColumnNames.SruTargetId);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                /// <summary>
                /// Owning clause, through whose entity the Query is reached.
                /// </summary>
                private _SruEventActions.HavingClause havingClause;
            }
            #endregion

            /// <summary>
            /// Entity whose Query collects the HAVING parameters.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.HavingParameter actionId;
            private Talratix.Data.Core.HavingParameter eventId;
            private Talratix.Data.Core.HavingParameter id;
            private Talratix.Data.Core.HavingParameter marcRecordStatus;
            private Talratix.Data.Core.HavingParameter sruTargetId;
            private _SruEventActions.HavingClause.HavingParameterTearOff tearOff;
        }


        /// <summary>
        /// Lazily created and cached per entity, reset by FlushData.
        /// </summary>
        public _SruEventActions.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _SruEventActions.HavingClause(this);
                }

                return havingClause;
            }
        }

        private _SruEventActions.HavingClause havingClause;
        #endregion

        /// <summary>
        /// Clears the three cached clause objects before the base flush. Without this, a later
        /// Where.Id read would return the parameter cached earlier instead of adding a new one.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;	
            havingClause = null;		
            base.FlushData();
        }

        #region String Properties
        /// <summary>
        /// Maps each property name (PascalCase) to its uppercase table column. GetColumnDBName
        /// relies on these property names matching the names of the Parameters properties, and the
        /// typed properties, tear-offs and command SourceColumns all read from here.
        /// </summary>
        public class ColumnNames
        {
            public static string ActionId
            { 
                get { return "ACTIONID"; }
            }
            public static string EventId
            { 
                get { return "EVENTID"; }
            }
            public static string Id
            { 
                get { return "ID"; }
            }
            public static string MarcRecordStatus
            { 
                get { return "MARCRECORDSTATUS"; }
            }
            public static string SruTargetId
            { 
                get { return "SRUTARGETID"; }
            }
        }
        
        /// <summary>
        /// Reverse map: each property is named by the uppercase column and returns the PascalCase
        /// name. GetColumnFriendlyName uses it to rename DataTable columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ACTIONID
            { 
                get { return "ActionId"; }
            }
            public static string EVENTID
            { 
                get { return "EventId"; }
            }
            public static string ID
            { 
                get { return "Id"; }
            }
            public static string MARCRECORDSTATUS
            { 
                get { return "MarcRecordStatus"; }
            }
            public static string SRUTARGETID
            { 
                get { return "SruTargetId"; }
            }
        }

        #endregion

        #region Get field friendly name method

        /// <summary>
        /// Looks up a ColumnDBNames property by exact name and returns its value. "SRUTARGETID"
        /// gives "SruTargetId", while "SruTargetId" or "sRUTARGETID" give string.Empty because
        /// GetProperty is case-sensitive by default.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo myProperty = typeof(_SruEventActions.ColumnDBNames).GetProperty(colName);

            // An unknown column name yields an empty string, which SetCodeColumns treats as "leave
            // this column's name alone".
            if (myProperty == null)
                return string.Empty;

            return (string)myProperty.GetValue(null, null);
        }

        #endregion

        #region Get db name method
        /// <summary>
        /// Looks up a ColumnNames property by exact name. "MarcRecordStatus" gives
        /// "MARCRECORDSTATUS"; any name not declared there gives string.Empty.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo myProperty = typeof(_SruEventActions.ColumnNames).GetProperty(colName);

            if (myProperty == null)
                return string.Empty;

            return (string)myProperty.GetValue(null, null);
        }
        #endregion

        #region Get codes property
        /// <summary>
        /// Lookup class for code lists per column. Since it declares no properties, GetCodeColumn
        /// finds nothing in it for any column name.
        /// </summary>
        public class _SruEventActionsCodes
        {

        }

        /// <summary>
        /// Returns the code-to-description map for a column. The result is an empty new dictionary
        /// unless CodeColumns is true and a static property of that name exists on
        /// _SruEventActionsCodes.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (CodeColumns)
            {
                System.Reflection.PropertyInfo myProperty = typeof(_SruEventActionsCodes).GetProperty(colName);
                if (myProperty != null)
                    codes = (Dictionary<string, string>)myProperty.GetValue(null, null);
            }

            return codes;
        }
        #endregion

        #region Get table info method
        /// <summary>
        /// Builds a column list from the Parameters properties. For each parameter name it takes
        /// the DB column name, the parameter's DbType, size, precision and scale, and its code
        /// list, with no code values attached. Column order follows GetProperties, which .NET does
        /// not promise to be declaration order.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            System.Reflection.PropertyInfo[] properties = typeof(_SruEventActions.Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    // The property name, for example "EventId", serves both as the friendly name
                    // and as the key into ColumnNames and the code lookups.
                    string parameterName = properties[i].Name;

                    //Column Name
                    string columnName = GetColumnDBName(parameterName);

                    //Parameter info
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);

                    // DbType is derived from the OleDbType given in Parameters: Integer becomes
                    // "Int32" and VarWChar becomes "String".
                    string columnType = parameter.DbType.ToString();
                    // Size is 1 for MarcRecordStatus and 0 for the integer columns, which declare
                    // no size. Precision and scale are never set in Parameters, so they stay 0.
                    int columnSize = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    //Get column codes
                    Dictionary<string, string> codeColumn = GetCodeColumn(parameterName);

                    //Empty table codes
                    CodeValues codes = new CodeValues();

                    //Add table column
                    Column column = new Column(columnName, parameterName, columnType, columnSize, precision, scale, codeColumn, codes);
                    columns.Add(column);
                }
            }

            // The logical name, table name and database are repeated literally here instead of
            // read from the Table and DatabaseValue properties set in the constructor.
            Table tableInfo = new Table("SruEventActions", "SRU_EVENT_ACTIONS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            return tableInfo;
        }

        /// <summary>
        /// Same as GetTable, except that each column's code values are fetched through
        /// GetCodeColumnData using the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            System.Reflection.PropertyInfo[] properties = typeof(_SruEventActions.Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string parameterName = properties[i].Name;

                    //Column Name
                    string columnName = GetColumnDBName(parameterName);

                    //Parameter info
                    System.Data.OleDb.OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);

                    string columnType = parameter.DbType.ToString();
                    int columnSize = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    //Get column codes
                    Dictionary<string, string> codeColumn = GetCodeColumn(parameterName);

                    //Get code values
                    CodeValues codes = GetCodeColumnData(parameterName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                   

                    //Add table column
                    Column column = new Column(columnName, parameterName, columnType, columnSize, precision, scale, codeColumn, codes);
                    columns.Add(column);
                }
            }

            Table tableInfo = new Table("SruEventActions", "SRU_EVENT_ACTIONS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            return tableInfo;
        }
        #endregion

        #region Get code values method
        /// <summary>
        /// Carries the four connection strings into the DataEntityCodes base. GetCodeColumnData
        /// creates it through the four-string constructor and reads a property named after the
        /// column.
        /// </summary>
        public class _SruEventActionsCodeValues : DataEntityCodes
        {
            string whichClass = string.Empty;
            public _SruEventActionsCodeValues()
            {
                whichClass = string.Empty;
            }
            public _SruEventActionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                whichClass = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
                 

            }

        }

        /// <summary>
        /// Loads code data for one column. When CodeColumns is true and codes is non-empty, it
        /// builds a _SruEventActionsCodeValues with the given connection strings and reads the
        /// property named colName as a Dictionary&lt;object, object&gt;. The CodeValues gets an
        /// entry only when that dictionary has items.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type thisClass = typeof(_SruEventActions);
                    // The nested type is found by its exact name, so renaming
                    // _SruEventActionsCodeValues would leave codesClass null here.
                    Type codesClass = thisClass.GetNestedType("_SruEventActionsCodeValues");
                    object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // Selects the constructor that takes exactly four strings, in CAT, LIB, LOCAL,
                    // STATS order, matching the array built above.
                    System.Reflection.ConstructorInfo constructor = codesClass.GetConstructor(constructorTypes);
                    object instance = constructor.Invoke(constructorParameters);
                    System.Reflection.PropertyInfo myProperty = typeof(_SruEventActionsCodeValues).GetProperty(colName);
                    Dictionary<object, object> codeValuesData = (Dictionary<object, object>)myProperty.GetValue(instance, null);
                    

                    // An empty result adds nothing, so the caller receives a CodeValues without
                    // this column.
                    if (codeValuesData.Count > 0)
                    {
                        codeValues.Add(colName, codeValuesData);
                    }
                }
            }
            return  codeValues;
        }

        /// <summary>
        /// Post-processes the loaded DataTable and returns its row count. First every column named
        /// by an uppercase DB name is renamed to its friendly name. Then, only when CodeColumns and
        /// addCodes are both true, a string "&lt;Friendly&gt;Desc" column is added for each coded
        /// column, and each row's code is replaced by its description there.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            for (int c = 0; c < DataTable.Columns.Count; c++)
            {
                // For example "SRUTARGETID" becomes "SruTargetId". A column that is not in
                // ColumnDBNames, such as a computed alias, keeps its name because the lookup
                // returns an empty string.
                friendlyName = GetColumnFriendlyName(DataTable.Columns[c].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    DataTable.Columns[c].ColumnName = friendlyName; 
                }
            }

            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a table description it already has. Otherwise one is built
                    // here with code values loaded from the four connection strings.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    //the codes that we will use for creating the new desc columns and setting the new description values
                    List<CodeValues> newDescColumnCodes = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        // The column must both carry code values and be present in the DataTable
                        // under its friendly name. Presence is checked after the renaming above,
                        // so uppercase names would not match.
                        Column column = seletedTable.Columns[i];
                        bool addColumn = false;

                        //add a description column if we have code values for it and the column is in the data table
                        if(column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {

                            //determine if the columns and descriptions are different
                            addColumn = false;
                            // A description column is only worth adding if some code differs from
                            // its description. A list such as {"a":"a","b":"b"} would just copy
                            // the code column, so no Desc column is made for it.
                            foreach (KeyValuePair<string, string> row in column.CodeValues.Codes)
                            {
                                if (!row.Key.Equals(row.Value))
                                {
                                    addColumn = true;
                                    break;
                                }
                            }

                            //if the we need to add the column then add new column and codes
                            if(addColumn)
                            {
                                //add the new data column
                                DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                DataTable.Columns.Add(dataColumn);

                                //add the codes to the list
                                CodeValues codesToAdd = new CodeValues();
                                // Each entry pairs the new column's name with its code map, so the
                                // row loop can find the map from the column name alone.
                                codesToAdd.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                newDescColumnCodes.Add(codesToAdd);
                            }

                        }   
                    }
                    
                    //update the values in the newly created desc columns.
                    if (newDescColumnCodes.Count > 0)
                    {
                        // Each row and each column is visited, and only columns ending in "Desc"
                        // that have a matching entry in newDescColumnCodes are filled.
                        for (int rowCount = 0; rowCount < DataTable.Rows.Count; rowCount++)
                        {
                            DataRow thisRow = DataTable.Rows[rowCount];

                            string columnName = string.Empty;
                            string descColumn = string.Empty;
                            string descCode = string.Empty;

                            for (int colCount = 0; colCount < DataTable.Columns.Count; colCount++)
                            {
                                // Column names are read from the live table, so this includes the
                                // Desc columns added above.
                                descColumn = DataTable.Columns[colCount].ColumnName;
                                
                                //if the column name ends with desc then we need to update it with what is in the correct column and code.
                                if (descColumn.EndsWith("Desc"))
                                {
                                    //get the code 
                                    CodeValues descValues = newDescColumnCodes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(descColumn.ToUpper()); });
                                    // The match compares names in upper case. A pre-existing
                                    // column that ends in "Desc" but was not added above has no
                                    // entry, so it is left untouched.
                                    if(descValues != null)
                                    {
                                        // Dropping the four-character "Desc" suffix gives the
                                        // source column, for example "MarcRecordStatusDesc"
                                        // becomes "MarcRecordStatus".
                                        columnName = descColumn.Remove(descColumn.Length - 4);
                                        // A source value that is not a string, such as DBNull,
                                        // fails the cast, and a code the map cannot resolve fails
                                        // the lookup. Either failure lands in the catch below.
                                        try
                                        {
                                            descCode = (string)thisRow[columnName];
                                            thisRow[descColumn] = descValues.Codes[descCode];
                                        }
                                        catch
                                        {
                                            // When no description is found, the Desc column gets
                                            // the raw source value, so a code "x" with no entry
                                            // appears as "x".
                                            thisRow[descColumn] = thisRow[columnName];
                                        } 
                                    }
                                }
                            }
                            
                        }
                    }

                }
            }

            // The count is the same whether or not description columns were added.
            return DataTable.Rows.Count;
        }
        #endregion

        #region Insert, Update and Delete Method

        /// <summary>
        /// OleDb binds ? markers by position, so the parameters must be added in the same order as
        /// the column list: ACTIONID, EVENTID, ID, MARCRECORDSTATUS, SRUTARGETID. The "@" names
        /// carry no meaning for binding.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql= new StringBuilder();
            // The Table property supplies the table name, which the constructor sets to
            // "SRU_EVENT_ACTIONS".
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(ACTIONID, EVENTID, ID, MARCRECORDSTATUS, SRUTARGETID)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?)");
            cmd.CommandText = sql.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.ActionId);
			// SourceColumn uses the uppercase DB names, so the rows these commands run against
			// need columns under those names, not under the friendly names SetCodeColumns gives.
			param.SourceColumn =_SruEventActions.ColumnNames.ActionId;
			// Current version makes the insert send the row's present values.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.EventId);
			param.SourceColumn =_SruEventActions.ColumnNames.EventId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.Id);
			param.SourceColumn =_SruEventActions.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.MarcRecordStatus);
			param.SourceColumn =_SruEventActions.ColumnNames.MarcRecordStatus;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.SruTargetId);
			param.SourceColumn =_SruEventActions.ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }
     
		/// <summary>
		/// Sets all five columns, ID included, and matches the row by ID. Six parameters are bound
		/// by position, with Id added twice: once with the Current value for the SET list and once
		/// with the Original value for the WHERE.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql= new StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ACTIONID = ?,");
            sql.AppendLine("EVENTID = ?,");
            sql.AppendLine("ID = ?,");
            sql.AppendLine("MARCRECORDSTATUS = ?,");
            sql.AppendLine("SRUTARGETID = ?");
            sql.AppendLine("Where");
            sql.AppendLine("ID = ?");
            cmd.CommandText = sql.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.ActionId);
			param.SourceColumn =_SruEventActions.ColumnNames.ActionId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_SruEventActions.Parameters.EventId);
			param.SourceColumn =_SruEventActions.ColumnNames.EventId;
			param.SourceVersion = DataRowVersion.Current;
			
			// This Id uses the Current version, so an edited key is written as the new ID.
			param = cmd.Parameters.Add(_SruEventActions.Parameters.Id);
			param.SourceColumn =_SruEventActions.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_SruEventActions.Parameters.MarcRecordStatus);
			param.SourceColumn =_SruEventActions.ColumnNames.MarcRecordStatus;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_SruEventActions.Parameters.SruTargetId);
			param.SourceColumn =_SruEventActions.ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;
			
			// Using the Original ID finds the stored row even when its Id was changed in memory.
			// For example, an ID edited from 7 to 9 updates the row where ID = 7 and sets it to 9.
			param = cmd.Parameters.Add(_SruEventActions.Parameters.Id);
			param.SourceColumn =_SruEventActions.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;

        }
		
		/// <summary>
		/// Deletes by key alone. The single ? marker is bound to the row's Original ID.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("ID = ?");
            cmd.CommandText = sql.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_SruEventActions.Parameters.Id);
			param.SourceColumn =_SruEventActions.ColumnNames.Id;
			// Deleted DataRows expose no Current version, so the key has to come from the Original
			// version.
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
        }

		/// <summary>
		/// Each getter returns a new OleDbParameter on every read. This matters because a parameter
		/// can belong to only one parameter collection, and the insert and update commands add
		/// these to separate commands, with Id added twice to the update.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter ActionId 
			{
				get
				{
					return new OleDbParameter("@ACTIONID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter EventId 
			{
				get
				{
					return new OleDbParameter("@EVENTID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Id 
			{
				get
				{
					return new OleDbParameter("@ID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter MarcRecordStatus 
			{
				get
				{
					// MarcRecordStatus is bound as a variable-length Unicode string of size 1.
					return new OleDbParameter("@MARCRECORDSTATUS", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter SruTargetId 
			{
				get
				{
					return new OleDbParameter("@SRUTARGETID", OleDbType.Integer);
				}
			}
            		
		}

        /// <summary>
        /// Oracle form of the insert. The :1 to :5 markers are bound in the order the parameters
        /// are added, so that order must follow the column list, and the "@" names on the Oracle
        /// parameters play no part in matching.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql= new StringBuilder();
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(ACTIONID, EVENTID, ID, MARCRECORDSTATUS, SRUTARGETID)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4, :5)");
            cmd.CommandText = sql.ToString();
			// The array only keeps references to the added parameters so their SourceColumn and
			// SourceVersion can be set.
			OracleParameter[] parameters = new OracleParameter[5];
			parameters[0] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.ActionId);
			parameters[0].SourceColumn =_SruEventActions.ColumnNames.ActionId;
			parameters[0].SourceVersion = DataRowVersion.Current;
			parameters[1] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.EventId);
			parameters[1].SourceColumn =_SruEventActions.ColumnNames.EventId;
			parameters[1].SourceVersion = DataRowVersion.Current;
			parameters[2] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.Id);
			parameters[2].SourceColumn =_SruEventActions.ColumnNames.Id;
			parameters[2].SourceVersion = DataRowVersion.Current;
			parameters[3] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.MarcRecordStatus);
			parameters[3].SourceColumn =_SruEventActions.ColumnNames.MarcRecordStatus;
			parameters[3].SourceVersion = DataRowVersion.Current;
			parameters[4] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.SruTargetId);
			parameters[4].SourceColumn =_SruEventActions.ColumnNames.SruTargetId;
			parameters[4].SourceVersion = DataRowVersion.Current;


            return cmd;
        }
     
		/// <summary>
		/// Oracle form of the update with six positional markers. :3 is the Current ID written by
		/// the SET, and :6 is the Original ID used to find the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql= new StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ACTIONID = :1,");
            sql.AppendLine("EVENTID = :2,");
            sql.AppendLine("ID = :3,");
            sql.AppendLine("MARCRECORDSTATUS = :4,");
            sql.AppendLine("SRUTARGETID = :5");
            sql.AppendLine("Where");
            sql.AppendLine("ID = :6");
            cmd.CommandText = sql.ToString();
			OracleParameter[] parameters = new OracleParameter[6];
			parameters[0] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.ActionId);
			parameters[0].SourceColumn =_SruEventActions.ColumnNames.ActionId;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.EventId);
			parameters[1].SourceColumn =_SruEventActions.ColumnNames.EventId;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.Id);
			parameters[2].SourceColumn =_SruEventActions.ColumnNames.Id;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			parameters[3] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.MarcRecordStatus);
			parameters[3].SourceColumn =_SruEventActions.ColumnNames.MarcRecordStatus;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			parameters[4] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.SruTargetId);
			parameters[4].SourceColumn =_SruEventActions.ColumnNames.SruTargetId;
			parameters[4].SourceVersion = DataRowVersion.Current;
			
			// The last parameter mirrors the OleDb update: the Original ID, so a changed key still
			// finds the stored row.
			parameters[5] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.Id);
			parameters[5].SourceColumn =_SruEventActions.ColumnNames.Id;
			parameters[5].SourceVersion = DataRowVersion.Original;

			return cmd;

        }
		
		/// <summary>
		/// Oracle form of the delete, binding the Original ID to :1 for the same deleted-row reason
		/// as the OleDb version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("ID = :1");
            cmd.CommandText = sql.ToString();
			OracleParameter[] parameters = new OracleParameter[1];
			parameters[0] = cmd.Parameters.Add(_SruEventActions.ParametersOracle.Id);
			parameters[0].SourceColumn =_SruEventActions.ColumnNames.Id;
			parameters[0].SourceVersion = DataRowVersion.Original;

			return cmd;
        }

		/// <summary>
		/// Oracle counterparts of Parameters, also newly created on every read. The where tear-offs
		/// use these when the connection string contains "CONNECT_DATA=". Integer columns are
		/// Int32, and MarcRecordStatus is NVarchar2 of size 1.
		/// </summary>
		protected class ParametersOracle 
		{
			public static OracleParameter ActionId 
			{
				get
				{
					return new OracleParameter("@ACTIONID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter EventId 
			{
				get
				{
					return new OracleParameter("@EVENTID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter Id 
			{
				get
				{
					return new OracleParameter("@ID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter MarcRecordStatus 
			{
				get
				{
					return new OracleParameter("@MARCRECORDSTATUS", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter SruTargetId 
			{
				get
				{
					return new OracleParameter("@SRUTARGETID", OracleDbType.Int32);
				}
			}
            		
		}
        #endregion

     }

}
