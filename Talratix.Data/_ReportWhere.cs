/*
 * Maps rows of the REP_WHERE table to typed properties and builds the SQL that inserts, updates
 * and deletes them, for both OleDb and Oracle connections. Each column name is defined once in
 * ColumnNames. The parameter factories, the Where, Aggregate and Having query builders, the
 * reflection helpers and the command builders all refer to that name. The query builders register
 * parameters on the entity's shared Query. The reflection helpers turn the parameter definitions
 * into a Table description and can rename a loaded DataTable's columns to their property names.
 * FlushData discards the cached builders so the next query starts empty.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	///<summary>
	/// An object representation of the database table.                                          
	///</summary>
	public abstract class _ReportWhere : DataEntity
	{
	
		/// <summary>
		/// Binds the entity to REP_WHERE in the LOCAL database as a table rather than a view.
		/// CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the code part of
		/// SetCodeColumns return empty or skip their work until something sets it true.
		/// </summary>
		public _ReportWhere()
		{            this.Table = "REP_WHERE";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;
		}
		 

		#region Data Properties
	
        /// <summary>
        /// Each data property stores nothing itself. It reads and writes the current row through
        /// the base GetString/SetString, keyed by the matching ColumnNames value, so this getter
        /// works on the REP_ADD_RIGHT column.
        /// </summary>
        public string AddRight
		{
			get
			{
				return base.GetString(ColumnNames.AddRight);
			}
			
			set
			{
				base.SetString(ColumnNames.AddRight, value);
			}			
		}
			
		public string ColumnName
		{
			get
			{
				return base.GetString(ColumnNames.ColumnName);
			}
			
			set
			{
				base.SetString(ColumnNames.ColumnName, value);
			}			
		}
			
		public string Description
		{
			get
			{
				return base.GetString(ColumnNames.Description);
			}
			
			set
			{
				base.SetString(ColumnNames.Description, value);
			}			
		}
			
		public string LeftBracket
		{
			get
			{
				return base.GetString(ColumnNames.LeftBracket);
			}
			
			set
			{
				base.SetString(ColumnNames.LeftBracket, value);
			}			
		}
			
		public string OperatorEqual
		{
			get
			{
				return base.GetString(ColumnNames.OperatorEqual);
			}
			
			set
			{
				base.SetString(ColumnNames.OperatorEqual, value);
			}			
		}
			
		public string OperatorJoin
		{
			get
			{
				return base.GetString(ColumnNames.OperatorJoin);
			}
			
			set
			{
				base.SetString(ColumnNames.OperatorJoin, value);
			}			
		}
			
		/// <summary>
		/// Order and Id are int? and go through GetInt/SetInt rather than the string accessors.
		/// Both are part of the three-column key that the update and delete commands match on.
		/// </summary>
		public int? Order
		{
			get
			{
				return base.GetInt(ColumnNames.Order);
			}
			
			set
			{
				base.SetInt(ColumnNames.Order, value);
			}			
		}
			
		public string RightBracket
		{
			get
			{
				return base.GetString(ColumnNames.RightBracket);
			}
			
			set
			{
				base.SetString(ColumnNames.RightBracket, value);
			}			
		}
			
		/// <summary>
		/// Id maps to REP_WHERE_NO, not to a column called Id. It is the third key column in the
		/// update and delete WHERE clauses.
		/// </summary>
		public int? Id
		{
			get
			{
				return base.GetInt(ColumnNames.Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}			
		}
			
		#endregion		
		#region Parameter Properties

        /// <summary>
        /// OleDb parameter definitions, one per column, with the column's SQL type and maximum
        /// length. GetTable and GetTableAndCodeValues read these same properties by reflection to
        /// describe the table. Renaming or adding a property here therefore changes that
        /// description too.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter AddRight
            {
                get
                {
                    // Each getter builds a new OleDbParameter on every call. An OleDbParameter can
                    // belong to only one parameter collection, so fresh instances are needed to
                    // add the same definition to several commands, or twice to one, as
                    // CreateUpdateCommand does for ColumnName.
                    return new OleDbParameter("@REP_ADD_RIGHT", OleDbType.VarWChar, 250);
                }
            }
        
            public static OleDbParameter ColumnName
            {
                get
                {
                    return new OleDbParameter("@REP_COL_NAME", OleDbType.VarWChar, 30);
                }
            }
        
            public static OleDbParameter Description
            {
                get
                {
                    return new OleDbParameter("@REP_DESCRIPTION", OleDbType.VarWChar, 100);
                }
            }
        
            public static OleDbParameter LeftBracket
            {
                get
                {
                    return new OleDbParameter("@REP_LEFTBRACKET", OleDbType.VarWChar, 10);
                }
            }
        
            public static OleDbParameter OperatorEqual
            {
                get
                {
                    return new OleDbParameter("@REP_OPER_EQUAL", OleDbType.VarWChar, 20);
                }
            }
        
            public static OleDbParameter OperatorJoin
            {
                get
                {
                    return new OleDbParameter("@REP_OPER_JOIN", OleDbType.VarWChar, 5);
                }
            }
        
            public static OleDbParameter Order
            {
                get
                {
                    // Integer columns get no size argument, so Size stays 0. GetTable reports that
                    // 0 as the column length for Order and Id.
                    return new OleDbParameter("@REP_ORDER", OleDbType.Integer);
                }
            }
        
            public static OleDbParameter RightBracket
            {
                get
                {
                    return new OleDbParameter("@REP_RIGHTBRACKET", OleDbType.VarWChar, 10);
                }
            }
        
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@REP_WHERE_NO", OleDbType.Integer);
                }
            }
        
        }
		
		
        /// <summary>
        /// The Oracle counterparts of Parameters, with the same lengths and NVarchar2/Int32 types.
        /// They are used by the O-suffixed command builders and by WhereParameterTearOff when the
        /// connection string looks like an Oracle descriptor.
        /// </summary>
        protected class ParametersOracle
        {
                        
            public static OracleParameter AddRight
            {
                get
                {
                    // The @-prefixed name is kept only for symmetry with the OleDb set. The Oracle
                    // commands below use numbered :n placeholders, and those are matched by
                    // position under OracleCommand's default binding, not by this name.
                    return new OracleParameter("@REP_ADD_RIGHT", OracleDbType.NVarchar2, 250);
                }
            }

            public static OracleParameter ColumnName
            {
                get
                {
                    return new OracleParameter("@REP_COL_NAME", OracleDbType.NVarchar2, 30);
                }
            }

            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@REP_DESCRIPTION", OracleDbType.NVarchar2, 100);
                }
            }

            public static OracleParameter LeftBracket
            {
                get
                {
                    return new OracleParameter("@REP_LEFTBRACKET", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter OperatorEqual
            {
                get
                {
                    return new OracleParameter("@REP_OPER_EQUAL", OracleDbType.NVarchar2, 20);
                }
            }

            public static OracleParameter OperatorJoin
            {
                get
                {
                    return new OracleParameter("@REP_OPER_JOIN", OracleDbType.NVarchar2, 5);
                }
            }

            public static OracleParameter Order
            {
                get
                {
                    return new OracleParameter("@REP_ORDER", OracleDbType.Int32);
                }
            }

            public static OracleParameter RightBracket
            {
                get
                {
                    return new OracleParameter("@REP_RIGHTBRACKET", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@REP_WHERE_NO", OracleDbType.Int32);
                }
            }

        }		

		#endregion

		#region WhereParameter TearOff's
		
		/// <summary>
		/// Cached, one-per-column access to WHERE conditions. The first read of a property creates
		/// the parameter through TearOff, which registers it on the entity's Query. Later reads
		/// return that same object, so configuring Where.X several times edits one condition rather
		/// than adding more.
		/// </summary>
		public class WhereClause
		{			
			/// <summary>
			/// Keeps the owning entity so the tear-off can reach its ConnectionString and Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			public Talratix.Data.Core.WhereParameter AddRight
			{
				get
				{
					// The null check makes creation happen once per WhereClause. After FlushData
					// replaces the clause, the next read creates and registers a new parameter.
					if(addRight == null)
					{
						addRight = TearOff.AddRight;
					}
					return addRight;
				}
			}
		
			public Talratix.Data.Core.WhereParameter ColumnName
			{
				get
				{
					if(columnName == null)
					{
						columnName = TearOff.ColumnName;
					}
					return columnName;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					return description;
				}
			}
		
			public Talratix.Data.Core.WhereParameter LeftBracket
			{
				get
				{
					if(leftBracket == null)
					{
						leftBracket = TearOff.LeftBracket;
					}
					return leftBracket;
				}
			}
		
			public Talratix.Data.Core.WhereParameter OperatorEqual
			{
				get
				{
					if(operatorEqual == null)
					{
						operatorEqual = TearOff.OperatorEqual;
					}
					return operatorEqual;
				}
			}
		
			public Talratix.Data.Core.WhereParameter OperatorJoin
			{
				get
				{
					if(operatorJoin == null)
					{
						operatorJoin = TearOff.OperatorJoin;
					}
					return operatorJoin;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Order
			{
				get
				{
					if(order == null)
					{
						order = TearOff.Order;
					}
					return order;
				}
			}
		
			public Talratix.Data.Core.WhereParameter RightBracket
			{
				get
				{
					if(rightBracket == null)
					{
						rightBracket = TearOff.RightBracket;
					}
					return rightBracket;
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
			
			/// <summary>
			/// TearOff is itself created once per clause. Unlike the cached properties above, each
			/// read of a TearOff property registers a new parameter, which is how two conditions on
			/// the same column are expressed.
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
			/// Builds WHERE parameters without caching. Every property getter picks the
			/// provider-specific parameter type, wraps it with the column name and adds it to the
			/// entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter AddRight
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							// The provider is chosen by a case-sensitive substring test. A
							// connection string containing "CONNECT_DATA=" gets an
							// OracleParameter, and anything else gets the OleDb one. A null
							// ConnectionString throws here.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.AddRight, _ReportWhere.ParametersOracle.AddRight);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.AddRight, _ReportWhere.Parameters.AddRight);
							    }
						
					
						// Registration happens on every get, so even reading this property only to
						// inspect it adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter ColumnName
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							// Same provider test and registration as AddRight. The
							// NVarchar2/VarWChar length of 30 comes from the parameter
							// definitions.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.ColumnName, _ReportWhere.ParametersOracle.ColumnName);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.ColumnName, _ReportWhere.Parameters.ColumnName);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Description, _ReportWhere.ParametersOracle.Description);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Description, _ReportWhere.Parameters.Description);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter LeftBracket
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.LeftBracket, _ReportWhere.ParametersOracle.LeftBracket);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.LeftBracket, _ReportWhere.Parameters.LeftBracket);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter OperatorEqual
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							// OperatorEqual and OperatorJoin follow the same pattern, with length
							// limits of 20 and 5 taken from the factories.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.OperatorEqual, _ReportWhere.ParametersOracle.OperatorEqual);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.OperatorEqual, _ReportWhere.Parameters.OperatorEqual);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter OperatorJoin
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.OperatorJoin, _ReportWhere.ParametersOracle.OperatorJoin);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.OperatorJoin, _ReportWhere.Parameters.OperatorJoin);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Order
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							// For Order the two branches differ only in type, Int32 versus
							// Integer, and neither sets a size.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Order, _ReportWhere.ParametersOracle.Order);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Order, _ReportWhere.Parameters.Order);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter RightBracket
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.RightBracket, _ReportWhere.ParametersOracle.RightBracket);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.RightBracket, _ReportWhere.Parameters.RightBracket);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{	
						Talratix.Data.Core.WhereParameter parameter;
							// Id wraps the REP_WHERE_NO column. The parameter name and the column
							// name come from two separate factories, so a rename has to be made in
							// both Parameters classes and in ColumnNames.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                            parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Id, _ReportWhere.ParametersOracle.Id);
							    }
							    else
							    {
								    parameter = new Talratix.Data.Core.WhereParameter(_ReportWhere.ColumnNames.Id, _ReportWhere.Parameters.Id);
							    }
						
					
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back-reference set once by the constructor. The getters go through it to
				/// whereClause.entity, which is private to WhereClause but visible here because
				/// this class is nested inside it.
				/// </summary>
				public _ReportWhere.WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// The entity whose Query receives every parameter created through this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Per-column cache filled on first access. Null means the condition has not been added
			/// to the Query yet.
			/// </summary>
			private Talratix.Data.Core.WhereParameter addRight;
			private Talratix.Data.Core.WhereParameter columnName;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter leftBracket;
			private Talratix.Data.Core.WhereParameter operatorEqual;
			private Talratix.Data.Core.WhereParameter operatorJoin;
			private Talratix.Data.Core.WhereParameter order;
			private Talratix.Data.Core.WhereParameter rightBracket;
			private Talratix.Data.Core.WhereParameter id;
		}
		#endregion
		
		/// <summary>
		/// Lazily created by Where and set back to null by FlushData.
		/// </summary>
		private WhereClause whereClause;

		/// <summary>
		/// Returns the same WhereClause until FlushData runs. Conditions built through it therefore
		/// accumulate on one Query across calls.
		/// </summary>
		public WhereClause Where
		{
			get 
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}		

        #region AggregateParameter TearOff's
		
		/// <summary>
		/// Aggregate counterpart of WhereClause, with the same caching rules. Its parameters carry
		/// only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{			
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			/// <summary>
			/// The first read creates the aggregate entry for REP_ADD_RIGHT through TearOff and
			/// registers it. Later reads return the cached one.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter AddRight
			{
				get
				{
					if(addRight == null)
					{
						addRight = TearOff.AddRight;
					}
					return addRight;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter ColumnName
			{
				get
				{
					if(columnName == null)
					{
						columnName = TearOff.ColumnName;
					}
					return columnName;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					return description;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter LeftBracket
			{
				get
				{
					if(leftBracket == null)
					{
						leftBracket = TearOff.LeftBracket;
					}
					return leftBracket;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter OperatorEqual
			{
				get
				{
					if(operatorEqual == null)
					{
						operatorEqual = TearOff.OperatorEqual;
					}
					return operatorEqual;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter OperatorJoin
			{
				get
				{
					if(operatorJoin == null)
					{
						operatorJoin = TearOff.OperatorJoin;
					}
					return operatorJoin;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Order
			{
				get
				{
					if(order == null)
					{
						order = TearOff.Order;
					}
					return order;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter RightBracket
			{
				get
				{
					if(rightBracket == null)
					{
						rightBracket = TearOff.RightBracket;
					}
					return rightBracket;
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
						
			/// <summary>
			/// Created once per AggregateClause. Each read of one of its properties adds a further
			/// aggregate to the Query.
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
			/// Creates one AggregateParameter per property read and registers it through
			/// AddAggregateParameter. Unlike the WHERE tear-off, it takes no parameter definition
			/// and makes no provider check.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter AddRight
				{
					get
					{	
						// Only the database column name is passed, so the same object serves both
						// OleDb and Oracle connections.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.AddRight);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter ColumnName
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.ColumnName);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter LeftBracket
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.LeftBracket);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter OperatorEqual
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.OperatorEqual);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter OperatorJoin
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.OperatorJoin);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Order
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.Order);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter RightBracket
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.RightBracket);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_ReportWhere.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
								/// <summary>
								/// Reached from the getters to get at the owning entity's Query.
								/// </summary>
								private _ReportWhere.AggregateClause aggregateClause;
			}
			#endregion
		
			/// <summary>
			/// The entity whose Query receives the aggregate parameters.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			private Talratix.Data.Core.AggregateParameter addRight;
			private Talratix.Data.Core.AggregateParameter columnName;
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter leftBracket;
			private Talratix.Data.Core.AggregateParameter operatorEqual;
			private Talratix.Data.Core.AggregateParameter operatorJoin;
			private Talratix.Data.Core.AggregateParameter order;
			private Talratix.Data.Core.AggregateParameter rightBracket;
			private Talratix.Data.Core.AggregateParameter id;
		}
		#endregion
		
		/// <summary>
		/// Lazily created by Aggregate and cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;

		/// <summary>
		/// Returns one shared AggregateClause until FlushData, so aggregates requested in separate
		/// statements build up on the same Query.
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

		#region HavingParameter TearOff's
		
		/// <summary>
		/// HAVING counterpart of WhereClause. It caches one HavingParameter per column and
		/// registers it on the entity's Query when the property is first read.
		/// </summary>
		public class HavingClause
		{			
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			public Talratix.Data.Core.HavingParameter AddRight
			{
				get
				{
					if(addRight == null)
					{
						addRight = TearOff.AddRight;
					}
					return addRight;
				}
			}
		
			public Talratix.Data.Core.HavingParameter ColumnName
			{
				get
				{
					if(columnName == null)
					{
						columnName = TearOff.ColumnName;
					}
					return columnName;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					return description;
				}
			}
		
			public Talratix.Data.Core.HavingParameter LeftBracket
			{
				get
				{
					if(leftBracket == null)
					{
						leftBracket = TearOff.LeftBracket;
					}
					return leftBracket;
				}
			}
		
			public Talratix.Data.Core.HavingParameter OperatorEqual
			{
				get
				{
					if(operatorEqual == null)
					{
						operatorEqual = TearOff.OperatorEqual;
					}
					return operatorEqual;
				}
			}
		
			public Talratix.Data.Core.HavingParameter OperatorJoin
			{
				get
				{
					if(operatorJoin == null)
					{
						operatorJoin = TearOff.OperatorJoin;
					}
					return operatorJoin;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Order
			{
				get
				{
					if(order == null)
					{
						order = TearOff.Order;
					}
					return order;
				}
			}
		
			public Talratix.Data.Core.HavingParameter RightBracket
			{
				get
				{
					if(rightBracket == null)
					{
						rightBracket = TearOff.RightBracket;
					}
					return rightBracket;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Id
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
						
			/// <summary>
			/// Each read of a TearOff property here registers another HAVING condition. The cached
			/// properties above register at most one per column.
			/// </summary>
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
			/// Builds a HavingParameter from the column name alone on every property read and adds
			/// it with AddHavingParameter.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter AddRight
				{
					get
					{	
						// As with aggregates, no provider-specific parameter is attached, so the
						// HAVING entry holds only the column name.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.AddRight);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter ColumnName
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.ColumnName);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter LeftBracket
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.LeftBracket);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter OperatorEqual
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.OperatorEqual);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter OperatorJoin
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.OperatorJoin);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Order
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.Order);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter RightBracket
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.RightBracket);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_ReportWhere.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
								/// <summary>
								/// Link back to the clause whose entity owns the Query.
								/// </summary>
								private _ReportWhere.HavingClause havingClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			private Talratix.Data.Core.HavingParameter addRight;
			private Talratix.Data.Core.HavingParameter columnName;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter leftBracket;
			private Talratix.Data.Core.HavingParameter operatorEqual;
			private Talratix.Data.Core.HavingParameter operatorJoin;
			private Talratix.Data.Core.HavingParameter order;
			private Talratix.Data.Core.HavingParameter rightBracket;
			private Talratix.Data.Core.HavingParameter id;
		}
		#endregion
		
		/// <summary>
		/// Lazily created by Having and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;

		/// <summary>
		/// Returns one shared HavingClause until FlushData runs.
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
		
        #region ColumnNames
        /// <summary>
        /// Maps each property name to its REP_WHERE column. The SQL builders, the SourceColumn
        /// bindings and the query tear-offs take their names from here. GetColumnDBName finds
        /// entries by property name through reflection, so the property names must match those in
        /// Parameters.
        /// </summary>
        public class ColumnNames
        {
            public static string AddRight
            {
                get 
                {
                    return "REP_ADD_RIGHT";
                }
            }
            
            public static string ColumnName
            {
                get 
                {
                    return "REP_COL_NAME";
                }
            }
            
            public static string Description
            {
                get 
                {
                    return "REP_DESCRIPTION";
                }
            }
            
            public static string LeftBracket
            {
                get 
                {
                    return "REP_LEFTBRACKET";
                }
            }
            
            public static string OperatorEqual
            {
                get 
                {
                    return "REP_OPER_EQUAL";
                }
            }
            
            public static string OperatorJoin
            {
                get 
                {
                    return "REP_OPER_JOIN";
                }
            }
            
            public static string Order
            {
                get 
                {
                    return "REP_ORDER";
                }
            }
            
            public static string RightBracket
            {
                get 
                {
                    return "REP_RIGHTBRACKET";
                }
            }
            
            public static string Id
            {
                get 
                {
                    // Id is the one property whose column name does not follow its property name.
                    return "REP_WHERE_NO";
                }
            }
            

        }
        #endregion
        #region ColumnDBNames
        /// <summary>
        /// The reverse of ColumnNames. Each property is named after a database column and returns
        /// the matching property name. GetColumnFriendlyName looks these up by column name, for
        /// example REP_COL_NAME gives "ColumnName".
        /// </summary>
        public class ColumnDBNames
        {
            public static string REP_ADD_RIGHT
            {
                get 
                {
                    return "AddRight";
                }
            }
            
            public static string REP_COL_NAME
            {
                get 
                {
                    return "ColumnName";
                }
            }
            
            public static string REP_DESCRIPTION
            {
                get 
                {
                    return "Description";
                }
            }
            
            public static string REP_LEFTBRACKET
            {
                get 
                {
                    return "LeftBracket";
                }
            }
            
            public static string REP_OPER_EQUAL
            {
                get 
                {
                    return "OperatorEqual";
                }
            }
            
            public static string REP_OPER_JOIN
            {
                get 
                {
                    return "OperatorJoin";
                }
            }
            
            public static string REP_ORDER
            {
                get 
                {
                    return "Order";
                }
            }
            
            public static string REP_RIGHTBRACKET
            {
                get 
                {
                    return "RightBracket";
                }
            }
            
            public static string REP_WHERE_NO
            {
                get 
                {
                    return "Id";
                }
            }
            

        }
        #endregion

        #region Code Node
        /// <summary>
        /// Declares no properties. GetCodeColumn looks up properties on this class, so for this
        /// entity it always returns an empty dictionary.
        /// </summary>
        public class _ReportWhereCodes
        {

        }

        /// <summary>
        /// Created by reflection in GetCodeColumnData, which looks for a four-string constructor
        /// and then reads a property named after the column.
        /// </summary>
        public class _ReportWhereCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _ReportWhereCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData finds this constructor by its exact signature of four strings.
            /// Changing the parameter list makes GetConstructor return null there.
            /// </summary>
            public _ReportWhereCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }
        #endregion

        #region Flush Data
        /// <summary>
        /// Drops the three cached clause objects before the base flush. Otherwise Where, Aggregate
        /// and Having would keep returning parameters cached from before the flush, and those would
        /// never be registered on the Query again.
        /// </summary>
        public override void FlushData()
        {
			whereClause = null;
			aggregateClause = null;	
			havingClause = null;	
            base.FlushData();
        }
        #endregion

        #region Custom Method's

        /// <summary>
        /// Method to get Database Column Friendly Name
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Reads ColumnDBNames by property name with reflection's default case-sensitive,
            // public static and instance lookup. A database column with no entry, such as
            // "rep_col_name" in lower case, yields an empty string rather than an exception. A
            // null colName throws.
            PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            return (string)p.GetValue(null, null);
        }
        /// <summary>
        /// Method to get Database Column Name
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public string GetColumnDBName(string colName)
        {
            // The inverse lookup through ColumnNames. "Order" gives "REP_ORDER", and an unknown
            // property name gives an empty string.
            PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Method to get Code data
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts with an empty dictionary so that callers get a non-null result even when
            // CodeColumns is false or no matching property exists.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // The property is read as static (null target), so any code list added to
                // _ReportWhereCodes has to be a static Dictionary<string, string> property named
                // like the data property.
                PropertyInfo p = typeof(_ReportWhereCodes).GetProperty(colName);
                if (p != null)
                {
                    codes = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Method to get clean Datatable with datacolumns only, not values
        /// </summary>
        /// <returns></returns>
        public Table GetTable()
        {
            // Builds a schema-only description of the table from the OleDb parameter definitions.
            // Code lists are attached, but no code values are fetched.
            List<Column> columns = new List<Column>();
            PropertyInfo[] propertyInfo;
            // Columns appear in the order GetProperties returns the Parameters properties, which
            // the runtime does not promise to be declaration order.
            propertyInfo = typeof(Parameters).GetProperties();
            if (propertyInfo.Length > 0)
            {
                for (int p = 0; p < propertyInfo.Length; p++)
                {
                    string colFriendly = propertyInfo[p].Name;
                    // This works because each Parameters property has a ColumnNames property of
                    // the same name. For example "Id" resolves to "REP_WHERE_NO".
                    string colDB = GetColumnDBName(colFriendly);

                    // Invoking the static getter creates a new parameter, and its type and size
                    // then serve as the column metadata.
                    OleDbParameter prm = (OleDbParameter)propertyInfo[p].GetValue(null, null);
                    // DbType is derived from the OleDbType. VarWChar reports as String and Integer
                    // as Int32. So AddRight is described as String with length 250, and Order as
                    // Int32 with length 0, precision 0 and scale 0.
                    string colDataType = prm.DbType.ToString();
                    int colLenght = prm.Size;
                    int colPrecision = prm.Precision;
                    int colScale = prm.Scale;

                    // Always empty for this entity, since _ReportWhereCodes has no properties.
                    Dictionary<string, string> codes = GetCodeColumn(colFriendly);                   
                    // An empty CodeValues is used because this variant does not query the code
                    // databases.
                    CodeValues colValues = new CodeValues();                    
                    
                    Column col = new Column(colDB, colFriendly, colDataType, colLenght, colPrecision, colScale, codes, colValues);
                    columns.Add(col);
                }
            }

            // The friendly table name, the physical table, the database and the view flag are
            // fixed here rather than read from Table, IsView and DatabaseValue.
            Table tbl = new Table("ReportWhere", "REP_WHERE", TalratixDatabase.LOCAL.ToString(), false, columns);

            return tbl;
        }

        /// <summary>
        /// Method to get Datatable with datacolumns and their code values
        /// </summary>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <returns></returns>
        public Table GetTableAndCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
        {
            // Same walk over the Parameters properties as GetTable, but each column's code values
            // are also loaded through GetCodeColumnData using the four connection strings.
            List<Column> columns = new List<Column>();
            PropertyInfo[] propertyInfo;
            propertyInfo = typeof(Parameters).GetProperties();
            if (propertyInfo.Length > 0)
            {
                for (int p = 0; p < propertyInfo.Length; p++)
                {
                    string colFriendly = propertyInfo[p].Name;
                    string colDB = GetColumnDBName(colFriendly);

                    OleDbParameter prm = (OleDbParameter)propertyInfo[p].GetValue(null, null);
                    string colDataType = prm.DbType.ToString();
                    int colLenght = prm.Size;
                    int colPrecision = prm.Precision;
                    int colScale = prm.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colFriendly);
                    // Because codes comes from GetCodeColumn, it is empty here, and
                    // GetCodeColumnData then returns an empty CodeValues without creating the
                    // code-value object.
                    CodeValues colValues = GetCodeColumnData(colFriendly, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Column col = new Column(colDB, colFriendly, colDataType, colLenght, colPrecision, colScale, codes, colValues);
                    columns.Add(col);
                }
            }

            Table tbl = new Table("ReportWhere", "REP_WHERE", TalratixDatabase.LOCAL.ToString(), false, columns);

            return tbl;
        }

        /// <summary>
        /// Method to get Code Column values
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string>codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returns an empty CodeValues unless CodeColumns is true and the caller passed at
            // least one code.
            CodeValues colValues = new CodeValues();

            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type classType = typeof(_ReportWhere);
                    // The code-value type is looked up by name among the nested types of
                    // _ReportWhere. Renaming _ReportWhereCodeValues makes this return null.
                    Type nestedType = classType.GetNestedType("_ReportWhereCodeValues");
                    object[] args = new object[4] 
                {
                    connectionStringCAT, 
                    connectionStringLIB, 
                    connectionStringLOCAL,
                    connectionStringSTATS                
                };
                    Type[] argTypes = new Type[4]
                {
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                };
                    // Builds a new _ReportWhereCodeValues holding the four connection strings for
                    // each column processed.
                    object nestedObject = nestedType.GetConstructor(argTypes).Invoke(args);
                    // Precondition: when codes is non-empty, _ReportWhereCodeValues must expose a
                    // public property named colName that returns Dictionary<object, object>.
                    // Otherwise the lookup, the cast or the Count check below fails.
                    PropertyInfo p = typeof(_ReportWhereCodeValues).GetProperty(colName);
                    Dictionary<object, object> value = (Dictionary<object, object>)p.GetValue(nestedObject, null);
                    if (value.Count > 0)
                    {
                        // Empty dictionaries are not added, so columns without values keep an
                        // empty CodeValues.
                        colValues.Add(colName, value);
                    }
                }
            }

            return colValues;
        }

        /// <summary>
        /// Method to update code columns during reflection, calls parent first then code
        /// </summary>
        /// <param name="addCodes"></param>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <param name="seletedTable"></param>
        /// <returns></returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // Prepares the loaded DataTable for display. It renames columns to property names and,
            // when enabled, adds a "<Name>Desc" text column holding each code's description. It
            // returns the row count.
            string strColName = string.Empty;
            // Runs whether or not CodeColumns is set. A column REP_OPER_JOIN becomes OperatorJoin,
            // and columns missing from ColumnDBNames keep their names. The insert, update and
            // delete commands bind SourceColumn to the REP_ names, so they expect the original
            // names.
            for (int c = 0; c < this.DataTable.Columns.Count; c++)
            {
                strColName = GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
                if (!string.IsNullOrEmpty(strColName))
                {
                    this.DataTable.Columns[c].ColumnName = strColName;
                }
            }

            // The rename above must come first, because the code step finds columns by their
            // friendly names.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a Table it has already built. Otherwise one is built here
                    // with its code values, and the connection strings are only used on this path.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> lstValues = new List<CodeValues>();
                    for (int t = 0; t < seletedTable.Columns.Count; t++)
                    {
                        Column col = seletedTable.Columns[t];
                        bool AddCol = false;
                        // Only columns that have codes and are present in the renamed DataTable
                        // can get a description column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[t].FriendlyName))
                        {
                            AddCol = false;
                            // A description column is added only if at least one code differs from
                            // its text. With codes {"A":"A","B":"B"} nothing is added, and with
                            // {"A":"Active"} one is.
                            foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    AddCol = true;
                                    break;
                                }
                            }
                            if (AddCol) 
                            {
                                // The description column is always a string column named after the
                                // friendly name plus "Desc", for example OperatorJoinDesc.
                                DataColumn codeCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(codeCol);
                                CodeValues codeValues = new CodeValues();
                                // Each entry in lstValues keeps the code map under the description
                                // column's name, and the row loop finds entries by that name.
                                codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                lstValues.Add(codeValues);
                            }
                        }
                    }

                    if (lstValues.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        // The loop visits every cell of every row, but it only acts on columns
                        // whose names end in "Desc".
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow row = this.DataTable.Rows[r];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case. A column that ends in "Desc" but was
                                    // not added above finds no entry and is left unchanged.
                                    CodeValues codes = lstValues.Find(delegate(CodeValues cv) { return cv.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (codes != null)
                                    {
                                        // Removing the four characters of "Desc" gives the source
                                        // column, so OperatorJoinDesc reads OperatorJoin.
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // Both the cast and the dictionary lookup can fail,
                                            // for example on a DBNull value or a code with no
                                            // entry.
                                            code = (string)row[colName];
                                            row[colDesc] = codes.Codes[code];
                                        }
                                        catch
                                        {
                                            // On any failure the raw value is copied instead. Row
                                            // value "B" with codes {"A":"Active"} therefore shows
                                            // "B" in the description column.
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count comes from the DataTable as it stands after the work above. No rows are
            // added or removed here.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Insert,Update & Delete Procedures

        /// <summary>
        /// Builds the OleDb INSERT for all nine columns. The ? placeholders are positional, so the
        /// parameters must be added in the same order as the column list.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("Insert Into " + this.Table);
            sqlBuilder.AppendLine("(" + ColumnNames.AddRight + ", " + ColumnNames.ColumnName + ", " + ColumnNames.Description + ", " + ColumnNames.LeftBracket + ", " + ColumnNames.OperatorEqual + ", " + ColumnNames.OperatorJoin + ", " + ColumnNames.Order + ", " + ColumnNames.RightBracket + ", " + ColumnNames.Id + ")");
            sqlBuilder.AppendLine("Values");
            sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
            cmd.CommandText = sqlBuilder.ToString();

            OleDbParameter p = null;

            // SourceColumn makes the data adapter fill each parameter from the row column with
            // that database name, and SourceVersion.Current takes the row's present value.
            p = cmd.Parameters.Add(Parameters.AddRight);
            p.SourceColumn = ColumnNames.AddRight;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.ColumnName);
            p.SourceColumn = ColumnNames.ColumnName;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.LeftBracket);
            p.SourceColumn = ColumnNames.LeftBracket;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.OperatorEqual);
            p.SourceColumn = ColumnNames.OperatorEqual;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.OperatorJoin);
            p.SourceColumn = ColumnNames.OperatorJoin;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Order);
            p.SourceColumn = ColumnNames.Order;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.RightBracket);
            p.SourceColumn = ColumnNames.RightBracket;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            

            
            return cmd;
        }
        
        /// <summary>
        /// Builds the OleDb UPDATE. All nine columns are set from current values, including the key
        /// columns, and the row is found by its original ColumnName, Order and Id, so a change to a
        /// key column can still be saved.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
        	
            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("Update " + this.Table);
            sqlBuilder.AppendLine("Set ");
            sqlBuilder.AppendLine(ColumnNames.AddRight + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.Description + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.LeftBracket + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.OperatorEqual + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.OperatorJoin + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.Order + " = ?,");
            sqlBuilder.AppendLine(ColumnNames.RightBracket + " = ?,");
            // The SET list ends here without a comma, and the WHERE part follows. Positions 1 to 9
            // are the SET values.
            sqlBuilder.AppendLine(ColumnNames.Id + " = ?");
            sqlBuilder.AppendLine("Where");
     
            // Positions 10 to 12 are the key. Under SQL comparison a null original key value never
            // equals, so such a row matches nothing.
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = ? and");
            sqlBuilder.AppendLine(ColumnNames.Order + " = ? and");
            sqlBuilder.AppendLine(ColumnNames.Id + " = ?");


            cmd.CommandText = sqlBuilder.ToString();

            OleDbParameter p = null;

            p = cmd.Parameters.Add(Parameters.AddRight);
            p.SourceColumn = ColumnNames.AddRight;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.ColumnName);
            p.SourceColumn = ColumnNames.ColumnName;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.LeftBracket);
            p.SourceColumn = ColumnNames.LeftBracket;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.OperatorEqual);
            p.SourceColumn = ColumnNames.OperatorEqual;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.OperatorJoin);
            p.SourceColumn = ColumnNames.OperatorJoin;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Order);
            p.SourceColumn = ColumnNames.Order;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.RightBracket);
            p.SourceColumn = ColumnNames.RightBracket;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            

            // ColumnName, Order and Id are added a second time, reading Original values for the
            // WHERE placeholders. This is possible because each Parameters getter returns a new
            // object.
            p = cmd.Parameters.Add(Parameters.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Original;								
            
            p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Original;								
            
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;								

            return cmd;
        }																												
				
				
        /// <summary>
        /// Builds the OleDb DELETE, matching the row only by the original values of ColumnName,
        /// Order and Id.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();   
         
            StringBuilder sqlBuilder = new StringBuilder();
            
            sqlBuilder.AppendLine("Delete From " + this.Table);
            sqlBuilder.AppendLine("Where");
     
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = ? and");
            sqlBuilder.AppendLine(ColumnNames.Order + " = ? and");
            sqlBuilder.AppendLine(ColumnNames.Id + " = ?");

            cmd.CommandText = sqlBuilder.ToString();

            OleDbParameter p = null;

            // Original values are used because a row marked Deleted no longer has a Current
            // version.
            p = cmd.Parameters.Add(Parameters.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Original;								
			
            p = cmd.Parameters.Add(Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Original;								
			
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;								

            return cmd;
        }
        
        /// <summary>
        /// Oracle version of the INSERT, with the same nine columns and the same order as the OleDb
        /// one, using the ParametersOracle definitions.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("Insert Into " + this.Table);
            sqlBuilder.AppendLine("(" + ColumnNames.AddRight + ", " + ColumnNames.ColumnName + ", " + ColumnNames.Description + ", " + ColumnNames.LeftBracket + ", " + ColumnNames.OperatorEqual + ", " + ColumnNames.OperatorJoin + ", " + ColumnNames.Order + ", " + ColumnNames.RightBracket + ", " + ColumnNames.Id + ")");
            sqlBuilder.AppendLine("Values");
            // The numbered placeholders :1 to :9 are filled in the order the parameters are added
            // below.
            sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
            cmd.CommandText = sqlBuilder.ToString();

            OracleParameter p = null;

            
        	p = cmd.Parameters.Add(ParametersOracle.AddRight);
			p.SourceColumn = ColumnNames.AddRight;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.LeftBracket);
			p.SourceColumn = ColumnNames.LeftBracket;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.OperatorEqual);
			p.SourceColumn = ColumnNames.OperatorEqual;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.OperatorJoin);
			p.SourceColumn = ColumnNames.OperatorJoin;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.RightBracket);
			p.SourceColumn = ColumnNames.RightBracket;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;								
			
            return cmd;
        }
        
        /// <summary>
        /// Oracle version of the UPDATE. :1 to :9 take current values for every column, and :10 to
        /// :12 take the original key values that locate the row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlBuilder = new StringBuilder();

            sqlBuilder.AppendLine("Update " + this.Table);
            sqlBuilder.AppendLine("Set ");
            sqlBuilder.AppendLine(ColumnNames.AddRight + " = :1,");
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = :2,");
            sqlBuilder.AppendLine(ColumnNames.Description + " = :3,");
            sqlBuilder.AppendLine(ColumnNames.LeftBracket + " = :4,");
            sqlBuilder.AppendLine(ColumnNames.OperatorEqual + " = :5,");
            sqlBuilder.AppendLine(ColumnNames.OperatorJoin + " = :6,");
            sqlBuilder.AppendLine(ColumnNames.Order + " = :7,");
            sqlBuilder.AppendLine(ColumnNames.RightBracket + " = :8,");
            sqlBuilder.AppendLine(ColumnNames.Id + " = :9");
            sqlBuilder.AppendLine("Where");
     
            // These three placeholders must line up with the three Original-version parameters
            // added last.
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = :10 and");
            sqlBuilder.AppendLine(ColumnNames.Order + " = :11 and");
            sqlBuilder.AppendLine(ColumnNames.Id + " = :12");


            cmd.CommandText = sqlBuilder.ToString();

            OracleParameter p = null;

            
        	p = cmd.Parameters.Add(ParametersOracle.AddRight);
			p.SourceColumn = ColumnNames.AddRight;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.LeftBracket);
			p.SourceColumn = ColumnNames.LeftBracket;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.OperatorEqual);
			p.SourceColumn = ColumnNames.OperatorEqual;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.OperatorJoin);
			p.SourceColumn = ColumnNames.OperatorJoin;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.RightBracket);
			p.SourceColumn = ColumnNames.RightBracket;
			p.SourceVersion = DataRowVersion.Current;								

        	p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;								


        	// Fresh ParametersOracle instances are needed here, since the ones added above already
        	// belong to this command's collection.
        	p = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Original;								

        	p = cmd.Parameters.Add(ParametersOracle.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Original;								

        	p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;								
			
            return cmd;
        }
        
        /// <summary>
        /// Oracle version of the DELETE. :1 to :3 take the original ColumnName, Order and Id in
        /// that order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendLine("Delete From " + this.Table);
            sqlBuilder.AppendLine("Where");
     
            sqlBuilder.AppendLine(ColumnNames.ColumnName + " = :1 and");
            sqlBuilder.AppendLine(ColumnNames.Order + " = :2 and");
            sqlBuilder.AppendLine(ColumnNames.Id + " = :3");

            cmd.CommandText = sqlBuilder.ToString();

            OracleParameter p = null;

            
        	// As in the OleDb delete, Original values are read because deleted rows have no
        	// Current version.
        	p = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Original;								

        	p = cmd.Parameters.Add(ParametersOracle.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Original;								

        	p = cmd.Parameters.Add(ParametersOracle.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;								
			
            return cmd;
        }							
        #endregion
	}
}
