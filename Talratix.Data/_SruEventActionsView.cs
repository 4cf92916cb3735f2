/*
 * Maps the SRUEVENTACTIONSVIEW view in the LIB database onto a DataEntity with four columns, and
 * builds query conditions for it. Where, Aggregate and Having each lazily create one clause
 * object. The first read of a clause's column property goes through a tear-off, which builds a
 * parameter for that column and registers it on the entity's Query. On the Where path, the
 * tear-off picks Oracle or OleDb parameter types from the connection string at that moment.
 * FlushData drops the three clause caches. Reflection over the nested name classes and Parameters
 * drives column-name translation, table metadata and the optional code-description columns that
 * SetCodeColumns adds.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;


#endregion

namespace Talratix.Data
{
	
	/// <summary>
	/// Abstract base for the view's entity; the constructor fixes table, view flag and database,
	/// and all column values are read and written under the upper-case keys in ColumnNames.
	/// </summary>
	public abstract class _SruEventActionsView : DataEntity
	{
		#region WhereClause

		/// <summary>
		/// Builds WHERE conditions for this entity; each column property hands back the same
		/// parameter on every read, so a condition set through Where.EventId is added to the query
		/// once.
		/// </summary>
		public 	class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter ActionUri
			{
				get
				{
					// Only the first read goes to the tear-off, and that call is what registers
					// the parameter with the query; later reads reuse it until FlushData discards
					// this clause.
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}
					return actionUri;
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
			
			private Talratix.Data.Core.WhereParameter actionUri;
			private Talratix.Data.Core.WhereParameter eventId;
			private Talratix.Data.Core.WhereParameter marcRecordStatus;
			private Talratix.Data.Core.WhereParameter sruTargetId;
			
			/// <summary>
			/// Each property read here creates a new parameter and adds it to the query, so reading
			/// TearOff.EventId twice yields two separate conditions on EVENTID.
			/// </summary>
			public class WhereParameterTearOff
			{
				#region WhereParameterTearOff Class
				public WhereParameterTearOff(WhereClause whereClause)
				{
						this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter ActionUri
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// The provider is chosen by text in the connection string: one containing
						// CONNECT_DATA= gets an OracleParameter, anything else an OleDbParameter,
						// so the connection string must be set before the first read, and a
						// parameter cached earlier keeps its type.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ActionUri, ParametersOracle.ActionUri);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ActionUri, Parameters.ActionUri);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter EventId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.EventId, ParametersOracle.EventId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.EventId, Parameters.EventId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter MarcRecordStatus
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.MarcRecordStatus, ParametersOracle.MarcRecordStatus);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.MarcRecordStatus, Parameters.MarcRecordStatus);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SruTargetId, ParametersOracle.SruTargetId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SruTargetId, Parameters.SruTargetId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Back-reference used to reach the owning entity's connection string and Query.
				/// </summary>
				public WhereClause whereClause;
				#endregion
			}
	
			/// <summary>
			/// Created on first use and then shared by all reads of the cached column properties.
			/// </summary>
			public _SruEventActionsView.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruEventActionsView.WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
	
	
			private _SruEventActionsView.WhereClause.WhereParameterTearOff tearOff;
	

		}	
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Same lazy caching as WhereClause, but the parameters carry only the column name and no
		/// provider-specific type.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			
			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.AggregateParameter ActionUri
			{
				get
				{
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}
					return actionUri;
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
			
			private Talratix.Data.Core.AggregateParameter actionUri;
			private Talratix.Data.Core.AggregateParameter eventId;
			private Talratix.Data.Core.AggregateParameter marcRecordStatus;
			private Talratix.Data.Core.AggregateParameter sruTargetId;
			
			public class AggregateParameterTearOff
			{
				#region AggregateParameterTearOff Class
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
						this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter ActionUri
				{
					get
					{
						// Registered on the query as soon as it is built; the clause caches it, so
						// repeated reads of Aggregate.ActionUri add no more.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ActionUri);

						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter EventId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.EventId);

						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter MarcRecordStatus
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.MarcRecordStatus);

						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.SruTargetId);

						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				

				private AggregateClause aggregateClause;
				#endregion
			}
	
			public _SruEventActionsView.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruEventActionsView.AggregateClause.AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}
	
	
			private _SruEventActionsView.AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		#endregion
	
		#region HavingClause
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions; parameters are built from the column name
		/// alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			
			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.HavingParameter ActionUri
			{
				get
				{
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}
					return actionUri;
				}
			}

			public Talratix.Data.Core.HavingParameter EventId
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

			public Talratix.Data.Core.HavingParameter MarcRecordStatus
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

			public Talratix.Data.Core.HavingParameter SruTargetId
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
			
			private Talratix.Data.Core.HavingParameter actionUri;
			private Talratix.Data.Core.HavingParameter eventId;
			private Talratix.Data.Core.HavingParameter marcRecordStatus;
			private Talratix.Data.Core.HavingParameter sruTargetId;
			
			public class HavingParameterTearOff
			{
				#region HavingParameterTearOff Class
				public HavingParameterTearOff(HavingClause havingClause)
				{
						this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter ActionUri
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ActionUri);

						// Each tear-off read adds another having parameter to the query.
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter EventId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.EventId);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter MarcRecordStatus
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.MarcRecordStatus);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SruTargetId);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				

				private HavingClause havingClause;
				#endregion
			}
	
			public _SruEventActionsView.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruEventActionsView.HavingClause.HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
	
	
			private _SruEventActionsView.HavingClause.HavingParameterTearOff tearOff;
		}
		
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Upper-case names used as keys for the base Get and Set helpers, as the column names of
		/// query parameters, and as the values GetColumnDBName returns.
		/// </summary>
		public class ColumnNames
		{ 
			
			public static string ActionUri
			{
				get { return "ACTIONURI"; }
			} 
			public static string EventId
			{
				get { return "EVENTID"; }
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
		
		#endregion
		
		#region ColumnDBNames
	    /// <summary>
	    /// Property names are the upper-case column names and the values are mixed-case display
	    /// names; GetColumnFriendlyName finds a property here by name, so EVENTID resolves to
	    /// EventId.
	    /// </summary>
	    public class ColumnDBNames
		{ 
			public static string ACTIONURI
			{
				get { return "ActionUri"; }
			} 
			  
			public static string EVENTID
			{
				get { return "EventId"; }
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
		
    	#region Parameters	
    	/// <summary>
    	/// OleDb parameter definitions. Each getter returns a new instance. GetTable reads these
    	/// properties by reflection to list the columns with their types and sizes, so a property
    	/// added here becomes a column in that metadata.
    	/// </summary>
    	protected class Parameters
		{ 
			
			public static OleDbParameter ActionUri
			{
				get 
				{
					// The size 254 is what GetTable reports as this column's maximum length.
					return new OleDbParameter("@ACTIONURI", OleDbType.VarWChar, 254); 
				}
			}
	
			public static OleDbParameter EventId
			{
				get 
				{
					return new OleDbParameter("@EVENTID", OleDbType.Integer); 
				}
			}
	
			public static OleDbParameter MarcRecordStatus
			{
				get 
				{
					// GetTable reports a maximum length of 1 for this column.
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
		#endregion
		
	    #region ParametersOracle	
    	/// <summary>
    	/// Oracle counterparts of Parameters with the same names and sizes, used by the WHERE
    	/// tear-off when the connection string contains CONNECT_DATA=; GetTable never reads these.
    	/// </summary>
    	protected class ParametersOracle
		{ 
			
			public static OracleParameter ActionUri
			{
				get 
				{
					return new OracleParameter("@ACTIONURI", OracleDbType.NVarchar2, 254); 
				}
			}
	
			public static OracleParameter EventId
			{
				get 
				{
					return new OracleParameter("@EVENTID", OracleDbType.Int32); 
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
		
		#region Constructor
		/// <summary>
		/// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
		/// SetCodeColumns only renames columns, unless a caller sets it to true later.
		/// </summary>
		public _SruEventActionsView()
		{
			this.Table = "SRUEVENTACTIONSVIEW";
			this.IsView = true;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Reads and writes go through the base helpers, keyed by the upper-case ColumnNames value.
		/// </summary>
		public string ActionUri
		{
			get
			{
				return base.GetString(ColumnNames.ActionUri); 
			}
			set
			{
				base.SetString(ColumnNames.ActionUri, value);
			}
		}

		/// <summary>
		/// Typed as nullable int to match the base GetInt and SetInt helpers.
		/// </summary>
		public Nullable<int> EventId
		{
			get
			{
				return base.GetInt(ColumnNames.EventId); 
			}
			set
			{
				base.SetInt(ColumnNames.EventId, value);
			}
		}

		public string MarcRecordStatus
		{
			get
			{
				return base.GetString(ColumnNames.MarcRecordStatus); 
			}
			set
			{
				base.SetString(ColumnNames.MarcRecordStatus, value);
			}
		}

		public Nullable<int> SruTargetId
		{
			get
			{
				return base.GetInt(ColumnNames.SruTargetId); 
			}
			set
			{
				base.SetInt(ColumnNames.SruTargetId, value);
			}
		}

		#endregion
		
		#region Inline Columns Names
		/// <summary>
		/// Created on first access and kept until FlushData, so conditions built across several
		/// statements land on the same clause.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause== null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}
		
		private WhereClause whereClause;
		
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

		#endregion
		
		#region Flush Data Method
		/// <summary>
		/// Clearing the clause caches means the next Where, Aggregate or Having read builds new
		/// clauses and parameters and re-runs the provider check, instead of handing back
		/// parameters registered earlier.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		#endregion		
		
		#region Get column friendlyName
  		/// <summary>
  		/// Looks up a ColumnDBNames property whose name equals colName, case-sensitively, so the
  		/// argument must be the upper-case column name: EVENTID gives EventId, while EventId or an
  		/// unknown name gives an empty string.
  		/// </summary>
  		public string GetColumnFriendlyName(string colName)
        {
            string name;
            PropertyInfo property;

            property = typeof(ColumnDBNames).GetProperty(colName);

            if (property == null)
            {
                return string.Empty;
            }

            // The properties are static, so no target instance is passed.
            name = (string)property.GetValue(null, null);

            return name;
        }
		#endregion
		
		#region Get column DBName
  		/// <summary>
  		/// Works in the reverse direction through ColumnNames: EventId gives EVENTID, and an
  		/// unmatched name gives an empty string; GetTable calls it with Parameters property names,
  		/// which use the same mixed-case spelling.
  		/// </summary>
  		public string GetColumnDBName(string colName)
        {
            string name;
            PropertyInfo property;

            property = typeof(ColumnNames).GetProperty(colName);

            if (property == null)
            {
                return string.Empty;
            }

            name = (string)property.GetValue(null, null);

            return name;
        }
		#endregion
		
		#region Get Code column data
	
  		/// <summary>
  		/// Returns an empty dictionary unless CodeColumns is true and _SruEventActionsViewCodes has
  		/// a static property named colName; that class declares none, so every column gets an empty
  		/// code map here.
  		/// </summary>
  		public Dictionary<string, string> GetCodeColumn(string colName)
        {
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				PropertyInfo property = typeof(_SruEventActionsViewCodes).GetProperty(colName);
					
				if (property != null)
				{
					codes = (Dictionary<string, string>)property.GetValue(null, null);
				}
	
			}
			return codes;
        }
		#endregion
		
		#region GetTable
		
		/// <summary>
		/// Builds column metadata without touching the database. For each Parameters property, the
		/// property name is the friendly name and GetColumnDBName supplies the upper-case name.
		/// Type, size, precision and scale come from the OleDbParameter the property returns.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter databaseCol = (OleDbParameter)properties[i].GetValue(null, null);
					// OleDbType.VarWChar reports DbType String and OleDbType.Integer reports
					// Int32, so ActionUri becomes String with length 254 and precision and scale
					// 0.
					string dbType = databaseCol.DbType.ToString();
					int maxLength = databaseCol.Size;
					int precision = databaseCol.Precision;
					int scale = databaseCol.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					// An empty CodeValues; GetTableAndCodeValues is the variant that loads code
					// data.
					CodeValues codeColumnData = new CodeValues();
								
					Column column = new Column(dbName, colName, dbType, maxLength, precision, scale, codeColumn, codeColumnData);	
					columns.Add(column);
				}
			}
			Table tab = new Table("SruEventActionsView", "SRUEVENTACTIONSVIEW", TalratixDatabase.LIB.ToString(), false, columns);
			return tab;	
		}	

		/// <summary>
		/// Identical to GetTable, except that each column's code data is loaded through
		/// GetCodeColumnData with the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter databaseCol = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = databaseCol.DbType.ToString();
					int maxLength = databaseCol.Size;
					int precision = databaseCol.Precision;
					int scale = databaseCol.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					CodeValues codeColumnData = GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
								
					Column column = new Column(dbName, colName, dbType, maxLength, precision, scale, codeColumn, codeColumnData);	
					columns.Add(column);
				}
			}
			Table tab = new Table("SruEventActionsView", "SRUEVENTACTIONSVIEW", TalratixDatabase.LIB.ToString(), false, columns);
			return tab;	
		}	
		#endregion
		
		#region Get Code column data
	
  		/// <summary>
  		/// Does work only when CodeColumns is true and the column has codes, so with the
  		/// constructor's settings it returns an empty CodeValues.
  		/// </summary>
  		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				// Load up all the codevalues class only for the requested column
				Type codeValueType = typeof(_SruEventActionsView);
				Type nestedType = codeValueType.GetNestedType("_SruEventActionsViewCodeValues");
				object[] objParam = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] type = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// Found by name and by the four-string signature, so renaming the nested class or
				// changing that constructor's parameters breaks this lookup at run time.
				object obj = nestedType.GetConstructor(type).Invoke(objParam);
				PropertyInfo property = typeof(_SruEventActionsViewCodeValues).GetProperty(colName);
				// The property is read on the new instance, whose constructor has just stored the
				// connection strings; an empty lookup leaves codeValues empty.
				Dictionary<Object, Object> lookup = (Dictionary<Object, Object>)property.GetValue(obj, null);
				if (lookup.Count > 0)
				{
					codeValues.Add(colName, lookup);
				}
		
			}
			return codeValues;
        }
		#endregion
		
		#region Code column methods	
		
		/// <summary>
		/// Renames DataTable columns to friendly names. When CodeColumns and addCodes are both
		/// true, it also adds and fills a Desc column for every coded column whose codes differ
		/// from their keys. Returns the row count.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// First go through all the columns and change the ones with a friendlyName to that 
			string name = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; ++i)
			{
				// Renaming happens first because the later Contains check and the Desc names use
				// friendly names; EVENTID becomes EventId, and columns without a ColumnDBNames
				// entry keep their names.
				name = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(name))
				{
					this.DataTable.Columns[i].ColumnName = name;
				}
			}	
			if (this.CodeColumns)
			{
				// Only do the code values if its set to true
				if (addCodes)
				{
					// If the selectedTable isn't set go find them now
					if (seletedTable == null)
					{
						// A caller that already has the metadata can pass it in and skip this call
						// and its code lookups.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL,  connectionStringSTATS);
					}
					// Load up a collection of codevalues
					List<CodeValues> allCodeValues = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; ++i)
					{
						CodeValues codeValues;
						Column column = seletedTable.Columns[i];
						bool addColumn = false;
						// The column must be present in DataTable under its friendly name, so
						// coded columns that were not selected get no Desc column.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// Ok this column has codes, now check to see if the values are actually different, some columns have a code column but it's the same as the actual value
							addColumn = false;
							foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									addColumn = true;
									break;
								}
							}
							if (addColumn)
							{
								// We need to add a "Desc" column, i.e. if its status then its StatusDesc
								DataColumn col = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(col);
				
								codeValues = new CodeValues();
								codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								allCodeValues.Add(codeValues);
							}
						}
					}
					if(allCodeValues.Count > 0)
					{
						string colDesc = string.Empty;
						string valueKey = string.Empty;
						string code2Desc = string.Empty;
						string nameVal = string.Empty;
						for(int i=0; i < this.DataTable.Rows.Count; ++i)
						{
							System.Data.DataRow row = this.DataTable.Rows[i];
							for(int j=0; j < this.DataTable.Columns.Count; ++j)
							{	
								colDesc = this.DataTable.Columns[j].ColumnName;
								/* Only do the desc columns */
								if (colDesc.EndsWith("Desc"))
								{
									// The match is case-insensitive; every DataTable column ending
									// in Desc is tested, but only those with a registered code map
									// are filled.
									CodeValues codeVal = allCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if(codeVal != null)
									{
										// Ok we found the column and codevalues so now get the value and the desc
										// First get the value of the coded column
										nameVal = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast throws when the cell holds DBNull or a
											// non-string value, and the indexer throws when the
											// code is not a key; either way the catch copies the
											// raw value. With codes {A: Active}, a row holding A
											// gets Active and a row holding X gets X.
											valueKey = (string)row[nameVal];
											// Now we have the code get the description out of the codevalues
											row[colDesc] = codeVal.Codes[valueKey];
										}
										catch
										{
											row[colDesc] = row[nameVal];
										}
									}
								}
							}
						}
					}
				}
			}
			return this.DataTable.Rows.Count;
		}	
		#endregion

		#region _SruEventActionsViewCodes Class	
		/// <summary>
		/// Declares no properties, so GetCodeColumn's reflection lookup never finds a code map in
		/// it.
		/// </summary>
		public 	class _SruEventActionsViewCodes
		{
			#region Constructor

			
			public _SruEventActionsViewCodes()
			{
			}
			
			#endregion
			
		}	
		#endregion
		
		#region _SruEventActionsViewCodeValues Class	
		/// <summary>
		/// Instantiated by GetCodeColumnData through reflection; the four-string constructor stores
		/// the connection strings on the DataEntityCodes base.
		/// </summary>
		public class _SruEventActionsViewCodeValues : DataEntityCodes
		{
			string db = String.Empty;
			
			#region Constructors
			
			public _SruEventActionsViewCodeValues()
			{
				this.db = String.Empty;
			}

			public _SruEventActionsViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = String.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			#endregion
			
		}	
		#endregion
	}
}
