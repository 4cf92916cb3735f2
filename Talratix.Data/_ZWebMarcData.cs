/*
 * Maps the ZWEB_MARC_DATA table in the LIB database onto a DataEntity subclass whose typed
 * properties read and write row values through the base getters and setters, keyed by the database
 * column names in ColumnNames. The Where, Aggregate and Having clause objects are created lazily
 * and hand out parameters that register themselves on the entity's Query as a side effect of being
 * read, and FlushData drops those caches. GetTable and GetTableAndCodeValues build column metadata
 * by reflecting over the Parameters class, and SetCodeColumns renames DataTable columns to
 * friendly names and can add description columns. Paired OleDb and Oracle command builders produce
 * INSERT, UPDATE and DELETE statements, and the UPDATE and DELETE statements find rows by
 * ZMD_QUERY_ID and ZMD_SERVER_ID.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using TalratixDatabase = Talratix.Data.Core.DataEntity.TalratixDatabase;


using Oracle.ManagedDataAccess.Client;



#endregion

namespace Talratix.Data
{
	///<summary>
	/// An object representation of the 'ZWEB_MARC_DATA' table. [No description found]<br/>
	///</summary>
	public abstract class _ZWebMarcData : DataEntity
	{
		
		/// <summary>
		/// Fixes the table name, the database and the view flag for every instance, so callers only
		/// have to set a connection string and query.
		/// </summary>
		public _ZWebMarcData()  
		{
			// The command builders concatenate Table directly into their SQL text, so this value
			// must be a bare table name.
			this.Table = "ZWEB_MARC_DATA";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
			// and SetCodeColumns only renames columns and never adds description columns.
			this.CodeColumns = false;
		}

		#region Public Properties
	
		/// <summary>
		/// Gets or sets the value in the ZMD_DATETIME column.<br/>
		/// Database type: DBType.Date<br/>
		/// Can be null: True<br/>
		/// Size: 7<br/>
		/// Precision: 0<br/>
		/// Scale: 0
		/// </summary>
		public DateTime? Datetime 
		{
			get
			{
				// Reads the ZMD_DATETIME value through the base accessor, so the property name
				// Datetime and the stored column name differ; the returned value is null when the
				// column holds no value.
				return base.GetDateTime(ColumnNames.Datetime);
			}
			set
			{
				base.SetDateTime(ColumnNames.Datetime, value);
			}

		}
		
		/// <summary>
		/// Gets or sets the value in the ZMD_MARC column.<br/>
		/// Database type: DBType.LongVarChar<br/>
		/// Can be null: True<br/>
		/// Size: 2147483647<br/>
		/// Precision: 0<br/>
		/// Scale: 0
		/// </summary>
		public string Marc 
		{
			get
			{
				// ZMD_MARC is a long text column, so the whole value is returned as a single
				// string.
				return base.GetString(ColumnNames.Marc);
			}
			set
			{
				base.SetString(ColumnNames.Marc, value);
			}

		}
		
		/// <summary>
		/// Gets or sets the value in the ZMD_QUERY_ID column.<br/>
		/// Database type: DBType.VarChar<br/>
		/// Can be null: False<br/>
		/// Size: 100<br/>
		/// Precision: 0<br/>
		/// Scale: 0
		/// </summary>
		public string QueryId 
		{
			get
			{
				// QueryId is one of the two columns that the UPDATE and DELETE commands use to
				// find a row, so changing it changes which row a later update matches.
				return base.GetString(ColumnNames.QueryId);
			}
			set
			{
				base.SetString(ColumnNames.QueryId, value);
			}

		}
		
		/// <summary>
		/// Gets or sets the value in the ZMD_RECORD column.<br/>
		/// Database type: DBType.Long<br/>
		/// Can be null: True<br/>
		/// Size: 38<br/>
		/// Precision: 0<br/>
		/// Scale: 0
		/// </summary>
		public int? Record 
		{
			get
			{
				// Reads ZMD_RECORD as a nullable int through the base accessor keyed by the
				// database column name.
				return base.GetInt(ColumnNames.Record);
			}
			set
			{
				base.SetInt(ColumnNames.Record, value);
			}

		}
		
		/// <summary>
		/// Gets or sets the value in the ZMD_SERVER_ID column.<br/>
		/// Database type: DBType.Long<br/>
		/// Can be null: False<br/>
		/// Size: 38<br/>
		/// Precision: 0<br/>
		/// Scale: 0
		/// </summary>
		public int? ServerId 
		{
			get
			{
				// ServerId is the second column that the UPDATE and DELETE commands match on,
				// together with QueryId.
				return base.GetInt(ColumnNames.ServerId);
			}
			set
			{
				base.SetInt(ColumnNames.ServerId, value);
			}

		}
	
		#endregion
		
		#region Clauses
		#region WhereParameter Clause

		/// <summary>
		/// Cached clause object that the Where getter creates on first use; FlushData resets it to
		/// null.
		/// </summary>
		WhereClause whereClause;
		
		/// <summary>
        /// To be used when you are iterating on or using the WhereParameter's properties directly in C# 3.0.<br/>
        /// Example: foreach (WhereParameter parameter in Query.Where) { ... }
        /// </summary>
        public WhereClause Where
		{
			get
			{
				// Creates the clause on first access only, so later reads reuse the same clause
				// and the per-column parameters it has cached.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
		
		/// <summary>
		/// Gives one WhereParameter per column. Each parameter is built and registered by the
		/// TearOff on first read, and then cached so repeated reads do not add the same filter
		/// again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
				
			/// <summary>
			/// Returns the Datetime filter parameter, which is registered on the query only the
			/// first time it is read.
			/// </summary>
			public WhereParameter Datetime 
			{
				get
				{   
					// A null field means no Datetime filter has been registered through this
					// clause yet.
					if (datetime == null)
					{
						// Reading the TearOff property creates the parameter and also adds it to
						// the entity's Query, so this assignment is where the filter joins the
						// query.
						datetime = TearOff.Datetime;
					}
				
					return datetime;
				}
			} 
			private WhereParameter datetime = null;
			
			public WhereParameter Marc 
			{
				get
				{   
					if (marc == null)
					{
						marc = TearOff.Marc;
					}
				
					return marc;
				}
			} 
			private WhereParameter marc = null;
			
			public WhereParameter QueryId 
			{
				get
				{   
					if (queryId == null)
					{
						queryId = TearOff.QueryId;
					}
				
					return queryId;
				}
			} 
			private WhereParameter queryId = null;
			
			public WhereParameter Record 
			{
				get
				{   
					if (record == null)
					{
						record = TearOff.Record;
					}
				
					return record;
				}
			} 
			private WhereParameter record = null;
			
			public WhereParameter ServerId 
			{
				get
				{   
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
				
					return serverId;
				}
			} 
			private WhereParameter serverId = null;	
		
			/// <summary>
			/// Lazily built helper whose properties create a new, registered parameter on every
			/// read, unlike the caching properties of the clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		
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
			/// Each property builds a new WhereParameter and adds it to the query on every read, so
			/// reading one column twice here adds two filters for that column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Datetime
				{
					get
					{
						WhereParameter parameter = null;
					
						// A connection string containing CONNECT_DATA= selects the Oracle
						// parameter definition; any other string uses the OleDb definition for the
						// same column.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 parameter = new WhereParameter(ColumnNames.Datetime, _ZWebMarcData.ParametersOracle.Datetime);
						}
						else
						{
							 parameter = new WhereParameter(ColumnNames.Datetime, Parameters.Datetime);
						}
					
						// Registration happens inside the getter, so just evaluating this property
						// changes the query held by the entity.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Marc
				{
					get
					{
						WhereParameter parameter = null;
					
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 parameter = new WhereParameter(ColumnNames.Marc, _ZWebMarcData.ParametersOracle.Marc);
						}
						else
						{
							 parameter = new WhereParameter(ColumnNames.Marc, Parameters.Marc);
						}
					
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter QueryId
				{
					get
					{
						WhereParameter parameter = null;
					
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 parameter = new WhereParameter(ColumnNames.QueryId, _ZWebMarcData.ParametersOracle.QueryId);
						}
						else
						{
							 parameter = new WhereParameter(ColumnNames.QueryId, Parameters.QueryId);
						}
					
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Record
				{
					get
					{
						WhereParameter parameter = null;
					
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 parameter = new WhereParameter(ColumnNames.Record, _ZWebMarcData.ParametersOracle.Record);
						}
						else
						{
							 parameter = new WhereParameter(ColumnNames.Record, Parameters.Record);
						}
					
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter ServerId
				{
					get
					{
						WhereParameter parameter = null;
					
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 parameter = new WhereParameter(ColumnNames.ServerId, _ZWebMarcData.ParametersOracle.ServerId);
						}
						else
						{
							 parameter = new WhereParameter(ColumnNames.ServerId, Parameters.ServerId);
						}
					
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				/// <summary>
				/// Back reference to the owning clause; the getters reach the entity and its Query
				/// through it.
				/// </summary>
				public WhereClause whereClause;
			}
		}
		
		#endregion
		
		#region Aggregate Clause
		
		/// <summary>
		/// Cached aggregate clause, created by the Aggregate getter and cleared by FlushData.
		/// </summary>
		AggregateClause aggregateClause;
		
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
		
		/// <summary>
		/// Works like WhereClause, but produces AggregateParameter objects and does not depend on
		/// the connection string.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public AggregateParameter Datetime 
			{
				get
				{   
					// Only the first read goes through the TearOff, so a given column is added to
					// the query's aggregates at most once through this clause.
					if (datetime == null)
					{
						datetime = TearOff.Datetime;
					}
					return datetime;
				}
			} 
			private AggregateParameter datetime = null;
			
			public AggregateParameter Marc 
			{
				get
				{   
					if (marc == null)
					{
						marc = TearOff.Marc;
					}
					return marc;
				}
			} 
			private AggregateParameter marc = null;
			
			public AggregateParameter QueryId 
			{
				get
				{   
					if (queryId == null)
					{
						queryId = TearOff.QueryId;
					}
					return queryId;
				}
			} 
			private AggregateParameter queryId = null;
			
			public AggregateParameter Record 
			{
				get
				{   
					if (record == null)
					{
						record = TearOff.Record;
					}
					return record;
				}
			} 
			private AggregateParameter record = null;
			
			public AggregateParameter ServerId 
			{
				get
				{   
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
					return serverId;
				}
			} 
			private AggregateParameter serverId = null;	
		
			private AggregateParameterTearOff tearOff;
		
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

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Datetime
				{
					get
					{
						// Every read creates a new aggregate for ZMD_DATETIME and appends it to
						// the query's aggregate list.
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Datetime);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Marc
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Marc);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter QueryId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.QueryId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Record
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Record);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter ServerId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.ServerId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				private AggregateClause aggregateClause;
			}
		}
		
		#endregion
	
		#region HavingClause Clause
		
		/// <summary>
		/// Cached having clause, created by the Having getter and cleared by FlushData.
		/// </summary>
		HavingClause havingClause;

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
		
		/// <summary>
		/// Works like AggregateClause, but registers HavingParameter objects through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;

			public HavingParameter Datetime 
			{
				get
				{   
					// The first read registers the having condition, and later reads return the
					// same cached instance.
					if (datetime == null)
					{
						datetime = TearOff.Datetime;
					}
					return datetime;
				}
			} 
			private HavingParameter datetime = null;
			
			public HavingParameter Marc 
			{
				get
				{   
					if (marc == null)
					{
						marc = TearOff.Marc;
					}
					return marc;
				}
			} 
			private HavingParameter marc = null;
			
			public HavingParameter QueryId 
			{
				get
				{   
					if (queryId == null)
					{
						queryId = TearOff.QueryId;
					}
					return queryId;
				}
			} 
			private HavingParameter queryId = null;
			
			public HavingParameter Record 
			{
				get
				{   
					if (record == null)
					{
						record = TearOff.Record;
					}
					return record;
				}
			} 
			private HavingParameter record = null;
			
			public HavingParameter ServerId 
			{
				get
				{   
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
					return serverId;
				}
			} 
			private HavingParameter serverId = null;	
		
			private HavingParameterTearOff tearOff;
		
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

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Datetime
				{
					get
					{
						// Creates and registers a new having parameter on each read, with no
						// caching at this level.
						HavingParameter parameter = new HavingParameter(ColumnNames.Datetime);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Marc
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Marc);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter QueryId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.QueryId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Record
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Record);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter ServerId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.ServerId);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				private HavingClause havingClause;
			}
		}
		#endregion
		
		/// <summary>
		/// Clears the three cached clause objects and then calls the base flush. The next access to
		/// Where, Aggregate or Having therefore builds new clauses with empty caches instead of
		/// handing back parameters registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;			
			havingClause = null;
						
			base.FlushData();
		}
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Table of column names connected to their friendly names.  Used when renaming columns
		/// during creation of data tables from this data entity.  ColumnName = FriendlyName.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property named after the database column on ColumnDBNames; for
			// example, "ZMD_QUERY_ID" gives "QueryId".
			System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);

			// An unknown column name gives an empty string, which SetCodeColumns treats as "leave
			// this column name unchanged".
			if (prop == null)
				return string.Empty;

			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Returns the database table column name given the property name.  The properties are named from
		/// the underlying table's column names.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// Does the reverse lookup through ColumnNames; for example, "QueryId" gives
			// "ZMD_QUERY_ID", and an unknown name gives an empty string.
			System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);

			if (prop == null)
				return string.Empty;

			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Returns a Dictionary of code names given a CodeClass column name.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts with an empty dictionary, so callers always get a usable, non-null result.
			Dictionary<string, string> codeValue = new Dictionary<string, string>();

			// Code lookups are skipped entirely while CodeColumns is false, as the constructor
			// sets it.
			if (this.CodeColumns)
			{
				// _ZWebMarcDataCodes declares no properties, so this lookup finds nothing and the
				// empty dictionary is returned.
				System.Reflection.PropertyInfo prop = typeof(_ZWebMarcDataCodes).GetProperty(colName);

				if (prop != null)
				{
					codeValue = (Dictionary<string, string>)prop.GetValue(null, null);
				}
			}

			return codeValue;
		}

		/// <summary>
		/// Returns a table (mainly used for saving data to databases) containing just the column
		/// names mapping to their underlying database column names, the database column data types,
		/// and any code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			// Builds one Column per static property on Parameters, using the property name as the
			// friendly name.
			System.Reflection.PropertyInfo[] parameterInfo = typeof(Parameters).GetProperties();
			if (parameterInfo.Length > 0)
			{
				for (int i = 0; i < parameterInfo.Length; i++)
				{
					string friendlyName = parameterInfo[i].Name;
					string dbName = GetColumnDBName(friendlyName);

					// Each property getter builds a new OleDbParameter, so reading its metadata
					// here has no effect on any command.
					OleDbParameter parameter =
						(OleDbParameter)parameterInfo[i].GetValue(null, null);

					// DbType is derived from the OleDbType. For example, VarWChar gives String,
					// Integer gives Int32 and DBTimeStamp gives DateTime; only QueryId has a
					// nonzero size, 100.
					string type = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;

					// With CodeColumns false, every column here gets an empty code dictionary.
					Dictionary<string, string> codeClassValues = this.GetCodeColumn(friendlyName);
					// GetTable leaves the code values empty and never touches a database;
					// GetTableAndCodeValues fills them in instead.
					CodeValues codeValues = new CodeValues();							

					Column col = new Column(dbName, friendlyName, type, size, precision, scale, codeClassValues, codeValues);
					columns.Add(col);
				}
			}

			// Describes the entity by its class-style name, its table name and the LIB database
			// name.
			Table data = new Table("ZWebMarcData", "ZWEB_MARC_DATA", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return data;
		}

		/// <summary>
		/// Returns a table (mainly used for saving data to databases) containing just the column
		/// names mapping to their underlying database column names, the database column data types,
		/// and any code values.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			// Builds the same column list as GetTable, but also asks GetCodeColumnData for each
			// column's code values using the four connection strings.
			System.Reflection.PropertyInfo[] parameterInfo = typeof(Parameters).GetProperties();
			if (parameterInfo.Length > 0)
			{
				for (int i = 0; i < parameterInfo.Length; i++)
				{
					string friendlyName = parameterInfo[i].Name;
					string dbName = GetColumnDBName(friendlyName);

					OleDbParameter parameter =
						(OleDbParameter)parameterInfo[i].GetValue(null, null);

					string type = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;

					Dictionary<string, string> codeClassValues = this.GetCodeColumn(friendlyName);
					// The values returned by GetCodeColumnData come back empty unless CodeColumns
					// is true and the column has entries in its code dictionary.
					CodeValues codeValues = GetCodeColumnData(friendlyName, codeClassValues, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbName, friendlyName, type, size, precision, scale, codeClassValues, codeValues);
					columns.Add(col);
				}
			}

			Table data = new Table("ZWebMarcData", "ZWEB_MARC_DATA", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return data;
		}

		/// <summary>
		/// Gets code values for a specified CodeClass column.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returns an empty CodeValues unless both conditions below hold.
			CodeValues cdv = new CodeValues();

			if (this.CodeColumns)
			{
				// An empty code dictionary means the column is not a code column, so no
				// code-values object is built.
				if (codes.Count > 0)
				{
					Type entity = typeof(_ZWebMarcData);
                    // Finds the nested code-values class by name, so renaming that class would
                    // make childClass null.
                    Type childClass = entity.GetNestedType("_ZWebMarcDataCodeValues");

					object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] paramTypes = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
					// Reflection selects the constructor that takes exactly four strings, and
					// passes the connection strings in CAT, LIB, LOCAL, STATS order.
					var o = childClass.GetConstructor(paramTypes).Invoke(param);

					// Reads the property named after the column from the new code-values instance.
					// Its value is expected to be an object-to-object dictionary.
					System.Reflection.PropertyInfo prop = typeof(_ZWebMarcDataCodeValues).GetProperty(colName);

					Dictionary<object, object> cv = (Dictionary<object, object>)prop.GetValue(o, null);
					// Only a non-empty dictionary is added, so CodeValues stays empty for columns
					// whose lookup returns no rows.
					if (cv.Count > 0)
					{
						cdv.Add(colName, cv);
					}
				}
			}

			return cdv;
		}

		/// <summary>
		/// Replace null/empty code column values with their friendly values.
		/// On first parameter pass, set addCodes to true to create the code column
		/// in the DataTable.  On each call after, set addCodes to false.  Passing
		/// a pre-built, fully populated table will cause this function to replace
		/// all code values with their friendly values.
		/// </summary>
		public int SetCodeColumns
		(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// First pass: renames each DataTable column from its database name to its friendly
			// name, so ZMD_MARC becomes Marc. Later steps look up columns by these friendly names.
			string friendlyName = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// Columns with no mapping, such as ones added by an earlier call, keep their
				// current names.
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// Description columns are only considered when CodeColumns is true; otherwise the
			// method ends after renaming.
			if (this.CodeColumns)
			{
				// addCodes should be true only on the first call, because adding a description
				// column whose name is already present in the DataTable would fail.
				if (addCodes)
				{
					// A caller can pass a prebuilt table to skip the database lookups that
					// GetTableAndCodeValues performs.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codesValuesList = new List<CodeValues>();

					#region Add descriptions

					// For each column that has code values and is present in the DataTable,
					// decides whether a description column is worth adding.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCol = false;

						if (col.CodeValues.Codes.Count > 0)
						{
							// Looks the column up by its friendly name, which only works because
							// the renaming pass has already run.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addCol = false;
								// A description column is added only if at least one code differs
								// from its description; when every key equals its value, the
								// description would just repeat the code.
								foreach (KeyValuePair<string, string> kvPair in col.CodeValues.Codes)
								{
									if (!kvPair.Key.Equals(kvPair.Value))
									{
										addCol = true;
										break;
									}
								}

								if (addCol)
								{
									// The description column is named by appending "Desc"; for
									// example, a code column Status gets StatusDesc, typed as
									// string.
									DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
									this.DataTable.Columns.Add(newColumn);

									CodeValues cv = new CodeValues();
									// Records the code map under the description column's name so
									// the row pass can find it by that name.
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

									codesValuesList.Add(cv);
								}
							}
						}
					}
					#endregion

					#region Convert to friendly names

					// Second pass: fills every description column in every row; it is skipped when
					// no description column was added.
					if (codesValuesList.Count > 0)
					{
						string code = string.Empty;
						string colDesc = string.Empty;
						string friendlyDesc = string.Empty;

						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Columns are matched by the "Desc" suffix, then confirmed against
								// the list with a case-insensitive name comparison.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues changeCode = codesValuesList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (changeCode != null)
									{
										// Strips the four-character "Desc" suffix to recover the
										// source column name; for example, StatusDesc gives
										// Status.
										code = colDesc.Remove((colDesc.Length - 4), 4);
										try
										{
											// Reads the code from the source column as a string
											// and replaces it with its description from the code
											// map.
											friendlyDesc = (string)row[code];
											row[colDesc] = changeCode.Codes[friendlyDesc];
										}
										catch
										{
											// If the cast or the lookup throws, for example
											// because the cell holds DBNull or the code has no
											// entry, the raw code is copied so the description
											// column is still filled.
											row[colDesc] = row[code];
										}
									}
								}
							}
						}
					}
					#endregion
				}
			}

			// Returns the number of rows in the DataTable; neither pass adds or removes rows.
			return this.DataTable.Rows.Count;
		}

		/// <summary>
		/// This function generates an INSERT command.
		/// </summary>
		/// <returns>an OleDbCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OleDbCommand CreateInsertCommand()
		{
			// Builds an OleDb INSERT covering all five columns, with values bound from each row's
			// current version.
			OleDbCommand insertCommand = new OleDbCommand();
			
			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(ZMD_DATETIME, ZMD_MARC, ZMD_QUERY_ID, ZMD_RECORD, ZMD_SERVER_ID)");
			insertSql.AppendLine("Values");
			// OleDb binds ? placeholders by position, so the parameters must be added below in the
			// same order as the column list.
			insertSql.AppendLine("(?, ?, ?, ?, ?)");

			insertCommand.CommandText = insertSql.ToString();

			OleDbParameter param = null;
			// Parameters.Datetime returns a new parameter on each read. This matters because a
			// parameter object can belong to only one parameter collection at a time.
			param = insertCommand.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			// Current binds the row's present value, which is the value to insert.
			param.SourceVersion = DataRowVersion.Current;
			param = insertCommand.Parameters.Add(Parameters.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = insertCommand.Parameters.Add(Parameters.QueryId);
			param.SourceColumn = ColumnNames.QueryId;
			param.SourceVersion = DataRowVersion.Current;
			param = insertCommand.Parameters.Add(Parameters.Record);
			param.SourceColumn = ColumnNames.Record;
			param.SourceVersion = DataRowVersion.Current;
			param = insertCommand.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = DataRowVersion.Current;

			return insertCommand;
		}
		
		/// <summary>
		/// This function generates an UPDATE command.
		/// </summary>
		/// <returns>an OleDbCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand updateCommand = new OleDbCommand();
			
			StringBuilder updateSql = new StringBuilder();
			// The SET list assigns all five columns, including the two key columns, from the
			// current row values.
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			updateSql.AppendLine("ZMD_DATETIME = ?,");
			updateSql.AppendLine("ZMD_MARC = ?,");
			updateSql.AppendLine("ZMD_QUERY_ID = ?,");
			updateSql.AppendLine("ZMD_RECORD = ?,");
			updateSql.AppendLine("ZMD_SERVER_ID = ?");
			updateSql.AppendLine("Where");
			// The WHERE clause finds the row by QueryId and ServerId. These two positions are
			// filled by the last two parameters added below.
			updateSql.AppendLine("ZMD_QUERY_ID = ? and");
			updateSql.AppendLine("ZMD_SERVER_ID = ?");

			updateCommand.CommandText = updateSql.ToString();

			OleDbParameter param = null;
			param = updateCommand.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			param = updateCommand.Parameters.Add(Parameters.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = updateCommand.Parameters.Add(Parameters.QueryId);
			param.SourceColumn = ColumnNames.QueryId;
			param.SourceVersion = DataRowVersion.Current;
			param = updateCommand.Parameters.Add(Parameters.Record);
			param.SourceColumn = ColumnNames.Record;
			param.SourceVersion = DataRowVersion.Current;
			param = updateCommand.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = DataRowVersion.Current;
			// QueryId is added a second time, bound to the Original version, so a row whose key
			// was edited is still found by the value it was loaded with.
			param = updateCommand.Parameters.Add(Parameters.QueryId);
			param.SourceColumn = ColumnNames.QueryId;
			param.SourceVersion = DataRowVersion.Original;
			param = updateCommand.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = DataRowVersion.Original;

			return updateCommand;
		}
		
		/// <summary>
		/// This function generates a DELETE command.
		/// </summary>
		/// <returns>an OleDbCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand deleteCommand = new OleDbCommand();

			StringBuilder deleteSql = new StringBuilder();
			// Deletes the row whose QueryId and ServerId match the values the row was loaded with.
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			deleteSql.AppendLine("ZMD_QUERY_ID = ? and");
			deleteSql.AppendLine("ZMD_SERVER_ID = ?");
			
			deleteCommand.CommandText = deleteSql.ToString();

			OleDbParameter param = null;
			param = deleteCommand.Parameters.Add(Parameters.QueryId);
			param.SourceColumn = ColumnNames.QueryId;
			// Original is needed because a deleted DataRow has no current version to read.
			param.SourceVersion = DataRowVersion.Original;
			param = deleteCommand.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = DataRowVersion.Original;

			return deleteCommand;
		}
		

		/// <summary>
		/// This function generates an INSERT command.
		/// </summary>
		/// <returns>an OracleCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OracleCommand CreateInsertCommandO()
		{
			// Oracle version of the INSERT, using the ParametersOracle definitions in place of the
			// OleDb ones.
			OracleCommand insertCommand = new OracleCommand();
			
			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(ZMD_DATETIME, ZMD_MARC, ZMD_QUERY_ID, ZMD_RECORD, ZMD_SERVER_ID)");
			insertSql.AppendLine("Values");
			// The :1 to :5 placeholders are matched to parameters by their position in the
			// collection, not by the @-prefixed parameter names.
			insertSql.AppendLine("(:1, :2, :3, :4, :5)");

			insertCommand.CommandText = insertSql.ToString();

			// The array only gives a short handle to each added parameter for setting its source
			// column and version; the command's own collection is what is executed.
			OracleParameter[] param = new OracleParameter[5];
			param[0] = insertCommand.Parameters.Add(ParametersOracle.Datetime);
			param[0].SourceColumn = ColumnNames.Datetime;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = insertCommand.Parameters.Add(ParametersOracle.Marc);
			param[1].SourceColumn = ColumnNames.Marc;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = insertCommand.Parameters.Add(ParametersOracle.QueryId);
			param[2].SourceColumn = ColumnNames.QueryId;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = insertCommand.Parameters.Add(ParametersOracle.Record);
			param[3].SourceColumn = ColumnNames.Record;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = insertCommand.Parameters.Add(ParametersOracle.ServerId);
			param[4].SourceColumn = ColumnNames.ServerId;
			param[4].SourceVersion = DataRowVersion.Current;

			return insertCommand;
		}
		
		/// <summary>
		/// This function generates an UPDATE command.
		/// </summary>
		/// <returns>an OracleCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand updateCommand = new OracleCommand();
			
			StringBuilder updateSql = new StringBuilder();
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			// Placeholders :1 to :5 take the current values, and :6 and :7 take the original key
			// values, following the order in which the parameters are added below.
			updateSql.AppendLine("ZMD_DATETIME = :1,");
			updateSql.AppendLine("ZMD_MARC = :2,");
			updateSql.AppendLine("ZMD_QUERY_ID = :3,");
			updateSql.AppendLine("ZMD_RECORD = :4,");
			updateSql.AppendLine("ZMD_SERVER_ID = :5");
			updateSql.AppendLine("Where");
			updateSql.AppendLine("ZMD_QUERY_ID = :6 and");
			updateSql.AppendLine("ZMD_SERVER_ID = :7");

			updateCommand.CommandText = updateSql.ToString();

			OracleParameter[] param = new OracleParameter[7];
			param[0] = updateCommand.Parameters.Add(ParametersOracle.Datetime);
			param[0].SourceColumn = ColumnNames.Datetime;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = updateCommand.Parameters.Add(ParametersOracle.Marc);
			param[1].SourceColumn = ColumnNames.Marc;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = updateCommand.Parameters.Add(ParametersOracle.QueryId);
			param[2].SourceColumn = ColumnNames.QueryId;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = updateCommand.Parameters.Add(ParametersOracle.Record);
			param[3].SourceColumn = ColumnNames.Record;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = updateCommand.Parameters.Add(ParametersOracle.ServerId);
			param[4].SourceColumn = ColumnNames.ServerId;
			param[4].SourceVersion = DataRowVersion.Current;
			// The sixth and seventh parameters repeat the key columns but bind their Original
			// versions, so the row is found by the key it was loaded with.
			param[5] = updateCommand.Parameters.Add(ParametersOracle.QueryId);
			param[5].SourceColumn = ColumnNames.QueryId;
			param[5].SourceVersion = DataRowVersion.Original;
			param[6] = updateCommand.Parameters.Add(ParametersOracle.ServerId);
			param[6].SourceColumn = ColumnNames.ServerId;
			param[6].SourceVersion = DataRowVersion.Original;

			return updateCommand;
		}
		
		/// <summary>
		/// This function generates a DELETE command.
		/// </summary>
		/// <returns>an OracleCommand object that is then added to the DataAdapter.</returns>
		/// <remarks>Parameter names, data column mapping and data types are already provided.</remarks>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand deleteCommand = new OracleCommand();

			StringBuilder deleteSql = new StringBuilder();
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			// Only the two key columns are bound, both to Original values, as in the OleDb delete.
			deleteSql.AppendLine("ZMD_QUERY_ID = :1 and");
			deleteSql.AppendLine("ZMD_SERVER_ID = :2");
			
			deleteCommand.CommandText = deleteSql.ToString();

			OracleParameter[] param = new OracleParameter[2];
			param[0] = deleteCommand.Parameters.Add(ParametersOracle.QueryId);
			param[0].SourceColumn = ColumnNames.QueryId;
			param[0].SourceVersion = DataRowVersion.Original;
			param[1] = deleteCommand.Parameters.Add(ParametersOracle.ServerId);
			param[1].SourceColumn = ColumnNames.ServerId;
			param[1].SourceVersion = DataRowVersion.Original;

			return deleteCommand;
		}
		
		#endregion
		
		#region String Properties
		
		#region ColumnNames
		
		/// <summary>
		/// Maps each property name to its database column name. GetColumnDBName reads these values
		/// through reflection, so property names must match the public entity properties.
		/// </summary>
		public class ColumnNames
		{ 
            public static string Datetime
            {
                get
                {
                    return "ZMD_DATETIME";
                }
            }
            
            public static string Marc
            {
                get
                {
                    return "ZMD_MARC";
                }
            }
            
            public static string QueryId
            {
                get
                {
                    return "ZMD_QUERY_ID";
                }
            }
            
            public static string Record
            {
                get
                {
                    return "ZMD_RECORD";
                }
            }
            
            public static string ServerId
            {
                get
                {
                    return "ZMD_SERVER_ID";
                }
            }
		}
		#endregion
		
		#region ColumnFriendlyNames
		
		/// <summary>
		/// Reverse map, from database column name to friendly name. Property names must match the
		/// DataTable column names exactly for GetColumnFriendlyName to find them.
		/// </summary>
		public class ColumnDBNames
		{ 
            public static string ZMD_DATETIME
            {
                get
                {
                    return "Datetime";
                }
            }
		
            public static string ZMD_MARC
            {
                get
                {
                    return "Marc";
                }
            }
		
            public static string ZMD_QUERY_ID
            {
                get
                {
                    return "QueryId";
                }
            }
		
            public static string ZMD_RECORD
            {
                get
                {
                    return "Record";
                }
            }
		
            public static string ZMD_SERVER_ID
            {
                get
                {
                    return "ServerId";
                }
            }
		}
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each property returns a new OleDb parameter definition. GetTable reflects over these
		/// properties, so adding one here adds a column to the table metadata.
		/// </summary>
		protected class Parameters
		{
		
            public static OleDbParameter Datetime
            {
                get
                {
                    // DBTimeStamp is the OleDb type used for the ZMD_DATETIME date column.
                    return new OleDbParameter("@ZMD_DATETIME", OleDbType.DBTimeStamp);
                }
            }
		
            public static OleDbParameter Marc
            {
                get
                {
                    return new OleDbParameter("@ZMD_MARC", OleDbType.LongVarWChar);
                }
            }
		
            public static OleDbParameter QueryId
            {
                get
                {
                    // The size of 100 matches the ZMD_QUERY_ID column size and becomes the Size
                    // reported in GetTable.
                    return new OleDbParameter("@ZMD_QUERY_ID", OleDbType.VarWChar, 100);
                }
            }
		
            public static OleDbParameter Record
            {
                get
                {
                    return new OleDbParameter("@ZMD_RECORD", OleDbType.Integer);
                }
            }
		
            public static OleDbParameter ServerId
            {
                get
                {
                    return new OleDbParameter("@ZMD_SERVER_ID", OleDbType.Integer);
                }
            }
		}
		#endregion
		
		#region OracleParameters
		
		/// <summary>
		/// Oracle counterparts of Parameters, used by the Oracle command builders and by where
		/// filters when the connection string contains CONNECT_DATA=.
		/// </summary>
		protected class ParametersOracle
		{
		
            public static OracleParameter Datetime
            {
                get
                {
                    return new OracleParameter("@ZMD_DATETIME", OracleDbType.Date);
                }
            }
            
            public static OracleParameter Marc
            {
                get
                {
                    // The MARC text is bound with OracleDbType.Long.
                    return new OracleParameter("@ZMD_MARC", OracleDbType.Long);
                }
            }
            
            public static OracleParameter QueryId
            {
                get
                {
                    return new OracleParameter("@ZMD_QUERY_ID", OracleDbType.NVarchar2, 100);
                }
            }
            
            public static OracleParameter Record
            {
                get
                {
                    return new OracleParameter("@ZMD_RECORD", OracleDbType.Int32);
                }
            }
            
            public static OracleParameter ServerId
            {
                get
                {
                    return new OracleParameter("@ZMD_SERVER_ID", OracleDbType.Int32);
                }
            }
		}
		#endregion
		
		#region CodeClassColumns
		
		/// <summary>
		/// Holds one static dictionary property per code column for GetCodeColumn. This class has
		/// none, so no column of this table gets codes.
		/// </summary>
		public class _ZWebMarcDataCodes
		{
		}
		#endregion
		
		#region CodeValues

		/// <summary>
		/// Code-value holder that GetCodeColumnData builds through reflection and then reads
		/// through properties named after columns.
		/// </summary>
		public class _ZWebMarcDataCodeValues : DataEntityCodes
		{
			private string connectionString = string.Empty;

			public _ZWebMarcDataCodeValues()
			{
				connectionString = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData finds this constructor by its exact four-string signature, so
			/// changing its parameter types would make that lookup return null.
			/// </summary>
			public _ZWebMarcDataCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				connectionString = string.Empty;

				// Stores the four connection strings on the DataEntityCodes base class, which
				// exposes them as the ConnectString properties.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
		#endregion
	}
}
