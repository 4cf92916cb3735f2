/*
 * Maps rows of the Sip2InstanceMessageView view in the LIB database onto typed properties, and
 * lets callers build where, aggregate and having conditions on its four columns. The Where,
 * Aggregate and Having clause objects are created on first access. Every parameter their tear-offs
 * hand out is also appended to the entity's Query, and FlushData drops all three so the next
 * access starts fresh. Two static name maps translate between property names and database column
 * names. Reflection over those maps and over the OleDb parameter definitions builds Table
 * metadata. SetCodeColumns renames the loaded DataTable's columns to property names and, when code
 * columns are on, adds "Desc" columns filled from code-to-description maps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;
using System.Security;
using System.ComponentModel;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is only instantiated through a subclass; the constructor fixes which view
	/// and database every query on this entity targets.
	/// </summary>
	public abstract class _Sip2InstanceMessageView : DataEntity
	{
		public _Sip2InstanceMessageView()
		{
			this.Table = "Sip2InstanceMessageView";
			this.IsView = true;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns, unless something later sets it true.
			this.CodeColumns = false;
		}

		/// <summary>
		/// Values are read and written through the base class under the upper-case database column
		/// name from ColumnNames, not under the property name.
		/// </summary>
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

		public int? InstanceId
		{
			get
			{
				return base.GetInt(ColumnNames.InstanceId);
			}

			set
			{
				 base.SetInt(ColumnNames.InstanceId, value);
			}
		}

		/// <summary>
		/// This property is stored under the column TYPE, so here, unlike the other three columns,
		/// the property name and the column name differ.
		/// </summary>
		public int? MessageType
		{
			get
			{
				return base.GetInt(ColumnNames.MessageType);
			}

			set
			{
				 base.SetInt(ColumnNames.MessageType, value);
			}
		}

		public int? MessageNumber
		{
			get
			{
				return base.GetInt(ColumnNames.MessageNumber);
			}

			set
			{
				 base.SetInt(ColumnNames.MessageNumber, value);
			}
		}

        private WhereClause whereClause;
        /// <summary>
        /// Built on first access and then reused, so repeated reads of Where.X return the same
        /// cached parameter; FlushData clears it so a new clause is built afterwards.
        /// </summary>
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
        /// Nulling the three clause objects discards their cached parameters, so after a flush the
        /// next Where, Aggregate or Having access builds new ones and registers fresh parameters on
        /// Query before the base flush runs.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }

        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Private, but read by the nested tear-off class, which C# allows for types nested
            /// inside this one.
            /// </summary>
            private DataEntity entity;

            private WhereParameter description;
            /// <summary>
            /// Caches the first parameter taken from the tear-off, so reading this property any
            /// number of times adds the condition to the query only once; reading
            /// TearOff.Description directly adds a new one on every read.
            /// </summary>
            public WhereParameter Description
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

            private WhereParameter instanceId;
            public WhereParameter InstanceId
            { 
                get 
                {
                    if (instanceId == null)
                    {
                        instanceId = TearOff.InstanceId;
                    }
                    
                    return instanceId;
                }
            }

            private WhereParameter messageType;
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

            private WhereParameter messageNumber;
            public WhereParameter MessageNumber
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

            private WhereParameterTearOff tearOff;
            /// <summary>
            /// Created lazily like the clause itself; one tear-off serves all four where properties
            /// of this clause.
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

            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereClause whereClause;

                /// <summary>
                /// Every read builds a new WhereParameter and appends it to the entity's Query, so
                /// reading this property twice adds two conditions on DESCRIPTION.
                /// </summary>
                public WhereParameter Description
                {
                    get
                    {
                        // A connection string containing "CONNECT_DATA=" is treated as an Oracle
                        // connect descriptor and gets the OracleParameter definition; any other
                        // string gets the OleDb one. Both branches use the same column name and
                        // register the parameter the same way.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.Description, ParametersOracle.Description);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                        else
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.Description, Parameters.Description);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                    }
                }

                public WhereParameter InstanceId
                {
                    get
                    {
                        // The same provider test is repeated on every read; the result is not
                        // cached, so a change to the entity's connection string affects the next
                        // parameter built.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.InstanceId, ParametersOracle.InstanceId);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                        else
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.InstanceId, Parameters.InstanceId);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                    }
                }

                public WhereParameter MessageType
                {
                    get
                    {
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.MessageType, ParametersOracle.MessageType);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                        else
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.MessageType, Parameters.MessageType);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                    }
                }

                public WhereParameter MessageNumber
                {
                    get
                    {
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.MessageNumber, ParametersOracle.MessageNumber);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                        else
                        {
                            WhereParameter parm = new WhereParameter(_Sip2InstanceMessageView.ColumnNames.MessageNumber, Parameters.MessageNumber);
                            whereClause.entity.Query.AddWhereParameter(parm);
                            return parm;
                        }
                    }
                }
            }
        }
        
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            private AggregateParameter description;
            /// <summary>
            /// Caches the tear-off's parameter so the aggregate on DESCRIPTION is registered once
            /// per clause object, mirroring the where side.
            /// </summary>
            public AggregateParameter Description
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

            private AggregateParameter instanceId;
            public AggregateParameter InstanceId
            { 
                get 
                {
                    if (instanceId == null)
                    {
                        instanceId = TearOff.InstanceId;
                    }
                    
                    return instanceId;
                }
            }

            private AggregateParameter messageType;
            public AggregateParameter MessageType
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

            private AggregateParameter messageNumber;
            public AggregateParameter MessageNumber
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

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                private AggregateClause aggregateClause;

                /// <summary>
                /// Each read adds a new AggregateParameter for the column to Query. Unlike the
                /// where side there is no provider-specific parameter, only the column name.
                /// </summary>
                public AggregateParameter Description
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_Sip2InstanceMessageView.ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter InstanceId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_Sip2InstanceMessageView.ColumnNames.InstanceId);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter MessageType
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_Sip2InstanceMessageView.ColumnNames.MessageType);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter MessageNumber
                {
                    get
                    {
                        // Built from the database name MESSAGENUMBER, not the property name, as
                        // for the other aggregate columns.
                        AggregateParameter param = new AggregateParameter(_Sip2InstanceMessageView.ColumnNames.MessageNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
            }
        }
		
		public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            private HavingParameter description;
            /// <summary>
            /// Cached like the where and aggregate properties, so repeated reads register the
            /// having condition only once per clause object.
            /// </summary>
            public HavingParameter Description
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

            private HavingParameter instanceId;
            public HavingParameter InstanceId
            { 
                get 
                {
                    if (instanceId == null)
                    {
                        instanceId = TearOff.InstanceId;
                    }
                    
                    return instanceId;
                }
            }

            private HavingParameter messageType;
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

            private HavingParameter messageNumber;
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
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                private HavingClause havingClause;

                /// <summary>
                /// Each read appends a new HavingParameter carrying only the column name to Query;
                /// reading TearOff directly twice adds it twice.
                /// </summary>
                public HavingParameter Description
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceMessageView.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter InstanceId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceMessageView.ColumnNames.InstanceId);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MessageType
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceMessageView.ColumnNames.MessageType);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MessageNumber
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_Sip2InstanceMessageView.ColumnNames.MessageNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
            }
			#endregion
		}

		#region ColumnNames Class
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName finds entries by the
		/// property name through reflection, so renaming a property here changes which names
		/// callers must pass.
		/// </summary>
		public class ColumnNames
		{
			public static string Description
			{
				get { return "DESCRIPTION"; }
			}

			public static string InstanceId
			{
				get { return "INSTANCEID"; }
			}

			/// <summary>
			/// The view exposes the message type column as TYPE; ColumnDBNames.TYPE maps it back to
			/// MessageType.
			/// </summary>
			public static string MessageType
			{
				get { return "TYPE"; }
			}

			public static string MessageNumber
			{
				get { return "MESSAGENUMBER"; }
			}	
		}
		#endregion
		
		/// <summary>
		/// Inverse of ColumnNames: the property names are the database names and the values are the
		/// property names. SetCodeColumns relies on this to turn a loaded "TYPE" column into
		/// "MessageType".
		/// </summary>
		public class ColumnDBNames
        {
            public static string DESCRIPTION
            {
                get
                {
                    return "Description";
                }
            }

            public static string INSTANCEID
            {
                get
                {
                    return "InstanceId";
                }
            }

            public static string TYPE
            {
                get
                {
                    return "MessageType";
                }
            }

            public static string MESSAGENUMBER
            {
                get
                {
                    return "MessageNumber";
                }
            }
        }

		#region Parameters Class
		/// <summary>
		/// OleDb parameter definitions that GetTable and GetTableAndCodeValues read to describe
		/// each column. Every property name here must also exist in ColumnNames, or the database
		/// name lookup yields string.Empty.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Description
			{
				get
				{
					// A new parameter is built on each read. VarWChar maps to DbType.String, and
					// 250 becomes the column size reported in Table metadata.
					OleDbParameter parm = new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250);
					return parm;
				}
			}
			
			public static OleDbParameter InstanceId
			{
				get
				{
					// OleDbType.Integer maps to DbType.Int32; the size of 0 is what the metadata
					// reports for each integer column.
					OleDbParameter parm = new OleDbParameter("@INSTANCEID", OleDbType.Integer, 0);
					return parm;
				}
			}
			
			public static OleDbParameter MessageType
			{
				get
				{
					OleDbParameter parm = new OleDbParameter("@TYPE", OleDbType.Integer, 0);
					return parm;
				}
			}
			
			public static OleDbParameter MessageNumber
			{
				get
				{
					OleDbParameter parm = new OleDbParameter("@MESSAGENUMBER", OleDbType.Integer, 0);
					return parm;
				}
			}
		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle equivalents used only by the where tear-off when the connection string is an
		/// Oracle descriptor; the table metadata methods never read them.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
				{
					// NVarchar2 with 250 matches the OleDb width for the same column; the integer
					// definitions below leave the size unset.
					Oracle.ManagedDataAccess.Client.OracleParameter parm = new Oracle.ManagedDataAccess.Client.OracleParameter("@DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
					return parm;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InstanceId
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parm = new Oracle.ManagedDataAccess.Client.OracleParameter("@INSTANCEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parm;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter MessageType
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parm = new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parm;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter MessageNumber
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parm = new Oracle.ManagedDataAccess.Client.OracleParameter("@MESSAGENUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parm;
				}
			}
		}
		#endregion

		/// <summary>
		/// Declares no properties, so the reflection lookup in GetCodeColumn finds nothing here for
		/// any column and yields an empty dictionary.
		/// </summary>
		public class _Sip2InstanceMessageViewCodes
		{
			public _Sip2InstanceMessageViewCodes()
			{

			}
		}

		/// <summary>
		/// Built through reflection by GetCodeColumnData with the four connection strings; the code
		/// list for a column is then read from it as an instance property named after that column.
		/// </summary>
		public class _Sip2InstanceMessageViewCodeValues : DataEntityCodes
		{
			private string db = string.Empty;

			public _Sip2InstanceMessageViewCodeValues()
			{
				db = string.Empty;				
			}

			/// <summary>
			/// Stores the four connection strings on the inherited DataEntityCodes properties; this
			/// four-string signature is the one GetCodeColumnData asks reflection for.
			/// </summary>
			public _Sip2InstanceMessageViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}

		}

		/// <summary>
		/// Looks up a ColumnDBNames property whose name equals colName, case-sensitively: "TYPE"
		/// gives "MessageType", while "type" or an unknown name gives string.Empty.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);

			// If no results found return string.Empty
			if (propInfo == null)
				return string.Empty;
			
			// GetValue with a null target works because the name-map properties are static.
			return (string)propInfo.GetValue(null, null);
		}

		/// <summary>
		/// Reverse direction of GetColumnFriendlyName: "MessageType" gives "TYPE", and any name not
		/// declared in ColumnNames gives string.Empty.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(_Sip2InstanceMessageView.ColumnNames).GetProperty(colName);

			// If no results found return string.Empty
			if (propInfo == null)
				return string.Empty;
			
			return (string)propInfo.GetValue(null, null);
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is on and the codes class declares a
		/// static property named colName that returns a Dictionary&lt;string, string&gt;.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> theDictionary = new Dictionary<string, string>();
			
			if (CodeColumns)
			{
				PropertyInfo propInfo = typeof(_Sip2InstanceMessageView._Sip2InstanceMessageViewCodes).GetProperty(colName);

				if (propInfo != null)
					theDictionary = (Dictionary<string, string>)propInfo.GetValue(null, null);
			}

			return theDictionary;
		}

		/// <summary>
		/// Builds column metadata from the OleDb definitions in Parameters, one column per
		/// definition, with its database name, type, size, precision and scale. No code data is
		/// loaded.
		/// </summary>
		public Table GetTable()
		{			
			List<Talratix.Data.Core.Column> theColumns = new List<Column>() ;

			// GetProperties returns the public static properties of Parameters, so each of the
			// four definitions becomes one column, in whatever order reflection returns them.
			PropertyInfo[] theParameters = typeof(_Sip2InstanceMessageView.Parameters).GetProperties();
			
			if (theParameters.Length > 0)
			{
				for (int i = 0; i < theParameters.Length; i++)
				{
					string columnFriendlyName = theParameters[i].Name;
					string columnDatabaseName = GetColumnDBName(columnFriendlyName);

					// Each getter builds a new OleDbParameter, so reading the metadata here
					// changes no shared state.
					OleDbParameter param = (OleDbParameter)theParameters[i].GetValue(null, null);					
					// For Description this yields "String" with size 250; for the three integer
					// columns it yields "Int32" with size 0.
					string columnDataType = param.DbType.ToString();
					int columnSize = param.Size;
					int columnPrecision = param.Precision;
					int columnScale = param.Scale;
					Dictionary<string, string> theCodes = GetCodeColumn(columnFriendlyName);

					// An empty CodeValues is used here; GetTableAndCodeValues is the variant that
					// queries code data for each column.
					CodeValues theCodeValues = new CodeValues();

					Column theColumn = new Column(columnDatabaseName, columnFriendlyName, columnDataType, columnSize, columnPrecision, columnScale, theCodes, theCodeValues);
					theColumns.Add(theColumn);
				}
			}

			// The table name and display name are both the view name, and the database name is the
			// text of the LIB enum value.
			Table theTable = new Table("Sip2InstanceMessageView", "Sip2InstanceMessageView", DataEntity.TalratixDatabase.LIB.ToString(), false, theColumns);
			return theTable;
			
		}
		
		/// <summary>
		/// Walks the same definitions as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData using the given connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{			
			List<Column> theColumns = new List<Column>() ;

			PropertyInfo[] theParameters = typeof(Parameters).GetProperties();
			
			if (theParameters.Length > 0)
			{
				for (int i = 0; i < theParameters.Length; i++)
				{
					string columnFriendlyName = theParameters[i].Name;
					string columnDatabaseName = GetColumnDBName(columnFriendlyName);

					OleDbParameter param = (OleDbParameter)theParameters[i].GetValue(null, null);					
					string columnDataType = param.DbType.ToString();
					int columnSize = param.Size;
					int columnPrecision = param.Precision;
					int columnScale = param.Scale;					
					Dictionary<string, string> theCodes = GetCodeColumn(columnFriendlyName);

					CodeValues theCodeValues = GetCodeColumnData(columnFriendlyName, theCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column theColumn = new Column(columnDatabaseName, columnFriendlyName, columnDataType, columnSize, columnPrecision, columnScale, theCodes, theCodeValues);
					theColumns.Add(theColumn);
				}
			}

			Table theTable = new Table("Sip2InstanceMessageView", "Sip2InstanceMessageView", DataEntity.TalratixDatabase.LIB.ToString(), false, theColumns);
			return theTable;			
		}

		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and codes is non-empty; only then
		/// does it build the nested code-values object and read the property named colName.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			
		{
			CodeValues theCodeValues = new CodeValues();

			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type myType = typeof(_Sip2InstanceMessageView);
					// The nested type is found by its name as a string, so renaming that class or
					// changing its four-string constructor breaks this lookup at run time rather
					// than at compile time.
					Type nestedType = myType.GetNestedType("_Sip2InstanceMessageViewCodeValues");

					object[] args = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] constructorParameterTypes = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string) };
					object obj = nestedType.GetConstructor(constructorParameterTypes).Invoke(args);
					PropertyInfo propInfo = typeof(_Sip2InstanceMessageView._Sip2InstanceMessageViewCodeValues).GetProperty(colName);
					// The property is read on the instance just built, which carries the four
					// connection strings, rather than statically.
					Dictionary<object, object> theCodeColumn = (Dictionary<object, object>)propInfo.GetValue(obj, null);

					// An empty result leaves the returned CodeValues with no entry for this
					// column.
					if (theCodeColumn.Count > 0)
						theCodeValues.Add(colName, theCodeColumn);
				}
			}

			return theCodeValues;
		}

		/// <summary>
		/// Renames the loaded columns to property names, then, only when CodeColumns and addCodes
		/// are both true, adds description columns and fills them row by row. Returns the number of
		/// rows in the DataTable.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			//Modify column names to be user friendly
			string colDesc = string.Empty;
			// Renaming has to come first, because the code step below finds columns by friendly
			// name. For example "TYPE" becomes "MessageType", while a column absent from
			// ColumnDBNames keeps its name.
			for (int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				colDesc = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);

				if (!string.IsNullOrEmpty(colDesc))
					base.DataTable.Columns[i].ColumnName = colDesc;
			}

			if (CodeColumns)
			{
				//add code values
				if (addCodes)
				{
					//if table not passed, get it
					if (seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					// Holds one CodeValues for each new "Desc" column, keyed by that column's
					// name, for the row pass below.
					List<CodeValues> codes = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column item = seletedTable.Columns[i];
						// A column qualifies only if it has codes and its friendly name exists in
						// the DataTable after the renaming above.
						bool containsModifiedCodes = false;

						//If the column has codes create a new column to store the descriptions and work with codes to assign descriptions
						if (item.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							containsModifiedCodes = false;
							//Detect if the codes have descriptions
							foreach (KeyValuePair<string, string> entry in item.CodeValues.Codes)
							{
								// One code whose description differs from the code is enough. If
								// every code maps to itself there is nothing to describe, and no
								// Desc column is added.
								if (!entry.Key.Equals(entry.Value))
								{
									containsModifiedCodes = true;
									break;
								}
							}

							//If there are codes and descriptions add the column to the table to define the new descriptions and create a new codeValues collection to store the matching codes and descriptions.
							if (containsModifiedCodes)
							{
								// For example, MessageType with descriptive codes gets a new
								// string column "MessageTypeDesc"; DataColumnCollection.Add throws
								// if a column of that name already exists.
								DataColumn theColumn = new DataColumn(item.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(theColumn);
								CodeValues theCodes = new CodeValues();
								theCodes.Add(item.FriendlyName + "Desc", item.CodeValues.Codes);

								codes.Add(theCodes);
							}
						}
					}					
				
					//Assign the descriptions to the new columns provided there are codes that must be mapped.
					if (codes.Count > 0)
					{
						string colName = string.Empty;
						string codeColumn = string.Empty;
						string theCodeValue = string.Empty;

						// For every row, each column whose name ends in "Desc" is matched to its
						// CodeValues, so the work grows with rows times columns.
						for (int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];

							for (int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								codeColumn = base.DataTable.Columns[j].ColumnName;

								//If a code column define the code
								if (codeColumn.EndsWith("Desc"))
								{
									// Matches case-insensitively by upper-casing both names. A
									// column ending in "Desc" that was not added above finds no
									// entry and is left untouched.
									CodeValues theCode = codes.Find(c => c.CodeColumn.ToUpper().Equals(codeColumn.ToUpper()));

									if (theCode != null)
									{
										// Removing the four characters of "Desc" recovers the
										// source column: "MessageTypeDesc" becomes "MessageType".
										colName = codeColumn.Remove(codeColumn.Length - 4);

										try
										{
											// On success the Desc cell gets the description for
											// the source cell's code; for example, a code "A"
											// mapped to "Alpha" writes "Alpha".
											theCodeValue = (string)dr[colName];
											dr[codeColumn] = theCode.Codes[theCodeValue];
										}
										catch
										{
											// Any failure in the cast or the lookup ends up here:
											// a cell that is not a string, DBNull, or a code
											// missing from the map. The raw source value is then
											// copied into the Desc cell.
											dr[codeColumn] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}

			// The row count is returned whether or not any codes were applied, and it is unchanged
			// by this method, which only adds columns.
			return base.DataTable.Rows.Count;
		}

	}
}
