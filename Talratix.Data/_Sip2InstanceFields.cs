/*
 * Maps rows of the SIP2INSTANCEFIELDS table in the LOCAL database onto a four-column data entity
 * and builds the SQL that writes them back in two forms: OleDb commands with positional question
 * marks and Oracle commands with numbered placeholders. The Where, Aggregate and Having accessors
 * create clause objects on first use. On the first read of a column, each clause registers a new
 * parameter with the entity's Query and caches it, and FlushData drops these clause objects. Two
 * name maps, ColumnNames (property to database name) and ColumnDBNames (database name back to
 * property name), are read by reflection to describe the table and to rename DataTable columns.
 * For InstanceID and MessageNumber, metadata in _Sip2InstanceFieldsCodes drives
 * _Sip2InstanceFieldsCodeValues to load code-to-description dictionaries, which SetCodeColumns
 * writes into extra Desc columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// The update and delete commands below find a row by the three columns INSTANCEID,
	/// MESSAGENUMBER and NAME, so TYPE is the only mapped column that is never used to locate a
	/// row.
	/// </summary>
	public abstract class _Sip2InstanceFields: Talratix.Data.Core.DataEntity
	{
		public _Sip2InstanceFields()
		{
		    // Table is concatenated straight into the insert, update and delete SQL text, so it
		    // must remain the exact database table name.
		    this.Table = "SIP2INSTANCEFIELDS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			// CodeColumns is the switch read by GetCodeColumn, GetCodeColumnData and
			// SetCodeColumns. With it false, no code lookups run and no Desc columns are added,
			// but SetCodeColumns still renames columns.
			this.CodeColumns = true;     
	    }

		#region Properties

		#region InstanceID
		
		/// <summary>
        /// Maps to SIP2INSTANCEFIELDS.INSTANCEID
		/// </summary>
        public System.Nullable<System.Int32> InstanceID
		{
			get
			{
				// The column name comes from ColumnNames rather than a literal, so the property,
				// the clause helpers and every command's SourceColumn all refer to the same column
				// string.
				return GetInt(ColumnNames.InstanceID);
			}
			
			set
			{	
				SetInt(ColumnNames.InstanceID, value);
			}
		}
		#endregion

		#region MessageNumber
		
		/// <summary>
        /// Maps to SIP2INSTANCEFIELDS.MESSAGENUMBER
		/// </summary>
        public System.Nullable<System.Int32> MessageNumber
		{
			get
			{
				// Reads and writes the MESSAGENUMBER column as a nullable integer through the same
				// ColumnNames entry used by the commands.
				return GetInt(ColumnNames.MessageNumber);
			}
			
			set
			{	
				SetInt(ColumnNames.MessageNumber, value);
			}
		}
		#endregion

		#region MessageField
		
		/// <summary>
        /// Maps to SIP2INSTANCEFIELDS.NAME
		/// </summary>
        public System.String MessageField
		{
			get
			{
				// The property is named MessageField but is stored in the NAME column; ColumnNames
				// and ColumnDBNames hold this pairing in both directions.
				return GetString(ColumnNames.MessageField);
			}
			
			set
			{	
				SetString(ColumnNames.MessageField, value);
			}
		}
		#endregion

		#region MessageType
		
		/// <summary>
        /// Maps to SIP2INSTANCEFIELDS.TYPE
		/// </summary>
        public System.Nullable<System.Int32> MessageType
		{
			get
			{
				// MessageType is likewise stored in the TYPE column, which is not part of the key
				// used by update and delete.
				return GetInt(ColumnNames.MessageType);
			}
			
			set
			{	
				SetInt(ColumnNames.MessageType, value);
			}
		}
		#endregion
		
		#endregion

		#region Where Clause
	    /// <summary>
	    /// Holds the where parameters for one entity. Each column property asks TearOff for a
	    /// parameter once and then keeps returning that same object, so repeated reads of
	    /// Where.InstanceID configure one condition rather than adding several.
	    /// </summary>
	    public class WhereClause
        {
            #region Helper for onpremise and cloud?
            /// <summary>
            /// Unlike the outer clause, every property read here builds a fresh WhereParameter and
            /// appends it to the entity's Query, so reading TearOff.InstanceID twice adds two
            /// conditions on INSTANCEID.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereClause whereClause;
                /// <summary>
                /// The tear-off keeps its owning clause so that each property can reach the entity,
                /// its connection string and its Query.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause; 
                }
                #region WhereParameterTearOff Members

                public WhereParameter InstanceID
                {
                    get
                    {
						WhereParameter param;
						// A connection string containing CONNECT_DATA=, the Oracle
						// connect-descriptor keyword, selects the Oracle parameter template; any
						// other string selects the OleDb one. The test runs on every read, so the
						// choice follows the entity's connection string at that moment.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{//cloud query
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.InstanceID, _Sip2InstanceFields.ParametersOracle.InstanceID);
						}
						else
						{//local query
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.InstanceID, _Sip2InstanceFields.Parameters.InstanceID);
						}

						// The parameter is registered before it is returned, so merely reading the
						// property puts the condition into the query; the caller then works with
						// the same object that Query holds.
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
                    }
                }

                public WhereParameter MessageNumber
                {
                    get
                    {
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{//cloud query
							// Both branches use the same column name; only the template type
							// differs, Oracle Int32 against OleDb Integer.
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageNumber, _Sip2InstanceFields.ParametersOracle.MessageNumber);
						}
						else
						{//local query
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageNumber, _Sip2InstanceFields.Parameters.MessageNumber);
						}		    
				                    
						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
                    }
                }

                public WhereParameter MessageField
                {
                    get
                    {
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{//cloud query
							// For NAME both templates carry size 250, as NVarchar2 on Oracle and
							// VarWChar on OleDb.
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageField, _Sip2InstanceFields.ParametersOracle.MessageField);
						}
						else
						{//local query
							param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageField, _Sip2InstanceFields.Parameters.MessageField);
						}

						whereClause.entity.Query.AddWhereParameter(param);
					
						return param;
                    }
                }

                public WhereParameter MessageType
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {//cloud query
                            // TYPE follows the same pattern as the other integer columns: an Int32
                            // template for Oracle and an Integer template for OleDb.
                            param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageType, _Sip2InstanceFields.ParametersOracle.MessageType);
                        }
                        else
                        {//local query
                            param = new WhereParameter(_Sip2InstanceFields.ColumnNames.MessageType, _Sip2InstanceFields.Parameters.MessageType);
                        }

                        whereClause.entity.Query.AddWhereParameter(param);
					
                        return param;
                    }
                }

                #endregion
            }
	        #endregion

			/// <summary>
			/// This is the entity whose Query receives every parameter created through this clause;
			/// it is set once by the constructor.
			/// </summary>
			protected Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// These cache fields stay null until the first read of the matching property. They are
			/// cleared only when the entity discards the whole clause in FlushData.
			/// </summary>
			Talratix.Data.Core.WhereParameter instanceID;
			Talratix.Data.Core.WhereParameter messageNumber;
			Talratix.Data.Core.WhereParameter messageField;
			Talratix.Data.Core.WhereParameter messageType;
			
	
			WhereParameterTearOff tearOff;
        
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

            public WhereParameter InstanceID
            {
                get
                {
                    // The null check makes the first read the only one that goes to TearOff, and
                    // so the only one that adds a parameter to Query.
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }

                    return instanceID;
                }
            }
            public WhereParameter MessageNumber
            {
                get
                {
                    // Same caching as InstanceID: the first read registers a MESSAGENUMBER
                    // condition and later reads return it unchanged.
                    if (messageNumber == null)
                    {
                        messageNumber = TearOff.MessageNumber;
                    }

                    return messageNumber;
                }
            }
            public WhereParameter MessageField
            {
                get
                {
                    if (messageField == null)
                    {
                        messageField = TearOff.MessageField;
                    }

                    return messageField;
                }
            }
            public WhereParameter MessageType
            {
                get
                {
                    if (messageType == null)
                    {
                        messageType = TearOff.MessageType;
                    }

                    return messageType;
                }
            }
	
			public WhereParameterTearOff TearOff
			{
				get
				{
					// The tear-off is also created once and kept, so the cached properties and any
					// direct callers share one tear-off bound to this clause.
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Uses the same two-level scheme as WhereClause but for aggregate parameters. There is no
		/// Oracle or OleDb branch here, because an AggregateParameter is built from the column name
		/// alone.
		/// </summary>
		public class AggregateClause
		{
			#region Helper for onpremise and cloud?
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				#region AggregateParameterTearOff Members

				public AggregateParameter InstanceID
				{
					get
					{
						// Each read constructs a new AggregateParameter and appends it to Query.
						// Callers that want one aggregate per column should go through the caching
						// AggregateClause properties instead.
						AggregateParameter param = new AggregateParameter(_Sip2InstanceFields.ColumnNames.InstanceID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter MessageNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_Sip2InstanceFields.ColumnNames.MessageNumber);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter MessageField
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_Sip2InstanceFields.ColumnNames.MessageField);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter MessageType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_Sip2InstanceFields.ColumnNames.MessageType);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				#endregion
			}
			#endregion

			protected Talratix.Data.Core.DataEntity entity;

			Talratix.Data.Core.AggregateParameter instanceID;
			Talratix.Data.Core.AggregateParameter messageNumber;
			Talratix.Data.Core.AggregateParameter messageField;
			Talratix.Data.Core.AggregateParameter messageType;	

			AggregateParameterTearOff tearOff;
    
			/// <summary>
			/// The entity passed in supplies the Query that the tear-off adds aggregate parameters
			/// to.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter InstanceID
			{
				get
				{
					// The first read caches the parameter the tear-off registered; later reads
					// return it without touching Query.
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}
			public AggregateParameter MessageNumber
			{
				get
				{
					if(messageNumber == null)
					{
						messageNumber = TearOff.MessageNumber;
					}
					
					return messageNumber;
				}
			}
			public AggregateParameter MessageField
			{
				get
				{
					if(messageField == null)
					{
						messageField = TearOff.MessageField;
					}
					
					return messageField;
				}
			}
			public AggregateParameter MessageType
			{
				get
				{
					if(messageType == null)
					{
						messageType = TearOff.MessageType;
					}
					
					return messageType;
				}
			}
	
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
		}			
		#endregion

		#region HavingClause
        /// <summary>
        /// Uses the same scheme for having parameters: cached per column here, freshly created and
        /// registered in the nested tear-off.
        /// </summary>
        public class HavingClause
        {
            #region Helper for onpremise and cloud?
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                #region HavingParameterTearOff Members

                public HavingParameter InstanceID
                {
                    get
                    {
                        // Each read builds a HavingParameter from the column name and adds it to
                        // Query, so repeated reads through the tear-off stack up conditions.
                        HavingParameter param = new HavingParameter(_Sip2InstanceFields.ColumnNames.InstanceID);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MessageNumber
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceFields.ColumnNames.MessageNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MessageField
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceFields.ColumnNames.MessageField);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MessageType
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceFields.ColumnNames.MessageType);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion
            }
            #endregion

            protected Talratix.Data.Core.DataEntity entity;

            Talratix.Data.Core.HavingParameter instanceID;
            Talratix.Data.Core.HavingParameter messageNumber;
            Talratix.Data.Core.HavingParameter messageField;
            Talratix.Data.Core.HavingParameter messageType;

            HavingParameterTearOff tearOff;

            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter InstanceID
            {
                get
                {
                    // The first read registers one having parameter for INSTANCEID; later reads
                    // reuse it until FlushData drops the clause.
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }

                    return instanceID;
                }
            }
            public HavingParameter MessageNumber
            {
                get
                {
                    if (messageNumber == null)
                    {
                        messageNumber = TearOff.MessageNumber;
                    }

                    return messageNumber;
                }
            }
            public HavingParameter MessageField
            {
                get
                {
                    if (messageField == null)
                    {
                        messageField = TearOff.MessageField;
                    }

                    return messageField;
                }
            }
            public HavingParameter MessageType
            {
                get
                {
                    if (messageType == null)
                    {
                        messageType = TearOff.MessageType;
                    }

                    return messageType;
                }
            }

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
        }
		#endregion
		
        #region ColumnNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName looks these properties up
        /// by reflection, so each property name must equal the entity property name exactly; for
        /// example, MessageField maps to NAME.
        /// </summary>
        public class ColumnNames
        {
            #region Column Names

			public static string InstanceID
			{
				get { return "INSTANCEID"; }
			}
			public static string MessageNumber
			{
				get { return "MESSAGENUMBER"; }
			}
			public static string MessageField
			{
				get { return "NAME"; }
			}
			public static string MessageType
			{
				get { return "TYPE"; }
			}
			#endregion
		}
		#endregion

		#region ColumnNamesFriendly
        /// <summary>
        /// Reverse map keyed by database column name, used by GetColumnFriendlyName when
        /// SetCodeColumns renames DataTable columns; for example, a column named TYPE becomes
        /// MessageType. The property names must match the database column names for that lookup to
        /// succeed.
        /// </summary>
        public class ColumnDBNames
        {
            #region Column DB Names

			public static string INSTANCEID
			{
				get { return "InstanceID"; }
			}
			public static string MESSAGENUMBER
			{
				get { return "MessageNumber"; }
			}
			public static string NAME
			{
				get { return "MessageField"; }
			}
			public static string TYPE
			{
				get { return "MessageType"; }
			}
			#endregion
		}
		#endregion
						
		/// <summary>
		/// OleDb binds ? placeholders by position, not by parameter name. The four Add calls must
		/// therefore follow the column list order INSTANCEID, MESSAGENUMBER, NAME, TYPE.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlText = new StringBuilder();
			
			// Insert Sql Statement 
			sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(INSTANCEID, MESSAGENUMBER, NAME, TYPE)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(?, ?, ?, ?)");
			
			cmd.CommandText = sqlText.ToString();
			
			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.InstanceID);
			p.SourceColumn = ColumnNames.InstanceID;
			// SourceColumn with the Current version lets a data adapter fill each placeholder from
			// the row's present value in that column.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageNumber);
			p.SourceColumn = ColumnNames.MessageNumber;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageField);
			p.SourceColumn = ColumnNames.MessageField;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageType);
			p.SourceColumn = ColumnNames.MessageType;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;					
		}
		
		/// <summary>
		/// The statement has seven placeholders: four SET values taken from the row's Current
		/// version, then three WHERE keys taken from its Original version. Using Original for the
		/// key lets an edit that changes INSTANCEID, MESSAGENUMBER or NAME still find the stored
		/// row by its old key.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlText = new StringBuilder();
			
			// Update Sql Statement 
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
			sqlText.AppendLine("INSTANCEID = ?,");
			sqlText.AppendLine("MESSAGENUMBER = ?,");
			sqlText.AppendLine("NAME = ?,");
			sqlText.AppendLine("TYPE = ?");
			sqlText.AppendLine("Where");
			sqlText.AppendLine("INSTANCEID = ? and");
			sqlText.AppendLine("MESSAGENUMBER = ? and");
			sqlText.AppendLine("NAME = ?");
			
			cmd.CommandText = sqlText.ToString();
			
			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.InstanceID);
			p.SourceColumn = ColumnNames.InstanceID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageNumber);
			p.SourceColumn = ColumnNames.MessageNumber;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageField);
			p.SourceColumn = ColumnNames.MessageField;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MessageType);
			p.SourceColumn = ColumnNames.MessageType;
			p.SourceVersion = DataRowVersion.Current;


			// Parameters.InstanceID returns a new object on each read, which is why the same
			// template can be added a second time here for the WHERE side.
			p = cmd.Parameters.Add(Parameters.InstanceID);
			p.SourceColumn = ColumnNames.InstanceID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.MessageNumber);
			p.SourceColumn = ColumnNames.MessageNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.MessageField);
			p.SourceColumn = ColumnNames.MessageField;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;							
		}
		
		/// <summary>
		/// Delete matches only the three key columns, all read from the Original version, because a
		/// deleted DataRow exposes its values only through that version.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlText = new StringBuilder();
			
			// Delete Sql Statement 
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("INSTANCEID = ? and");
			sqlText.AppendLine("MESSAGENUMBER = ? and");
			sqlText.AppendLine("NAME = ?");
			
			cmd.CommandText = sqlText.ToString();
			
			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.InstanceID);
			p.SourceColumn = ColumnNames.InstanceID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.MessageNumber);
			p.SourceColumn = ColumnNames.MessageNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.MessageField);
			p.SourceColumn = ColumnNames.MessageField;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;							
		}

		#region For Onpremise and cloud taking testing params

		/// <summary>
		/// Oracle version of the insert. OracleCommand binds placeholders by position unless
		/// BindByName is set, so :1 to :4 are filled in the order the parameters are added. The
		/// array p only keeps references for setting SourceColumn and SourceVersion.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlText = new StringBuilder();

			// Insert Sql Statement 
			sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(INSTANCEID, MESSAGENUMBER, NAME, TYPE)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = sqlText.ToString();

			OracleParameter[] p = new OracleParameter[4];

			p[0] = cmd.Parameters.Add(ParametersOracle.InstanceID);
			p[0].SourceColumn = ColumnNames.InstanceID;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(ParametersOracle.MessageNumber);
			p[1].SourceColumn = ColumnNames.MessageNumber;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(ParametersOracle.MessageField);
			p[2].SourceColumn = ColumnNames.MessageField;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(ParametersOracle.MessageType);
			p[3].SourceColumn = ColumnNames.MessageType;
			p[3].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Uses the same layout as the OleDb update: :1 to :4 are Current values for SET, and :5 to
		/// :7 are the Original key for WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlText = new StringBuilder();

			// Update Sql Statement 
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
			sqlText.AppendLine("INSTANCEID = :1,");
			sqlText.AppendLine("MESSAGENUMBER = :2,");
			sqlText.AppendLine("NAME = :3,");
			sqlText.AppendLine("TYPE = :4");
			sqlText.AppendLine("Where");
			sqlText.AppendLine("INSTANCEID = :5 and");
			sqlText.AppendLine("MESSAGENUMBER = :6 and");
			sqlText.AppendLine("NAME = :7");

			cmd.CommandText = sqlText.ToString();

			OracleParameter[] p = new OracleParameter[7];

			p[0] = cmd.Parameters.Add(ParametersOracle.InstanceID);
			p[0].SourceColumn = ColumnNames.InstanceID;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(ParametersOracle.MessageNumber);
			p[1].SourceColumn = ColumnNames.MessageNumber;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(ParametersOracle.MessageField);
			p[2].SourceColumn = ColumnNames.MessageField;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(ParametersOracle.MessageType);
			p[3].SourceColumn = ColumnNames.MessageType;
			p[3].SourceVersion = DataRowVersion.Current;


			p[4] = cmd.Parameters.Add(ParametersOracle.InstanceID);
			p[4].SourceColumn = ColumnNames.InstanceID;
			p[4].SourceVersion = DataRowVersion.Original;

			p[5] = cmd.Parameters.Add(ParametersOracle.MessageNumber);
			p[5].SourceColumn = ColumnNames.MessageNumber;
			p[5].SourceVersion = DataRowVersion.Original;

			p[6] = cmd.Parameters.Add(ParametersOracle.MessageField);
			p[6].SourceColumn = ColumnNames.MessageField;
			p[6].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes by the three Original key values, bound to :1 to :3 in the order they are added.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlText = new StringBuilder();

			// Delete Sql Statement 
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("INSTANCEID = :1 and");
			sqlText.AppendLine("MESSAGENUMBER = :2 and");
			sqlText.AppendLine("NAME = :3");

			cmd.CommandText = sqlText.ToString();

			OracleParameter[] p = new OracleParameter[3];

			p[0] = cmd.Parameters.Add(ParametersOracle.InstanceID);
			p[0].SourceColumn = ColumnNames.InstanceID;
			p[0].SourceVersion = DataRowVersion.Original;

			p[1] = cmd.Parameters.Add(ParametersOracle.MessageNumber);
			p[1].SourceColumn = ColumnNames.MessageNumber;
			p[1].SourceVersion = DataRowVersion.Original;

			p[2] = cmd.Parameters.Add(ParametersOracle.MessageField);
			p[2].SourceColumn = ColumnNames.MessageField;
			p[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region Misc

		#region Public Methods

        /// <summary>
        /// Dropping the three clause objects makes the next Where, Aggregate or Having read build a
        /// new clause with empty caches, so parameters cached before the flush are not handed out
        /// again. The base flush runs afterwards.
        /// </summary>
        public override void FlushData()
        {
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;			
	
			base.FlushData();
         }

		#endregion

		#region GetColumnFriendlyName
		/// <summary>
		/// Looks up a ColumnDBNames property whose name equals colName, and reflection matches
		/// names case-sensitively. For example, NAME returns MessageField, while Name or any
		/// unknown name returns an empty string, which SetCodeColumns treats as keep the current
		/// name.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			
			if (prop == null)
				return string.Empty;

			return (string)prop.GetValue(null, null);

		}
		#endregion

		#region GetColumnDBName
		/// <summary>
		/// Does the same reflection lookup in the other direction, against ColumnNames: MessageType
		/// gives TYPE, and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);

			if (prop == null)
				return string.Empty;

			return (string)prop.GetValue(null, null);

		}
		#endregion

		#region GetCodeColumn
		/// <summary>
		/// Returns the lookup metadata for the named property from _Sip2InstanceFieldsCodes. It
		/// returns an empty dictionary when CodeColumns is off or the name has no entry; only
		/// InstanceID and MessageNumber have entries, so MessageField and MessageType always get an
		/// empty one.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Reflection.PropertyInfo prop;
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				prop = typeof(_Sip2InstanceFieldsCodes).GetProperty(colName);
				if (prop != null)
				{
					// GetValue with a null target works because these properties are static. Each
					// getter builds a new dictionary, so the caller gets its own copy.
					codeColumn = (Dictionary<string, string>)prop.GetValue(null, null);
				}
			}
			return codeColumn;

		}
		#endregion

		#region GetTable
		/// <summary>
		/// Builds a column description without touching the database. For each public property of
		/// Parameters, it takes the database name, the DbType, size, precision and scale from a
		/// freshly built OleDbParameter, and the code metadata from GetCodeColumn, paired with an
		/// empty CodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			
			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			// Reflection does not guarantee declaration order for properties, so consumers of the
			// returned columns should identify them by name rather than by position.
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string propName = props[i].Name;
					// The property name, such as MessageNumber, is the same string
					// GetColumnFriendlyName produces. This is what lets SetCodeColumns match these
					// columns against renamed DataTable columns.
					string dbName = GetColumnDBName(propName);
  
					// Reading the static property runs its getter and creates a new
					// OleDbParameter. The cast holds because every Parameters property returns an
					// OleDbParameter.
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					// For example, MessageField yields DbType String with size 250, while the
					// integer columns report Int32 with the default size 0.
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> dbParameters = GetCodeColumn(propName);

					CodeValues cValues = new CodeValues();
					Column column = new Column(dbName, propName, dbType, size, precision, scale, dbParameters, cValues);
					cols.Add(column);
				}
			}
			Table table = new Table("Sip2InstanceFields", "SIP2INSTANCEFIELDS", TalratixDatabase.LOCAL.ToString(), true, cols);
			return table;
		}
		#endregion

		#region GetTableAndCodeValues
		/// <summary>
		/// Walks the columns the same way as GetTable, but each column's CodeValues comes from
		/// GetCodeColumnData, which queries the lookup tables for coded columns. The four
		/// connection strings are passed through to the code-values object, whose lookups read the
		/// LOCAL one.
		/// </summary>
		public Table GetTableAndCodeValues  (string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();

			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string propName = props[i].Name;
					string dbName = GetColumnDBName(propName);

					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> dbParameters = GetCodeColumn(propName);
					CodeValues cValues = GetCodeColumnData( propName, 
															dbParameters,
															connectionStringCAT,
															connectionStringLIB,
															connectionStringLOCAL,
															connectionStringSTATS);

                    Column column = new Column(dbName, propName, dbType, size, precision, scale, dbParameters, cValues);
					cols.Add(column);
				}
			}
			Table table = new Table("Sip2InstanceFields", "SIP2INSTANCEFIELDS", TalratixDatabase.LOCAL.ToString(), true, cols);
			return table;
		}
		#endregion

		#region GetCodeColumnData
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and codes is non-empty; codes must
		/// not be null because its Count is read. For a coded column, it creates
		/// _Sip2InstanceFieldsCodeValues through its four-string constructor and reads the property
		/// named colName, which loads the lookup on first access. The result is added under colName
		/// only when it has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, 
											Dictionary<string, string> codes,
											string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			CodeValues cValues = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type entityType = (typeof(Talratix.Data._Sip2InstanceFields));
					// The nested type is found by its name string, so renaming
					// _Sip2InstanceFieldsCodeValues requires changing this literal too.
					Type type = entityType.GetNestedType("_Sip2InstanceFieldsCodeValues");
					object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] typeParam = {typeof(string), typeof(string), typeof(string), typeof(string)};
					// A new instance is built on every call, so its cached dictionaries live only
					// for this call, and each call for a coded column queries the database again.
					var _t  = type.GetConstructor(typeParam).Invoke(param);

					// colName reaches this point only as InstanceID or MessageNumber, since only
					// those have non-empty codes, and both exist as properties on the code-values
					// class.
					System.Reflection.PropertyInfo prop = typeof(_Sip2InstanceFieldsCodeValues).GetProperty(colName);
					Dictionary<object, object> dicCodeValues = (Dictionary<object, object>)(prop.GetValue(_t, null));

					if (dicCodeValues.Count > 0)
					{
						cValues.Add(colName, dicCodeValues);
					}
				}
			}
			return cValues;
		}
		#endregion

		#region SetCodeColumns
		/// <summary>
		/// Sets the column names to friendly names and also adds the code values.
		/// </summary>
		/// <param name="addCodes">true/false to add code values or just set the friendly names</param>
		/// <param name="seletedTable">pass in the seleted table if possible because I pass the seleted codes table to add code values</param>
		public int SetCodeColumns(bool addCodes,
									string connectionStringCAT,
									string connectionStringLIB,
									string connectionStringLOCAL,
									string connectionStringSTATS,
									Table seletedTable )
		{
			//loop thru columns and change name to friendly name
			string friendlyName = string.Empty;
			// The first pass renames each DataTable column from its database name to its friendly
			// name via ColumnDBNames, for example NAME to MessageField; columns with no entry keep
			// their names. This runs whatever addCodes and CodeColumns are, and the later steps
			// rely on it because they match columns by friendly name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
				
			//add the code values back into the datatable
			if (this.CodeColumns)
			{
				// With addCodes false, the method stops after the rename and returns the row count
				// without any lookups.
				if (addCodes)
				{
					// When no table description is passed in, one is built with
					// GetTableAndCodeValues, which reads the lookup tables from the database.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT,
														connectionStringLIB,
														connectionStringLOCAL,
														connectionStringSTATS);
					}
					List<CodeValues> colsToAdd = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool showCol = false;
						// A column gets a description only if it has code values and the DataTable
						// contains it under its friendly name.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							showCol = false;
							// Looks for any code whose description differs from the code itself.
							// If every pair maps a code to identical text, a Desc column would
							// only duplicate the data, so none is added. For example, {1:1, 2:2}
							// adds nothing, while {1:1, 2:Main} adds a column.
							foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									showCol = true;
									break;
								}
							}

							if (showCol)
							{
								#region Add Header
								//add the desc column
								DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								// The new string column is named after the friendly name plus
								// Desc, for example MessageNumberDesc, and is added to the schema
								// before any row is filled.
								this.DataTable.Columns.Add(newCol);


								//track the code columns so I can replace them in the datable in next step
								CodeValues codeValues = new CodeValues();
								codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								// colsToAdd pairs each new Desc column name with the code
								// dictionary that will fill it.
								colsToAdd.Add(codeValues);
								#endregion

							}
						}
					}
					// Rows are filled only after all new columns exist. The loop walks every row
					// and every column whose name ends in Desc, and skips Desc columns not found
					// in colsToAdd, comparing names case-insensitively.
					if (colsToAdd.Count > 0)
					{
						#region Process Codes
						//put the code values in after I add all the new columns
						string keyCode = string.Empty;
						string code = string.Empty;
						for (int m = 0; m < this.DataTable.Rows.Count; m++)
						{
							DataRow row = this.DataTable.Rows[m];
							for (int i = 0; i < this.DataTable.Columns.Count; i++)
							{
								string colDesc = this.DataTable.Columns[i].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codeValues = colsToAdd.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (codeValues != null)
									{
										// Removing the four-character Desc suffix gives the source
										// column, for example MessageNumberDesc to MessageNumber.
										// The row's value there is converted to a string and used
										// as the dictionary key, so a stored 5 looks up the key
										// "5".
										keyCode = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// When the code is missing from the lookup, the
											// exception is caught and
											// the raw code is copied into the description column,
											// so the cell is never left empty.
											code = row[keyCode].ToString();
											row[colDesc] = codeValues.Codes[code];
										}
										catch
										{
											row[colDesc] = row[keyCode];
										}
									}
								}
							}
						}
						#endregion
					}
				}
			}
			// The return value is the number of rows, not the number of columns renamed or
			// descriptions added.
			return this.DataTable.Rows.Count;
		}
		#endregion
		#endregion

   
		#region Properties

		#region WhereClause
		/// <summary>
		/// The Where clause is created on first read and kept until FlushData, so parameters cached
		/// inside it survive across reads.
		/// </summary>
		protected WhereClause whereClause;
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
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// The Aggregate clause is created the same way and is also cleared by FlushData.
		/// </summary>
		protected AggregateClause aggregateClause;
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
		#endregion
		
		#region HavingClause
        /// <summary>
        /// The Having clause follows the same lifetime: built on first read and discarded by
        /// FlushData.
        /// </summary>
        protected HavingClause havingClause;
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
		#endregion
		
		#region Parameters
		/// <summary>
		/// Templates for OleDb parameters. Each read returns a new object, which lets one template
		/// be added to several commands, or twice to the same update command. GetTable and
		/// GetTableAndCodeValues enumerate these properties to list the table's columns, so a
		/// property added here becomes a column in those descriptions.
		/// </summary>
		protected class Parameters
		{			
			public static OleDbParameter InstanceID
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@INSTANCEID", OleDbType.Integer);				
					return parameter;
				}
			}
					
			public static OleDbParameter MessageNumber
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@MESSAGENUMBER", OleDbType.Integer);				
					return parameter;
				}
			}

			public static OleDbParameter MessageField
			{
				get
				{
					// The size of 250 bounds the NAME text parameter, and GetTable reports it as
					// that column's size.
					OleDbParameter parameter = new OleDbParameter("@NAME", OleDbType.VarWChar, 250);				
					return parameter;
				}
			}

			public static OleDbParameter MessageType
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@TYPE", OleDbType.Integer);				
					return parameter;
				}
			}
		}
	#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of the OleDb templates, used by the Oracle commands and by the where
		/// helpers when the connection string contains an Oracle descriptor. Their types and sizes
		/// mirror Parameters.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter InstanceID
			{
				get
				{
					OracleParameter parameter = new OracleParameter("@INSTANCEID", OracleDbType.Int32);

					return parameter;
				}
			}

			public static OracleParameter MessageNumber
			{
				get
				{
					OracleParameter parameter = new OracleParameter("@MESSAGENUMBER", OracleDbType.Int32);

					return parameter;
				}
			}

			public static OracleParameter MessageField
			{
				get
				{
					OracleParameter parameter = new OracleParameter("@NAME", OracleDbType.NVarchar2, 250);

					return parameter;
				}
			}

			public static OracleParameter MessageType
			{
				get
				{
					OracleParameter parameter = new OracleParameter("@TYPE", OracleDbType.Int32);

					return parameter;
				}
			}
		}
		#endregion
		
		#region _Sip2InstanceFieldsCodes
		/// <summary>
		/// Lookup metadata for each coded column: the table that holds the codes and its key and
		/// description columns, under both friendly and database names. The shown lookups read only
		/// the ColumnDb and ColumnDescDb entries, and each read returns a new dictionary.
		/// </summary>
		public class _Sip2InstanceFieldsCodes
		{
			public static Dictionary<string, string> InstanceID
			{
				get
				{

					return new Dictionary<string, string>
						{
							{ "Db", "LOCAL" },
							{ "Table", "Sip2Instances" },
							{ "Column", "InstanceID" },
							{ "ColumnDesc", "Description" },
							{ "TableDb", "SIP2INSTANCES" },
							{ "ColumnDb", "INSTANCEID" },
							{ "ColumnDescDb", "DESCRIPTION" }
					};
				}
			}
			public static Dictionary<string, string> MessageNumber
			{
				get
				{

					return new Dictionary<string, string>
						{
							{ "Db", "LOCAL" },
							{ "Table", "Sip2MasterMessages" },
							{ "Column", "MessageNumber" },
							{ "ColumnDesc", "Description" },
							{ "TableDb", "SIP2MASTERMESSAGES" },
							{ "ColumnDb", "MESSAGENUMBER" },
							{ "ColumnDescDb", "DESCRIPTION" }
					};
				}
			}

		}
		#endregion

		#region _Sip2InstanceFieldsCodeValues
		/// <summary>
		/// Loads code-to-description dictionaries for the coded columns. GetCodeColumnData creates
		/// it by reflection with four connection strings, which are stored on the DataEntityCodes
		/// base.
		/// </summary>
		public class _Sip2InstanceFieldsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;

			public _Sip2InstanceFieldsCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// This is the constructor GetCodeColumnData finds by its four string parameters, so
			/// its signature must stay as four strings in this order.
			/// </summary>
			public _Sip2InstanceFieldsCodeValues(string connectionStringCAT,
												   string connectionStringLIB,
												   string connectionStringLOCAL,
												   string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			private Dictionary<object, object> instanceIDValues;
			public Dictionary<object, object> InstanceID
			{
				get
				{
					// Loaded once per instance: the first read queries SIP2INSTANCES by the
					// INSTANCEID and DESCRIPTION column names from _Sip2InstanceFieldsCodes and
					// caches the result. The lookup uses the LOCAL connection string, matching the
					// Db entry.
					if (instanceIDValues == null)
					{
						_Sip2InstanceFields_CodesLookup codesValues = new _Sip2InstanceFields_CodesLookup("SIP2INSTANCES");
						this.instanceIDValues = codesValues.GetLookup(this.GetConnectString("LOCAL"), _Sip2InstanceFields._Sip2InstanceFieldsCodes.InstanceID["ColumnDb"], _Sip2InstanceFields._Sip2InstanceFieldsCodes.InstanceID["ColumnDescDb"]);
	
					}
					return instanceIDValues;
				}
			}

			private Dictionary<object, object> messageNumberValues;
			public Dictionary<object, object> MessageNumber
			{
				get
				{
					// Same pattern for MessageNumber: the first read queries SIP2MASTERMESSAGES by
					// its MESSAGENUMBER and DESCRIPTION columns over the LOCAL connection, and
					// later reads return the cached dictionary.
					if (messageNumberValues == null)
					{
						_Sip2InstanceFields_CodesLookup codesValues = new _Sip2InstanceFields_CodesLookup("SIP2MASTERMESSAGES");
						this.messageNumberValues = codesValues.GetLookup(this.GetConnectString("LOCAL"), _Sip2InstanceFields._Sip2InstanceFieldsCodes.MessageNumber["ColumnDb"], _Sip2InstanceFields._Sip2InstanceFieldsCodes.MessageNumber["ColumnDescDb"]);
	
					}
					return messageNumberValues;
				}
			}

		}
		#endregion

		#endregion
	}
}
