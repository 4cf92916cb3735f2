/*
 * Maps rows of the SIP2PARAMETERS table onto a DataEntity subclass, whose typed properties read
 * and write nine columns through the base class accessors. Nested Where, Aggregate and Having
 * clause objects build query parameters that register themselves with the entity's Query and are
 * cached per column. Static name classes translate between mixed-case names and upper-case
 * database column names. Two parameter factories supply the OleDb and Oracle parameters that the
 * insert, update and delete builders add in positional order. Reflection over these nested classes
 * drives GetTable and the code-column helpers, and SetCodeColumns renames loaded columns and fills
 * description columns from the InstanceID lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'SIP2PARAMETERS' table
	/// </summary>

	public abstract class _Sip2Parameters : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the metadata the base class works from: the target table, the database selector and
		/// the key column. UniqueIdColumn is PARAMETERID, the same column that the update and
		/// delete commands use in their Where clauses, so a change of key has to be made in both
		/// places.
		/// </summary>
		public _Sip2Parameters()
		{
			this.Table = "SIP2PARAMETERS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;
            // CodeColumns gates GetCodeColumn, GetCodeColumnData and the description step in
            // SetCodeColumns. With it false, the first two return empty results and SetCodeColumns
            // only renames columns.
            this.CodeColumns = true;
            this.UniqueIdColumn = "PARAMETERID";
            this.SystabTable = "SIP2_SYSTAB";
            this.SystabColumn = "PARAMETERID";
        }
		
		#region Named Properties
		
        /// <summary>
		/// Maps to Sip2_Parameters.DESCRIPTION
		/// </summary>
		public string Description
		{
			// Each named property forwards to the base accessors, keyed by the upper-case database
			// column name taken from ColumnNames rather than by the property name itself.
			get { return base.GetString(ColumnNames.Description); }
		    set { base.SetString(ColumnNames.Description, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.MESSAGETEXT
		/// </summary>
		public string MessageText
		{
			get { return base.GetString(ColumnNames.MessageText); }
		    set { base.SetString(ColumnNames.MessageText, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.OPERATORTYPE
		/// </summary>
		public int? OperatorType
		{
			// The integer columns are exposed as int?, so callers can read and assign null as well
			// as a number. The conversion itself happens in the base GetInt and SetInt.
			get { return base.GetInt(ColumnNames.OperatorType); }
		    set { base.SetInt(ColumnNames.OperatorType, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.SOURCETYPE
		/// </summary>
		public int? SourceType
		{
			get { return base.GetInt(ColumnNames.SourceType); }
		    set { base.SetInt(ColumnNames.SourceType, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.TARGETTYPE
		/// </summary>
		public int? TargetType
		{
			get { return base.GetInt(ColumnNames.TargetType); }
		    set { base.SetInt(ColumnNames.TargetType, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.TYPE
		/// </summary>
		public int? Type
		{
			get { return base.GetInt(ColumnNames.Type); }
		    set { base.SetInt(ColumnNames.Type, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.PARAMETERID
		/// </summary>
		public int? ParameterID
		{
			// ParameterID is the key column named in the constructor and in the update and delete
			// Where clauses. Assigning a new value changes the row's Current version, while those
			// commands still find the row through its Original value.
			get { return base.GetInt(ColumnNames.ParameterID); }
		    set { base.SetInt(ColumnNames.ParameterID, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.INSTANCEID
		/// </summary>
		public int? InstanceID
		{
			get { return base.GetInt(ColumnNames.InstanceID); }
		    set { base.SetInt(ColumnNames.InstanceID, value); }
		}

		/// <summary>
		/// Maps to Sip2_Parameters.SOURCEVALUEFLAG
		/// </summary>
		public int? SourceValueFlag
		{
			get { return base.GetInt(ColumnNames.SourceValueFlag); }
		    set { base.SetInt(ColumnNames.SourceValueFlag, value); }
		}

		
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Cached WhereClause for this entity. It is created on the first read of Where and cleared
        /// by FlushData, so the next query after a flush starts with a new one.
        /// </summary>
        private WhereClause whereClause;
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }

        /// <summary>
        /// Builds filter conditions for this entity. Each column property obtains one
        /// WhereParameter from the tear-off on first read and caches it, so reading Where.Type
        /// twice returns the same object and registers it with the entity's Query only once.
        /// </summary>
        public class WhereClause
        {
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.WhereParameter description;
            private Talratix.Data.Core.WhereParameter messageText;
            private Talratix.Data.Core.WhereParameter operatorType;
            private Talratix.Data.Core.WhereParameter sourceType;
            private Talratix.Data.Core.WhereParameter targetType;
            private Talratix.Data.Core.WhereParameter type;
            private Talratix.Data.Core.WhereParameter parameterID;
            private Talratix.Data.Core.WhereParameter instanceID;
            private Talratix.Data.Core.WhereParameter sourceValueFlag;

            /// <summary>
            /// Keeps the owning entity so the tear-off can reach its ConnectionString and Query
            /// through this clause.
            /// </summary>
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    // This null check is what limits registration to one parameter per column for
                    // each clause object; the tear-off itself creates and adds a new parameter on
                    // every read.
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public Talratix.Data.Core.WhereParameter MessageText
            {
                get
                {
                    if (messageText == null)
                    {
                        messageText = TearOff.MessageText;
                    }
                    return messageText;
                }
            }

            public Talratix.Data.Core.WhereParameter OperatorType
            {
                get
                {
                    if (operatorType == null)
                    {
                        operatorType = TearOff.OperatorType;
                    }
                    return operatorType;
                }
            }

            public Talratix.Data.Core.WhereParameter SourceType
            {
                get
                {
                    if (sourceType == null)
                    {
                        sourceType = TearOff.SourceType;
                    }
                    return sourceType;
                }
            }

            public Talratix.Data.Core.WhereParameter TargetType
            {
                get
                {
                    if (targetType == null)
                    {
                        targetType = TearOff.TargetType;
                    }
                    return targetType;
                }
            }

            public Talratix.Data.Core.WhereParameter Type
            {
                get
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type;
                }
            }

            public Talratix.Data.Core.WhereParameter ParameterID
            {
                get
                {
                    if (parameterID == null)
                    {
                        parameterID = TearOff.ParameterID;
                    }
                    return parameterID;
                }
            }

            public Talratix.Data.Core.WhereParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            public Talratix.Data.Core.WhereParameter SourceValueFlag
            {
                get
                {
                    if (sourceValueFlag == null)
                    {
                        sourceValueFlag = TearOff.SourceValueFlag;
                    }
                    return sourceValueFlag;
                }
            }

        	private WhereParameterTearOff tearOff;
        	/// <summary>
        	/// TearOff is public, and reading a column straight from it bypasses the cache above.
        	/// Each such read adds another, independent parameter for that column to the query.
        	/// </summary>
        	public WhereParameterTearOff TearOff
        	{
        		get
        		{
        			if (tearOff == null)
        			{
        				tearOff = new WhereParameterTearOff(this);
        			}

        			return tearOff;
        		}
        	}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Creates and registers a fresh WhereParameter on every property read. It reaches the
			/// entity through whereClause.entity, a private field of the enclosing clause that a
			/// nested class is allowed to read.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle-typed
                        // parameter template, and any other string gets the OleDb one. Both carry
                        // the same column name, so only the provider type definition differs.
                        // ConnectionString is read on each access, so the choice follows the
                        // entity's current connection.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.Description, _Sip2Parameters.ParametersOracle.Description);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.Description, _Sip2Parameters.Parameters.Description);
                        // The parameter is registered before it is returned, so simply reading the
                        // property already adds it to the entity's query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter MessageText
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.MessageText, _Sip2Parameters.ParametersOracle.MessageText);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.MessageText, _Sip2Parameters.Parameters.MessageText);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter OperatorType
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.OperatorType, _Sip2Parameters.ParametersOracle.OperatorType);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.OperatorType, _Sip2Parameters.Parameters.OperatorType);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter SourceType
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.SourceType, _Sip2Parameters.ParametersOracle.SourceType);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.SourceType, _Sip2Parameters.Parameters.SourceType);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter TargetType
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.TargetType, _Sip2Parameters.ParametersOracle.TargetType);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.TargetType, _Sip2Parameters.Parameters.TargetType);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter Type
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.Type, _Sip2Parameters.ParametersOracle.Type);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.Type, _Sip2Parameters.Parameters.Type);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter ParameterID
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.ParameterID, _Sip2Parameters.ParametersOracle.ParameterID);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.ParameterID, _Sip2Parameters.Parameters.ParameterID);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter InstanceID
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.InstanceID, _Sip2Parameters.ParametersOracle.InstanceID);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.InstanceID, _Sip2Parameters.Parameters.InstanceID);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter SourceValueFlag
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.SourceValueFlag, _Sip2Parameters.ParametersOracle.SourceValueFlag);
                        else
                            param = new Talratix.Data.Core.WhereParameter(_Sip2Parameters.ColumnNames.SourceValueFlag, _Sip2Parameters.Parameters.SourceValueFlag);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
			}
			#endregion
		
		#endregion
        	
        }
        #region Aggregate Clause
        /// <summary>
        /// Cached AggregateClause. It is created on the first read of Aggregate and cleared by
        /// FlushData together with the other two clause objects.
        /// </summary>
        private AggregateClause aggregateClause;
        public AggregateClause Aggregate
        {
        	get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}

				return aggregateClause;
			}
        }

        /// <summary>
        /// Mirrors WhereClause for aggregate selections. The tear-off creates per-column
        /// AggregateParameters and registers them through Query.AddAggregateParameter, and the
        /// properties here cache one per column, so each column is added once per clause object.
        /// </summary>
        public class AggregateClause
        {
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.AggregateParameter description;
            private Talratix.Data.Core.AggregateParameter messageText;
            private Talratix.Data.Core.AggregateParameter operatorType;
            private Talratix.Data.Core.AggregateParameter sourceType;
            private Talratix.Data.Core.AggregateParameter targetType;
            private Talratix.Data.Core.AggregateParameter type;
            private Talratix.Data.Core.AggregateParameter parameterID;
            private Talratix.Data.Core.AggregateParameter instanceID;
            private Talratix.Data.Core.AggregateParameter sourceValueFlag;

            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.AggregateParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public Talratix.Data.Core.AggregateParameter MessageText
            {
                get
                {
                    if (messageText == null)
                    {
                        messageText = TearOff.MessageText;
                    }
                    return messageText;
                }
            }

            public Talratix.Data.Core.AggregateParameter OperatorType
            {
                get
                {
                    if (operatorType == null)
                    {
                        operatorType = TearOff.OperatorType;
                    }
                    return operatorType;
                }
            }

            public Talratix.Data.Core.AggregateParameter SourceType
            {
                get
                {
                    if (sourceType == null)
                    {
                        sourceType = TearOff.SourceType;
                    }
                    return sourceType;
                }
            }

            public Talratix.Data.Core.AggregateParameter TargetType
            {
                get
                {
                    if (targetType == null)
                    {
                        targetType = TearOff.TargetType;
                    }
                    return targetType;
                }
            }

            public Talratix.Data.Core.AggregateParameter Type
            {
                get
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type;
                }
            }

            public Talratix.Data.Core.AggregateParameter ParameterID
            {
                get
                {
                    if (parameterID == null)
                    {
                        parameterID = TearOff.ParameterID;
                    }
                    return parameterID;
                }
            }

            public Talratix.Data.Core.AggregateParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            public Talratix.Data.Core.AggregateParameter SourceValueFlag
            {
                get
                {
                    if (sourceValueFlag == null)
                    {
                        sourceValueFlag = TearOff.SourceValueFlag;
                    }
                    return sourceValueFlag;
                }
            }

        	private AggregateParameterTearOff tearOff;
        	public AggregateParameterTearOff TearOff
        	{
        		get
        		{
        			if (tearOff == null)
        			{
        				tearOff = new AggregateParameterTearOff(this);
        			}

        			return tearOff;
        		}
        	}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Unlike the where tear-off, this one builds each parameter from the column name
			/// alone, with no check of the connection string, because no typed database parameter
			/// is attached.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.Description);
                        // Each read registers a new AggregateParameter. Only the caching in
                        // AggregateClause keeps repeated access from adding duplicates.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter MessageText
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.MessageText);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter OperatorType
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.OperatorType);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter SourceType
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.SourceType);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter TargetType
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.TargetType);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Type
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.Type);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ParameterID
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.ParameterID);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter InstanceID
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.InstanceID);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter SourceValueFlag
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_Sip2Parameters.ColumnNames.SourceValueFlag);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
			}
  			#endregion
        #endregion
       
        }
		#region Having Clause
        /// <summary>
        /// Cached HavingClause, created on first read of Having and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;

        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }

        /// <summary>
        /// Uses the same pattern for Having conditions. The tear-off builds HavingParameters from
        /// the upper-case column name and adds them through Query.AddHavingParameter, and the
        /// properties here cache one per column.
        /// </summary>
        public class HavingClause
        {
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.HavingParameter description;
            private Talratix.Data.Core.HavingParameter messageText;
            private Talratix.Data.Core.HavingParameter operatorType;
            private Talratix.Data.Core.HavingParameter sourceType;
            private Talratix.Data.Core.HavingParameter targetType;
            private Talratix.Data.Core.HavingParameter type;
            private Talratix.Data.Core.HavingParameter parameterID;
            private Talratix.Data.Core.HavingParameter instanceID;
            private Talratix.Data.Core.HavingParameter sourceValueFlag;

            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.HavingParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public Talratix.Data.Core.HavingParameter MessageText
            {
                get
                {
                    if (messageText == null)
                    {
                        messageText = TearOff.MessageText;
                    }
                    return messageText;
                }
            }

            public Talratix.Data.Core.HavingParameter OperatorType
            {
                get
                {
                    if (operatorType == null)
                    {
                        operatorType = TearOff.OperatorType;
                    }
                    return operatorType;
                }
            }

            public Talratix.Data.Core.HavingParameter SourceType
            {
                get
                {
                    if (sourceType == null)
                    {
                        sourceType = TearOff.SourceType;
                    }
                    return sourceType;
                }
            }

            public Talratix.Data.Core.HavingParameter TargetType
            {
                get
                {
                    if (targetType == null)
                    {
                        targetType = TearOff.TargetType;
                    }
                    return targetType;
                }
            }

            public Talratix.Data.Core.HavingParameter Type
            {
                get
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type;
                }
            }

            public Talratix.Data.Core.HavingParameter ParameterID
            {
                get
                {
                    if (parameterID == null)
                    {
                        parameterID = TearOff.ParameterID;
                    }
                    return parameterID;
                }
            }

            public Talratix.Data.Core.HavingParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            public Talratix.Data.Core.HavingParameter SourceValueFlag
            {
                get
                {
                    if (sourceValueFlag == null)
                    {
                        sourceValueFlag = TearOff.SourceValueFlag;
                    }
                    return sourceValueFlag;
                }
            }

        	private HavingParameterTearOff tearOff;
        	public HavingParameterTearOff TearOff
        	{
        		get
        		{
        			if (tearOff == null)
        			{
        				tearOff = new HavingParameterTearOff(this);
        			}

        			return tearOff;
        		}
        	}

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        // A new HavingParameter is created and added to the query on every read of
                        // a tear-off property, whether or not one already exists for the column.
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter MessageText
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.MessageText);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter OperatorType
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.OperatorType);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter SourceType
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.SourceType);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter TargetType
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.TargetType);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter Type
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.Type);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter ParameterID
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.ParameterID);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter InstanceID
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.InstanceID);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter SourceValueFlag
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_Sip2Parameters.ColumnNames.SourceValueFlag);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
			}
			#endregion
		#endregion
		
        }
		#region ColumnNames
        /// <summary>
        /// The property names here are the mixed-case names, and the returned values are the
        /// upper-case database column names. The named properties, the clause tear-offs and the
        /// command builders take column names from here. GetColumnDBName looks properties up by
        /// reflection, so renaming a property changes which names that lookup accepts.
        /// </summary>
        public class ColumnNames
        {
            public static string Description
            {
                get { return "DESCRIPTION"; }
            }

            public static string MessageText
            {
                get { return "MESSAGETEXT"; }
            }

            public static string OperatorType
            {
                get { return "OPERATORTYPE"; }
            }

            public static string SourceType
            {
                get { return "SOURCETYPE"; }
            }

            public static string TargetType
            {
                get { return "TARGETTYPE"; }
            }

            public static string Type
            {
                get { return "TYPE"; }
            }

            public static string ParameterID
            {
                get { return "PARAMETERID"; }
            }

            public static string InstanceID
            {
                get { return "INSTANCEID"; }
            }

            public static string SourceValueFlag
            {
                get { return "SOURCEVALUEFLAG"; }
            }
        }
        #endregion

		#region ColumnDBNames
        /// <summary>
        /// This is the reverse map: the property names are the upper-case database names and the
        /// values are the mixed-case names. GetColumnFriendlyName resolves loaded column names
        /// against these properties, so a database column with no matching property keeps its
        /// original name in SetCodeColumns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string DESCRIPTION
            {
                get { return "Description"; }
            }

            public static string MESSAGETEXT
            {
                get { return "MessageText"; }
            }

            public static string OPERATORTYPE
            {
                get { return "OperatorType"; }
            }

            public static string SOURCETYPE
            {
                get { return "SourceType"; }
            }

            public static string TARGETTYPE
            {
                get { return "TargetType"; }
            }

            public static string TYPE
            {
                get { return "Type"; }
            }

            public static string PARAMETERID
            {
                get { return "ParameterID"; }
            }

            public static string INSTANCEID
            {
                get { return "InstanceID"; }
            }

            public static string SOURCEVALUEFLAG
            {
                get { return "SourceValueFlag"; }
            }
        }
        #endregion
		
		#region Parameters
		/// <summary>
		/// OleDb parameter templates, one per column. Each read returns a new OleDbParameter, which
		/// the commands depend on because a parameter object can belong to only one parameter
		/// collection, and the update command adds ParameterID twice. GetTable and
		/// GetTableAndCodeValues also reflect over this class to read column types and sizes.
		/// </summary>
		protected class Parameters
		{			
			public static OleDbParameter Description
			{
				// VarWChar with size 250. GetTable reports it as DbType String with Size 250 for
				// the two text columns.
				get { return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250); }
			}
			
			public static OleDbParameter MessageText
			{
				get { return new OleDbParameter("@MESSAGETEXT", OleDbType.VarWChar, 250); }
			}
			
			public static OleDbParameter OperatorType
			{
				// The integer templates carry no size, so GetTable reports DbType Int32 and Size 0
				// for these columns.
				get { return new OleDbParameter("@OPERATORTYPE", OleDbType.Integer); }
			}
			
			public static OleDbParameter SourceType
			{
				get { return new OleDbParameter("@SOURCETYPE", OleDbType.Integer); }
			}
			
			public static OleDbParameter TargetType
			{
				get { return new OleDbParameter("@TARGETTYPE", OleDbType.Integer); }
			}
			
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@TYPE", OleDbType.Integer); }
			}
			
			public static OleDbParameter ParameterID
			{
				get { return new OleDbParameter("@PARAMETERID", OleDbType.Integer); }
			}
			
			public static OleDbParameter InstanceID
			{
				get { return new OleDbParameter("@INSTANCEID", OleDbType.Integer); }
			}
			
			public static OleDbParameter SourceValueFlag
			{
				get { return new OleDbParameter("@SOURCEVALUEFLAG", OleDbType.Integer); }
			}
		}
		#endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts, used by the where tear-off for CONNECT_DATA connections and by the
        /// Oracle command builders. The names keep the @ prefix, but the Oracle commands bind them
        /// to :1, :2 and so on by position, so the order in which they are added is what decides
        /// the binding.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Description
            {
                // NVarchar2 with size 250 matches the OleDb VarWChar definition of the text
                // columns, and the integer columns use Int32.
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter MessageText
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@MESSAGETEXT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter OperatorType
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPERATORTYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter SourceType
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SOURCETYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter TargetType
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TARGETTYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Type
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter ParameterID
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PARAMETERID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter InstanceID
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@INSTANCEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter SourceValueFlag
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SOURCEVALUEFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
        }
        #endregion

        #region Code Columns
        /// <summary>
        /// Code-column metadata, keyed by property name. GetCodeColumn finds entries here by
        /// reflection, so InstanceID is the only column that yields a lookup definition.
        /// </summary>
        public class _Sip2ParametersCodes
        {
            public static Dictionary<string, string> InstanceID
            {
                // Describes the lookup for InstanceID: the LOCAL database, the SIP2INSTANCES
                // table, key column INSTANCEID and description column DESCRIPTION, with the
                // mixed-case forms alongside. A new dictionary is built on each read, so a caller
                // that edits the result does not change later reads.
                get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "Sip2Instances" }, { "Column", "InstanceID" }, { "ColumnDesc", "Description" }, { "TableDb", "SIP2INSTANCES" }, { "ColumnDb", "INSTANCEID" }, { "ColumnDescDb", "DESCRIPTION" } }; }
            }
        }
        #endregion

        #region Code column values defs
        /// <summary>
        /// Loads the values of code columns. GetCodeColumnData creates this class through its
        /// four-string constructor and reads the property named after the column, so every property
        /// name here has to match an entry name in _Sip2ParametersCodes.
        /// </summary>
        public class _Sip2ParametersCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            /// <summary>
            /// Lookup cache for InstanceID, filled on first read and kept for the life of this
            /// object. GetCodeColumnData creates a new object on every call, so that path queries
            /// the lookup on every call.
            /// </summary>
            private Dictionary<object, object> instanceIDValues;

            private string db = string.Empty;

            public _Sip2ParametersCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the DataEntityCodes base. InstanceID later
            /// picks the LOCAL one through GetConnectString.
            /// </summary>
            public _Sip2ParametersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<object, object> InstanceID
            {
                get
                {
                    if (instanceIDValues == null)
                    {
                        // The lookup targets SIP2INSTANCES and takes its key and description
                        // column names (INSTANCEID and DESCRIPTION) from the _Sip2ParametersCodes
                        // entry. It reads through the LOCAL connection, the same database that the
                        // entry's Db value names.
                        _Sip2Parameters_CodesLookup l = new _Sip2Parameters_CodesLookup("SIP2INSTANCES");
                        this.instanceIDValues = l.GetLookup(this.GetConnectString("LOCAL"), _Sip2Parameters._Sip2ParametersCodes.InstanceID["ColumnDb"], _Sip2Parameters._Sip2ParametersCodes.InstanceID["ColumnDescDb"]);
                    }
                    return this.instanceIDValues;
                }
            }
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// To delete the Database specific values from data tables.
        /// </summary>
        public override void FlushData()
        {
            // Clearing the cached clause objects makes Where, Aggregate and Having build new
            // clause objects on their next read, so parameters cached before the flush are not
            // handed out again. The base FlushData runs only after these three fields are cleared.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        /// <summary>
        /// Gets the friendly name for the column passed
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Uses reflection on ColumnDBNames to map a database column name to its mixed-case
            // name, so "INSTANCEID" gives "InstanceID". GetProperty matches case-sensitively, so
            // "instanceid" or an unknown name returns an empty string instead of throwing.
            System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
            if (prop == null)
                return string.Empty;
            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// Gets the database name for the column passed
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public string GetColumnDBName(string colName)
        {
            // Works as the inverse of GetColumnFriendlyName, reading from ColumnNames:
            // "InstanceID" gives "INSTANCEID", and a name with no matching property gives an empty
            // string.
            System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
            if (prop == null)
                return string.Empty;
            return (string)prop.GetValue(null, null);

        }

        /// <summary>
        /// Gets the Code columns and thier keyvalue from Database
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts from an empty dictionary, so a column without code metadata, or an entity
            // with CodeColumns off, yields an empty, non-null result. Callers test Count, never
            // null.
            Dictionary<string, string> code = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // "InstanceID" returns the seven-entry lookup description. A name such as
                // "Description" finds no property and leaves the dictionary empty.
                System.Reflection.PropertyInfo prop = typeof(_Sip2ParametersCodes).GetProperty(colName);
                if (prop != null)
                {
                    code = (Dictionary<string, string>)prop.GetValue(null, null);
                }

            }
            return code;
        }

        /// <summary>
        /// Get the Table defition of the DataEntity from the Sip2_Parameters class and the Database
        /// </summary>
        /// <returns></returns>
        public Table GetTable()
        {
            List<Column> colList = new List<Column>();
            // Column definitions come from the OleDb parameter templates, one per property in
            // Parameters. The column order follows whatever order GetProperties returns, and
            // reflection does not promise declaration order.
            System.Reflection.PropertyInfo[] columns = typeof(Parameters).GetProperties();
            if (columns.Length > 0)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    string name = columns[i].Name;
                    // The template property name is the mixed-case name, and GetColumnDBName turns
                    // it into the upper-case database name. Both names go into the Column.
                    string dbName = GetColumnDBName(name);
                    // GetValue runs the template getter, so each column gets a fresh parameter
                    // that is used only to read its type and size.
                    OleDbParameter param = (OleDbParameter)columns[i].GetValue(null, null);
                    // DbType is the provider-neutral type derived from the OleDb type: VarWChar
                    // gives String and Integer gives Int32. Precision and scale stay at their
                    // default of zero because the templates never set them.
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(name);
                    // Nothing is read from the database here. The code metadata from GetCodeColumn
                    // is attached, but the code values stay empty; GetTableAndCodeValues is the
                    // variant that loads them.
                    CodeValues vals = new CodeValues();
                    Column col = new Column(dbName, name, type, size, precision, scale, codes, vals);
                    colList.Add(col);
                }
            }

            // The Table carries the mixed-case name, the database table name and the LIB database
            // selector that the constructor also sets, with the columns built above.
            Table nextTable = new Table("Sip2Parameters", "SIP2PARAMETERS", TalratixDatabase.LIB.ToString(), true, colList);

            return nextTable;
        }

        /// <summary>
        /// Get the Table defition of the DataEntity from the Sip2_Parameters class and the Database.
        /// with code column values filled
        /// </summary>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <returns></returns>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> colList = new List<Column>();
            System.Reflection.PropertyInfo[] columns = typeof(Parameters).GetProperties();
            if (columns.Length > 0)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    string name = columns[i].Name;
                    string dbName = GetColumnDBName(name);
                    OleDbParameter param = (OleDbParameter)columns[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(name);
                    // Same walk as GetTable, except that each column's code values are loaded
                    // through GetCodeColumnData. For this table only InstanceID leads to a
                    // database lookup, and the other columns get empty CodeValues.
                    CodeValues vals = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, name, type, size, precision, scale, codes, vals);
                    colList.Add(col);
                }
            }
            Table nextTable = new Table("Sip2Parameters", "SIP2PARAMETERS", TalratixDatabase.LIB.ToString(), true, colList);

            return nextTable;
        }

        /// <summary>
        /// Get code column values
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="codes"></param>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <returns></returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returns an empty CodeValues unless CodeColumns is on and codes has entries, so
            // columns without lookup metadata cause no database call.
            CodeValues codeVals = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type t = typeof(_Sip2Parameters);
                    // The nested type is found by name and built through its four-string
                    // constructor. The constructor stores the connection strings before the
                    // property read below needs them.
                    Type codeValues = t.GetNestedType("_Sip2ParametersCodeValues");
                    object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] parameterTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    object obj = codeValues.GetConstructor(parameterTypes).Invoke(parameters);
                    // Reading the property named after the column runs the lookup; colName
                    // "InstanceID" queries SIP2INSTANCES on the LOCAL connection. Only columns
                    // with a _Sip2ParametersCodes entry reach this point, and InstanceID has a
                    // matching property here.
                    System.Reflection.PropertyInfo prop = typeof(_Sip2ParametersCodeValues).GetProperty(colName);
                    Dictionary<object, object> code = (Dictionary<object, object>)prop.GetValue(obj, null);
                    // An empty lookup adds nothing, so the caller gets a CodeValues with no entry
                    // for this column.
                    if (code.Count > 0)
                    {
                        codeVals.Add(colName, code);
                    }
                }
            }
            return codeVals;
        }

        /// <summary>
        /// Sets the code column text field. Convert the Code column value to Code Descriptions
        /// </summary>
        /// <returns></returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // First renames the columns of the loaded DataTable: each column whose name is a
            // property of ColumnDBNames takes the mixed-case name, so INSTANCEID becomes
            // InstanceID. This step has to come first because the code step below finds columns by
            // their mixed-case names.
            string nextColumnName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                nextColumnName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(nextColumnName))
                {
                    this.DataTable.Columns[i].ColumnName = nextColumnName;
                }
            }
            // Description columns are added only when CodeColumns is on and the caller passes
            // addCodes. Otherwise only the renaming happens, and the row count is still returned.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table built earlier to avoid another load. With null,
                    // GetTableAndCodeValues runs and reads the InstanceID lookup from the
                    // database.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> codeValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column aCol = seletedTable.Columns[i];
                        bool addCol = false;
                        // A column qualifies only if it has code values and the DataTable has a
                        // column under its mixed-case name. The renaming step above makes that
                        // true for the known columns.
                        if ((aCol.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
                        {
                            addCol = false;
                            // If every code maps to itself, a description column would only repeat
                            // the key. The column is therefore added only when at least one key
                            // differs from its value.
                            foreach (KeyValuePair<string, string> pair in aCol.CodeValues.Codes)
                            {
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    addCol = true;
                                    break;
                                }
                            }
                            if (addCol)
                            {
                                // The new string column is named after the mixed-case name plus
                                // "Desc", for example InstanceIDDesc. The matching code set is
                                // stored under that same name, so the row loop can find it from
                                // the column name alone.
                                DataColumn desCol = new DataColumn(aCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(desCol);
                                CodeValues code = new CodeValues();
                                code.Add(aCol.FriendlyName + "Desc", aCol.CodeValues.Codes);
                                codeValues.Add(code);
                            }
                        }
                    }

                    // The row pass is skipped entirely when no description column was added.
                    if (codeValues.Count > 0)
                    {
                        string value = string.Empty;
                        string colDesc = string.Empty;
                        string colKey = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Only columns ending in "Desc" are candidates, and of those only
                                // the ones with a code set registered above. Any other column
                                // whose name ends in Desc finds no match and is left unchanged.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The comparison ignores case on both sides, so the column
                                    // name and the stored code-set name only have to agree in
                                    // spelling.
                                    CodeValues found = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (found != null)
                                    {
                                        // Strips the four-character suffix to get the source
                                        // column. "InstanceIDDesc" has 14 characters, so
                                        // Remove(10) leaves "InstanceID", and that cell supplies
                                        // the lookup key.
                                        value = colDesc.Remove(colDesc.Length - 4);
                                        // A DBNull cell converts to an empty string key. Unless
                                        // the codes contain an empty key, the catch then copies
                                        // DBNull into the description column.
                                        try
                                        {
                                            // The value is converted to string before the lookup.
                                            // If the key is not in the codes, the catch below
                                            // copies the raw value into the description column
                                            // instead.
                                            colKey = Convert.ToString(row[value]);
                                            row[colDesc] = found.Codes[colKey];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[value];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the number of rows in the DataTable whether or not any description columns
            // were added, which is zero for an empty table.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Declare SQL Commands
        /// <summary>
        /// Builds the OleDb insert for all nine columns. OleDb binds ? placeholders by position, so
        /// the parameters must be added in exactly the order of the column list. Each parameter
        /// takes the Current value of its mapped source column when a data adapter runs the
        /// command.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(DESCRIPTION, MESSAGETEXT, OPERATORTYPE, SOURCETYPE, TARGETTYPE, TYPE, PARAMETERID, INSTANCEID, SOURCEVALUEFLAG)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            // Parameters.Description returns a new object, so this command owns a parameter that
            // no other command shares.
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.MessageText);
            param.SourceColumn = ColumnNames.MessageText;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.OperatorType);
            param.SourceColumn = ColumnNames.OperatorType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.SourceType);
            param.SourceColumn = ColumnNames.SourceType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.TargetType);
            param.SourceColumn = ColumnNames.TargetType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.ParameterID);
            param.SourceColumn = ColumnNames.ParameterID;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.SourceValueFlag);
            param.SourceColumn = ColumnNames.SourceValueFlag;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion

        #region UpdateCommand

        /// <summary>
        /// The update sets all nine columns, PARAMETERID included, from the row's Current values,
        /// and finds the row by PARAMETERID in the Where clause. Ten positional placeholders mean
        /// ten parameters, added in this order.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("DESCRIPTION = ?,");
            sb.AppendLine("MESSAGETEXT = ?,");
            sb.AppendLine("OPERATORTYPE = ?,");
            sb.AppendLine("SOURCETYPE = ?,");
            sb.AppendLine("TARGETTYPE = ?,");
            sb.AppendLine("TYPE = ?,");
            sb.AppendLine("PARAMETERID = ?,");
            sb.AppendLine("INSTANCEID = ?,");
            sb.AppendLine("SOURCEVALUEFLAG = ?");
            sb.AppendLine("Where");
            sb.AppendLine("PARAMETERID = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.MessageText);
            param.SourceColumn = ColumnNames.MessageText;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.OperatorType);
            param.SourceColumn = ColumnNames.OperatorType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.SourceType);
            param.SourceColumn = ColumnNames.SourceType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.TargetType);
            param.SourceColumn = ColumnNames.TargetType;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.ParameterID);
            param.SourceColumn = ColumnNames.ParameterID;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.SourceValueFlag);
            param.SourceColumn = ColumnNames.SourceValueFlag;
            param.SourceVersion = DataRowVersion.Current;

            // The tenth parameter binds the Original PARAMETERID, so a row whose key was changed
            // in memory is still found by the key it had when loaded. ParameterID is read again
            // here to get a second, separate parameter object.
            param = cmd.Parameters.Add(Parameters.ParameterID);
            param.SourceColumn = ColumnNames.ParameterID;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

         #endregion
  
        #region DeleteCommand
    
        /// <summary>
        /// Deletes by PARAMETERID only, the same column set as UniqueIdColumn in the constructor.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("PARAMETERID = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.ParameterID);
            param.SourceColumn = ColumnNames.ParameterID;
            // Original is needed because in ADO.NET a row marked deleted has no Current version,
            // and reading Current from it throws.
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region SQL Commands for Oracle
        /// <summary>
        /// Oracle form of the insert, overriding the base hook. The placeholders :1 to :9 are
        /// filled in the order the parameters are added, which matches the column list.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(DESCRIPTION, MESSAGETEXT, OPERATORTYPE, SOURCETYPE, TARGETTYPE, TYPE, PARAMETERID, INSTANCEID, SOURCEVALUEFLAG)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
            cmd.CommandText = sb.ToString();

            // The array only holds references used to set SourceColumn and SourceVersion. The
            // command's own Parameters collection is what gets bound.
            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[9];
            param[0] = cmd.Parameters.Add(ParametersOracle.Description);
            param[0].SourceColumn = ColumnNames.Description;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.MessageText);
            param[1].SourceColumn = ColumnNames.MessageText;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.OperatorType);
            param[2].SourceColumn = ColumnNames.OperatorType;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.SourceType);
            param[3].SourceColumn = ColumnNames.SourceType;
            param[3].SourceVersion = DataRowVersion.Current;

            param[4] = cmd.Parameters.Add(ParametersOracle.TargetType);
            param[4].SourceColumn = ColumnNames.TargetType;
            param[4].SourceVersion = DataRowVersion.Current;

            param[5] = cmd.Parameters.Add(ParametersOracle.Type);
            param[5].SourceColumn = ColumnNames.Type;
            param[5].SourceVersion = DataRowVersion.Current;

            param[6] = cmd.Parameters.Add(ParametersOracle.ParameterID);
            param[6].SourceColumn = ColumnNames.ParameterID;
            param[6].SourceVersion = DataRowVersion.Current;

            param[7] = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param[7].SourceColumn = ColumnNames.InstanceID;
            param[7].SourceVersion = DataRowVersion.Current;

            param[8] = cmd.Parameters.Add(ParametersOracle.SourceValueFlag);
            param[8].SourceColumn = ColumnNames.SourceValueFlag;
            param[8].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The Oracle update mirrors the OleDb one: nine Current values for :1 to :9 and the
        /// Original PARAMETERID for :10.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("DESCRIPTION = :1,");
            sb.AppendLine("MESSAGETEXT = :2,");
            sb.AppendLine("OPERATORTYPE = :3,");
            sb.AppendLine("SOURCETYPE = :4,");
            sb.AppendLine("TARGETTYPE = :5,");
            sb.AppendLine("TYPE = :6,");
            sb.AppendLine("PARAMETERID = :7,");
            sb.AppendLine("INSTANCEID = :8,");
            sb.AppendLine("SOURCEVALUEFLAG = :9");
            sb.AppendLine("Where");
            sb.AppendLine("PARAMETERID = :10");
            cmd.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[10];
            param[0] = cmd.Parameters.Add(ParametersOracle.Description);
            param[0].SourceColumn = ColumnNames.Description;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.MessageText);
            param[1].SourceColumn = ColumnNames.MessageText;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.OperatorType);
            param[2].SourceColumn = ColumnNames.OperatorType;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.SourceType);
            param[3].SourceColumn = ColumnNames.SourceType;
            param[3].SourceVersion = DataRowVersion.Current;

            param[4] = cmd.Parameters.Add(ParametersOracle.TargetType);
            param[4].SourceColumn = ColumnNames.TargetType;
            param[4].SourceVersion = DataRowVersion.Current;

            param[5] = cmd.Parameters.Add(ParametersOracle.Type);
            param[5].SourceColumn = ColumnNames.Type;
            param[5].SourceVersion = DataRowVersion.Current;

            param[6] = cmd.Parameters.Add(ParametersOracle.ParameterID);
            param[6].SourceColumn = ColumnNames.ParameterID;
            param[6].SourceVersion = DataRowVersion.Current;

            param[7] = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param[7].SourceColumn = ColumnNames.InstanceID;
            param[7].SourceVersion = DataRowVersion.Current;

            param[8] = cmd.Parameters.Add(ParametersOracle.SourceValueFlag);
            param[8].SourceColumn = ColumnNames.SourceValueFlag;
            param[8].SourceVersion = DataRowVersion.Current;

            // A separate ParameterID parameter is needed for :10 because it binds the Original
            // version while :7 binds the Current one. For a row whose key did not change, both
            // carry the same number.
            param[9] = cmd.Parameters.Add(ParametersOracle.ParameterID);
            param[9].SourceColumn = ColumnNames.ParameterID;
            param[9].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
    
        /// <summary>
        /// The Oracle delete is keyed on the Original PARAMETERID, for the same reason as the OleDb
        /// delete, since a deleted row exposes only its Original version.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("PARAMETERID = :1");
            cmd.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
            param[0] = cmd.Parameters.Add(ParametersOracle.ParameterID);
            param[0].SourceColumn = ColumnNames.ParameterID;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
	}
}
